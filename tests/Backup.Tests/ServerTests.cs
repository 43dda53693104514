/*
 * Tests the server form's navigation, insert, edit, delete and grid picking against the Server
 * table. Rows are inserted directly through Sql before the form opens, and AddServer builds the
 * username and password from the name. Each test reads the form's text boxes and labels and the
 * Messages list. Default Yes answers accept the confirmations.
 */
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class ServerTests : ProgramFolder
    {
        private void AddServer(string name, string address)
        {
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", name, address, name + "User", name + "Pass");
        }

        /// <summary>
        /// The site is put on the given server and on remote id 1.
        /// </summary>
        private void AddSiteOn(string idServer)
        {
            Sql("INSERT INTO Site VALUES (NULL, ?, 1, ?, ?, ?)", idServer, "one.example.com", "a@example.com", "one");
        }

        [Fact]
        public void NavigationLabelsBrowseServersInAddressOrderAndStopAtTheEnds()
        {
            // The servers go in out of name order so that the browse order can only come from the
            // addresses.
            AddServer("Beta", "10.0.0.2");
            AddServer("Gamma", "10.0.0.3");
            AddServer("Alpha", "10.0.0.1");
            frmServer form = Open(new frmServer(Folder, "en"));
            string seen = Text(form, "txtNameServer");
            foreach (string label in new[] { "lblNext", "lblLast", "lblNext", "lblPrevious", "lblFirst", "lblPrevious" })
            {
                Click(form, label);
                seen += " " + Text(form, "txtNameServer");
            }
            // Traced: the form opens on Alpha, Next goes to Beta and Last to Gamma. Next at the
            // end stays on Gamma, Previous goes to Beta and First to Alpha. Previous at the start
            // stays on Alpha.
            Assert.Equal("Alpha Beta Gamma Gamma Beta Alpha Alpha", seen);
            // The other boxes follow the record that is shown.
            Assert.Equal(new[] { "10.0.0.1", "AlphaUser", "AlphaPass" }, new[] { Text(form, "txtAddress"), Text(form, "txtUsername"), Text(form, "txtPassword") });
        }

        [Fact]
        public void InsertShowsTheValidationLabelOfAnEmptyBoxAndSavesOnlyAFullServer()
        {
            frmServer form = Open(new frmServer(Folder, "en"));
            Click(form, "btnInsert");
            Find<TextBox>(form, "txtNameServer").Text = "Main";
            Find<TextBox>(form, "txtAddress").Text = "10.0.0.1";
            Find<TextBox>(form, "txtUsername").Text = "cpuser";
            Click(form, "btnOK");
            Assert.Equal("Enter password!", Text(form, "lblPasswordValidate"));
            // SQLite returns COUNT(*) as a long, hence 0L.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Server"));

            Find<TextBox>(form, "txtPassword").Text = "secret";
            Click(form, "btnOK");
            // A valid save clears the validation label that was set before.
            Assert.Equal("", Text(form, "lblPasswordValidate"));
            Assert.Equal("Main 10.0.0.1 cpuser secret", string.Join(" ", Sql("SELECT Name, Address, Username, Password FROM Server").Rows[0].ItemArray));
            // The first box comes from opening the form with no servers.
            Assert.Equal(new[] { "Please insert server information", "Data were entered!" }, Messages);
        }

        [Fact]
        public void EditChangesTheServerFoundByItsOldName()
        {
            AddServer("Alpha", "10.0.0.1");
            AddServer("Beta", "10.0.0.2");
            frmServer form = Open(new frmServer(Folder, "en"));
            Click(form, "btnUpdate");
            Find<TextBox>(form, "txtNameServer").Text = "Alpha2";
            Find<TextBox>(form, "txtAddress").Text = "10.0.0.9";
            Click(form, "btnOK");
            // The IdServer order keeps Alpha2 first, which shows the row was updated in place and
            // not inserted again.
            Assert.Equal("Alpha2 10.0.0.9 | Beta 10.0.0.2", string.Join(" | ", Column("SELECT Name || ' ' || Address FROM Server ORDER BY IdServer")));
            Assert.Equal(new[] { "Do you really want to change the data?", "Data changed" }, Messages);
        }

        /// <summary>
        /// Runs once per language to check that the refusal and result texts follow the form's
        /// language.
        /// </summary>
        [Theory]
        [InlineData("en", "You must first delete all the sites that are on this server and then server.", "Data deleted!")]
        [InlineData("sr", "Morate prvo obrisati sve sajtove koji su na ovom serveru pa tek onda server", "Podaci su obrisani!")]
        public void DeleteIsRefusedWhileASiteUsesTheServerAndDoneOnceNoneDoes(string language, string refused, string deleted)
        {
            AddServer("Alpha", "10.0.0.1");
            AddSiteOn("1");
            frmServer form = Open(new frmServer(Folder, language));
            Click(form, "btnDelete");
            Click(form, "btnOK");
            // The refusal is the second box recorded.
            Assert.Equal(refused, Messages[1]);
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Server"));
            // A refused delete leaves the server shown in the form.
            Assert.Equal("Alpha", Text(form, "txtNameServer"));

            Sql("DELETE FROM Site");
            Click(form, "btnDelete");
            Click(form, "btnOK");
            Assert.Equal(deleted, Messages[3]);
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Server"));
        }

        [Fact]
        public void TableButtonShowsTheServerPickedInTheGrid()
        {
            AddServer("Alpha", "10.0.0.1");
            AddServer("Beta", "10.0.0.2");
            frmServer form = Open(new frmServer(Folder, "en"));
            // The grid's row 1 is the second row, Beta.
            Run(() => Find<Button>(form, "btnDataGrid").PerformClick(), grid => ClickRow(grid, 1));
            Assert.Equal("Beta", Text(form, "txtNameServer"));
            Click(form, "btnInsert");
            // Cancelling an insert shows the server that was shown before it again.
            Click(form, "btnCancel");
            Assert.Equal("Beta", Text(form, "txtNameServer"));
        }
    }
}
