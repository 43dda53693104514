/*
 * Checks that the configuration form saves settings to the database, backs the database up and
 * restores it from a chosen file. Each test opens the form in the temporary program folder and
 * clicks through it. Message box texts collect in Messages, and the tests also read the Settings
 * and Server tables and the files on disk. The restore test answers the file dialog through Run's
 * dialog callback.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class ConfigurationTests : ProgramFolder
    {
        [Fact]
        public void SaveWritesSpeedAndLanguageThatTheFormReadsBackAndShowsTheSavedLanguage()
        {
            frmConfiguration form = Open(new frmConfiguration(Folder, "en"));
            Find<RadioButton>(form, "rdbSlowest").Checked = true;
            Find<RadioButton>(form, "rdbSerbian").Checked = true;
            Click(form, "btnOk");
            // Opening the form shows no message box, so the save confirmation is the only text
            // recorded.
            Assert.Equal(new[] { "Podaci su upisani!" }, Messages);
            // Ordering by Promenjiva puts Brzina before Jezik, so the speed value comes first and
            // the language value second.
            Assert.Equal(new[] { "3", "sr" }, Column("SELECT Vrednost FROM Settings WHERE Promenjiva IN ('Brzina', 'Jezik') ORDER BY Promenjiva"));
            // The form's texts switch to Serbian as soon as it saves, while the same window stays
            // open.
            Assert.Equal(new[] { "Easy CP Backup Podešavanja", "Jezik", "Srpski", "Zatvori" }, new[] { form.Text, Text(form, "groupBox1"), Text(form, "rdbSerbian"), Text(form, "btnClose") });

            // A new form built with the saved language has to select both radio buttons from the
            // stored settings.
            frmConfiguration again = Open(new frmConfiguration(Folder, "sr"));
            Assert.True(Find<RadioButton>(again, "rdbSlowest").Checked && Find<RadioButton>(again, "rdbSerbian").Checked);
        }

        [Fact]
        public void DatabaseBackupCopiesTheDatabaseIntoTodaysFolder()
        {
            frmConfiguration form = Open(new frmConfiguration(Folder, "en"));
            Click(form, "btnBekapDatabase");
            // StartupPath is the test folder here, and the backup goes into a subfolder named for
            // today's date as year, month and day joined by underscores.
            string copy = Path.Combine(Application.StartupPath, "DatabaseBackupFiles", DateTime.Now.ToString("yyyy_MM_dd"), "BackupData.db");
            // The database is not changed between opening the form and the backup, so the copy
            // must match it byte for byte.
            Assert.Equal(File.ReadAllBytes(Database), File.ReadAllBytes(copy));
            Assert.Equal(new[] { "Backup completed." }, Messages);
        }

        [Fact]
        public void RestoreCopiesTheChosenDatabaseOverTheProgramsDatabase()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "DatabaseBackupFiles"));
            string chosen = Path.Combine(Folder, "DatabaseBackupFiles", "Chosen.db");
            // The inserted row exists only in the copy made next, because it is deleted from the
            // live database right after. Seeing it after the restore shows that the chosen file
            // replaced the database.
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Restored", "10.0.0.1", "u", "p");
            File.Copy(Database, chosen, true);
            Sql("DELETE FROM Server");

            frmConfiguration form = Open(new frmConfiguration(Folder, "en"));
            Run(() => Find<Button>(form, "btnRestore").PerformClick(), dialog =>
            {
                // Mono's file dialog: the editable box takes the file name, and Open accepts it.
                Control[] controls = Descendants(dialog).ToArray();
                // The first drop-down combo box found is taken to be the file name box.
                controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
                // The ampersand that marks an access key is removed before comparing the button
                // text.
                controls.OfType<Button>().First(button => button.Text.Replace("&", "") == "Open").PerformClick();
            });
            Assert.Equal(new[] { "Restored" }, Column("SELECT Name FROM Server"));
            Assert.Equal(new[] { "Database restored." }, Messages);
        }

        /// <summary>
        /// Walks the control tree depth first and yields each control before its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }
    }
}
