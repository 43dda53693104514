/*
 * Checks the work log form, which lists the log files of the program folder and shows the chosen
 * file's text. The constructor writes two logs and one text file that must not be listed. Deleting
 * a log asks first, and the test sets Answer to choose No or Yes for each try.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class WorkLogTests : ProgramFolder
    {
        public WorkLogTests()
        {
            File.WriteAllText(Path.Combine(Folder, "BKP_2026_12_01.log"), "first day");
            File.WriteAllText(Path.Combine(Folder, "BKP_2026_12_02.log"), "second day");
            // Only the .log files are expected in the list, so this file checks the filter.
            File.WriteAllText(Path.Combine(Folder, "notes.txt"), "not a log");
        }

        [Fact]
        public void ListsTheLogFilesOfTheFolderAndShowsTheOneChosen()
        {
            frmWorkLog form = Open(new frmWorkLog(Folder, "en"));
            ComboBox logs = Find<ComboBox>(form, "cmbLogFiles");
            // The file names are sorted before comparing, so the check does not depend on the list
            // order or on whether items hold full paths.
            Assert.Equal(new[] { "BKP_2026_12_01.log", "BKP_2026_12_02.log" }, logs.Items.Cast<object>().Select(item => Path.GetFileName(item.ToString())).OrderBy(name => name));
            // Opening the form shows the text of the first listed log.
            Assert.Equal(File.ReadAllText(Path.Combine(Folder, logs.Items[0].ToString())), Text(form, "txtLogContext"));
            logs.SelectedIndex = 1;
            Assert.Equal(File.ReadAllText(Path.Combine(Folder, logs.Items[1].ToString())), Text(form, "txtLogContext"));
        }

        [Fact]
        public void DeleteRemovesTheChosenLogOnlyAfterYes()
        {
            frmWorkLog form = Open(new frmWorkLog(Folder, "sr"));
            string chosen = Path.Combine(Folder, Find<ComboBox>(form, "cmbLogFiles").SelectedItem.ToString());
            // No is answered to the confirmation, so the file must stay on disk.
            Answer = DialogResult.No;
            Click(form, "btnDeleteLog");
            Assert.True(File.Exists(chosen));

            Answer = DialogResult.Yes;
            Click(form, "btnDeleteLog");
            Assert.False(File.Exists(chosen));
            Assert.Equal("", Text(form, "txtLogContext"));
            // After the delete the box is cleared and one log is left.
            Assert.Single(Find<ComboBox>(form, "cmbLogFiles").Items);
            // The confirmation is shown for each of the two clicks, whatever the answer.
            Assert.Equal(2, Messages.Count(text => text == "Da li stvarno želite da obrišete podatke?"));
        }
    }
}
