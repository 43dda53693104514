/*
 * Checks how the main window and the small forms pick their language, and what the grid forms
 * return. The main window test changes the Jezik setting between two button clicks. It records
 * each form that opens and closes it again. The grid test clicks a row or the close button on each
 * grid, then reads RowIndex and checks that the form was disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class StartTests : ProgramFolder
    {
        [Fact]
        public void MainWindowOpensEachFormInTheLanguageThatSettingsHoldsAtTheClick()
        {
            // Setting the language before the main window opens makes its own texts Serbian.
            Sql("UPDATE Settings SET Vrednost = ? WHERE Promenjiva = ?", "sr", "Jezik");
            frmMain main = Open(new frmMain());
            Assert.Equal("Podešavanja", Text(main, "btnConfiguration"));

            List<string> opened = new List<string>();
            // Each form is closed as soon as it is recorded, so the next click starts with no
            // child form open.
            Action<Form> record = form => { opened.Add(form.GetType().Name + ": " + form.Text); form.Close(); };
            Run(() => Find<Button>(main, "btnConfiguration").PerformClick(), record);
            // Because the setting changes between the clicks, the second form's English title
            // shows that the language is read at each click.
            Sql("UPDATE Settings SET Vrednost = ? WHERE Promenjiva = ?", "en", "Jezik");
            Run(() => Find<Button>(main, "btnRemote").PerformClick(), record);

            Assert.Equal(new[] { "frmConfiguration: Easy CP Backup Podešavanja", "frmRemote: Easy CP Backup - Remote Server Administration" }, opened);
        }

        [Fact]
        public void FormBuiltInSerbianShowsSerbianTextsAndInEnglishEnglishTexts()
        {
            Assert.Equal("Izaberite log fajl:", Text(Open(new frmWorkLog(Folder, "sr")), "lblChoseLogFile"));
            Assert.Equal("Choose a log file:", Text(Open(new frmWorkLog(Folder, "en")), "lblChoseLogFile"));
        }

        [Fact]
        public void GridsReturnTheClickedRowAndMinusOneOnClose()
        {
            // The server rows go in with Beta first, so Beta gets id 1.
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Beta", "10.0.0.2", "u", "p");
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Alpha", "10.0.0.1", "u", "p");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "22", "u", "p", "/b");
            Sql("INSERT INTO Site VALUES (NULL, 1, 1, ?, ?, ?)", "one.example.com", "a@example.com", "one");
            Sql("INSERT INTO Site VALUES (NULL, 2, 1, ?, ?, ?)", "two.example.com", "b@example.com", "two");

            frmServerDataGrid servers = Open(new frmServerDataGrid(Folder, "en"));
            // Clicking row 1 sets RowIndex to 1 and disposes the grid form.
            ClickRow(servers, 1);
            frmSiteDataGrids sites = Open(new frmSiteDataGrids(Folder, "en"));
            ClickRow(sites, 1);
            frmServerDataGrid closed = Open(new frmServerDataGrid(Folder, "sr"));
            Assert.Equal("Zatvori", Text(closed, "btnClose"));
            // Closing without picking a row leaves RowIndex at -1.
            Click(closed, "btnClose");

            Assert.Equal(new[] { 1, 1, -1 }, new[] { servers.RowIndex, sites.RowIndex, closed.RowIndex });
            Assert.True(servers.IsDisposed && sites.IsDisposed && closed.IsDisposed);
        }
    }
}
