/*
 * Tests the site form, which stores server and remote ids but shows and picks them by name through
 * combo boxes. The constructor seeds two servers and two remotes with ids 1 and 2, and AddSites
 * puts one site on each pair. Shown joins the five displayed fields so a whole record can be
 * compared in one assertion. The tests cover browsing, insert with validation, edit, delete,
 * database errors and grid picking. They check both the Site table and the Messages list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class SiteTests : ProgramFolder
    {
        /// <summary>
        /// These rows get ids 1 and 2, which the Site rows and the combo box indexes below depend
        /// on.
        /// </summary>
        public SiteTests()
        {
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Main", "10.0.0.1", "u", "p");
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Second", "10.0.0.2", "u", "p");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "22", "u", "p", "/b");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "store.example.org", "22", "u", "p", "/s");
        }

        private void AddSites()
        {
            // The two numbers are IdServer and IdRemote.
            Sql("INSERT INTO Site VALUES (NULL, 1, 1, ?, ?, ?)", "one.example.com", "one@example.com", "one");
            Sql("INSERT INTO Site VALUES (NULL, 2, 2, ?, ?, ?)", "two.example.com", "two@example.com", "two");
        }

        /// <summary>
        /// Combo boxes show the selected name, so a site's ids appear here as server and remote
        /// names.
        /// </summary>
        private string Shown(Form form)
        {
            return string.Join(" ", Text(form, "txtDomen"), Text(form, "cmbServer"), Text(form, "cmbRemote"), Text(form, "txtEmail"), Text(form, "txtImeKorisnika"));
        }

        [Fact]
        public void NavigationLabelsBrowseSitesWithTheirServerAndRemoteNames()
        {
            AddSites();
            frmSajt form = Open(new frmSajt(Folder, "en"));
            Assert.Equal("one.example.com Main backup.example.org one@example.com one", Shown(form));
            Click(form, "lblNext");
            Assert.Equal("two.example.com Second store.example.org two@example.com two", Shown(form));
            // Next on the last site stays there, and First and Last still jump to both ends.
            Click(form, "lblNext");
            Click(form, "lblFirst");
            Assert.Equal("one.example.com", Text(form, "txtDomen"));
            Click(form, "lblLast");
            Assert.Equal("two.example.com", Text(form, "txtDomen"));
        }

        [Fact]
        public void InsertSavesTheIdsOfTheServerAndRemoteChosenByNameAndValidatesEmptyFields()
        {
            frmSajt form = Open(new frmSajt(Folder, "en"));
            Click(form, "btnInsert");
            // The server combo lists the names in id order, so index 1 is Second.
            Assert.Equal(new object[] { "Main", "Second" }, Find<ComboBox>(form, "cmbServer").Items.Cast<object>());
            Find<ComboBox>(form, "cmbServer").SelectedIndex = 1;
            // Index 1 of the remote combo is store.example.org, the remote with id 2.
            Find<ComboBox>(form, "cmbRemote").SelectedIndex = 1;
            Find<TextBox>(form, "txtDomen").Text = "new.example.com";
            Click(form, "btnOK");
            // Here the form built in English still shows the Serbian email label text.
            Assert.Equal("Unesite email!", Text(form, "lblEmailValidate"));
            // With the email box empty, no row is written.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Site"));

            Find<TextBox>(form, "txtEmail").Text = "new@example.com";
            Find<TextBox>(form, "txtImeKorisnika").Text = "newuser";
            Click(form, "btnOK");
            // The chosen names are saved as their ids 2 and 2.
            Assert.Equal("2 2 new.example.com new@example.com newuser", string.Join(" ", Sql("SELECT IdServer, IdRemote, Domen, Email, ImeKorisnika FROM Site").Rows[0].ItemArray));
        }

        [Fact]
        public void InsertWithNoRemoteSaysThatNoRemoteServerIsEntered()
        {
            // With no remotes in the table, the insert is stopped with a message box.
            Sql("DELETE FROM Remote");
            frmSajt form = Open(new frmSajt(Folder, "en"));
            Click(form, "btnInsert");
            // The first text is shown when the form opens with no sites.
            Assert.Equal(new[] { "Insert website information here.", "Nema podataka o remote serveru u bazi" }, Messages);
        }

        [Fact]
        public void EditChangesTheSiteFoundByItsOldDomainAndDeleteRemovesIt()
        {
            AddSites();
            frmSajt form = Open(new frmSajt(Folder, "sr"));
            Click(form, "btnUpdate");
            Find<TextBox>(form, "txtDomen").Text = "one.example.net";
            // Changing only the server leaves the remote at id 1, so the row becomes server 2 and
            // remote 1.
            Find<ComboBox>(form, "cmbServer").SelectedIndex = 1;
            Click(form, "btnOK");
            Assert.Equal("2 1 one.example.net", string.Join(" ", Sql("SELECT IdServer, IdRemote, Domen FROM Site WHERE IdSite = 1").Rows[0].ItemArray));

            // Delete removes the site the form is showing, which is the one just edited.
            Click(form, "btnDelete");
            Click(form, "btnOK");
            Assert.Equal(new[] { "two.example.com" }, Column("SELECT Domen FROM Site"));
            // Each change and each delete shows a confirmation and then a result, all in Serbian.
            Assert.Equal(new[] { "Da li stvarno želite da izmenite podatke?", "Podaci su izmenjeni!", "Da li stvarno želite da obrišete podatke?", "Podaci su obrisani!" }, Messages);
        }

        [Fact]
        public void NextAfterDeletingTheLastSiteStopsAtTheSiteNowLast()
        {
            AddSites();
            frmSajt form = Open(new frmSajt(Folder, "en"));
            Click(form, "lblLast");
            Click(form, "btnDelete");
            Click(form, "btnOK");
            Click(form, "lblNext");
            Click(form, "lblNext");
            Click(form, "lblNext");
            // Three Next clicks all stop at the only remaining site.
            Assert.Equal("one.example.com", Text(form, "txtDomen"));
        }

        [Fact]
        public void InsertAndEditThatTheDatabaseRefusesShowItsError()
        {
            AddSites();
            // The unique index makes the database reject a second site with the same domain.
            Sql("CREATE UNIQUE INDEX SiteDomen ON Site(Domen)");
            frmSajt form = Open(new frmSajt(Folder, "en"));
            Click(form, "btnInsert");
            // The combos keep their default choices, so only the domain clashes.
            Find<TextBox>(form, "txtDomen").Text = "two.example.com";
            Find<TextBox>(form, "txtEmail").Text = "new@example.com";
            Click(form, "btnOK");
            Assert.Contains("UNIQUE constraint failed", Messages.Last());

            // The label click returns to the first site, and the edit then gives it the domain of
            // the second.
            Click(form, "lblFirst");
            Click(form, "btnUpdate");
            Find<TextBox>(form, "txtDomen").Text = "two.example.com";
            Click(form, "btnOK");
            // The confirmation is answered before the database refuses the change, so it is the
            // box just before the error.
            Assert.Equal("Do you really want to change the data?", Messages[Messages.Count - 2]);
            Assert.Contains("UNIQUE constraint failed", Messages.Last());
        }

        [Fact]
        public void GridButtonShowsTheSitePickedInTheGrid()
        {
            AddSites();
            frmSajt form = Open(new frmSajt(Folder, "en"));
            // Picking row 1 in the grid shows the second site, together with its server and remote
            // names.
            Run(() => Find<Button>(form, "btnDataGrid").PerformClick(), grid => ClickRow(grid, 1));
            Assert.Equal("two.example.com Second store.example.org two@example.com two", Shown(form));
        }
    }
}
