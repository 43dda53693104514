/*
 * Drives the remote server form through insert, edit and delete and checks the Remote table after
 * each action. Type fills the text boxes in the order given by Boxes. Remotes turns the table into
 * one string so a whole state can be compared in one assertion. Message box texts collect in
 * Messages in the order the boxes opened. Each confirmation is answered with the default Yes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class RemoteTests : ProgramFolder
    {
        /// <summary>
        /// These names are in the same order as the Remote columns after IdRemote, and Type relies
        /// on that order.
        /// </summary>
        private static readonly string[] Boxes = { "txtName", "txtPort", "txtUsername", "txtPassword", "txtDirectory" };

        /// <summary>
        /// Fills only as many boxes as values are given, so a shorter call leaves the later boxes
        /// as they are.
        /// </summary>
        private void Type(Form form, params string[] values)
        {
            for (int i = 0; i < values.Length; i++) Find<TextBox>(form, Boxes[i]).Text = values[i];
        }

        /// <summary>
        /// Rows are ordered by IdRemote and joined with " | ". An empty table gives an empty
        /// string.
        /// </summary>
        private string Remotes()
        {
            return string.Join(" | ", Column("SELECT Name || ' ' || Port || ' ' || Username || ' ' || Password || ' ' || Directory FROM Remote ORDER BY IdRemote"));
        }

        [Fact]
        public void InsertShowsTheValidationLabelOfAnEmptyBoxAndSavesOnlyAFullRemote()
        {
            frmRemote form = Open(new frmRemote(Folder, "sr"));
            Click(form, "btnInsert");
            Assert.Equal("Unos", Text(form, "lblModeText"));
            // The port box is left empty to trigger its validation label.
            Type(form, "backup.example.org", "", "scp", "secret", "/backups");
            Click(form, "btnOK");
            Assert.Equal("Unesite port!", Text(form, "lblPortValidate"));
            // Nothing is saved while any box is empty.
            Assert.Equal("", Remotes());

            // Only name and port are retyped, and the username, password and directory typed
            // earlier stay in place.
            Type(form, "backup.example.org", "22");
            Click(form, "btnOK");
            Assert.Equal("backup.example.org 22 scp secret /backups", Remotes());
            Assert.Equal("Pregled", Text(form, "lblModeText"));
            // The first box comes from opening the form on an empty table, and the second confirms
            // the save.
            Assert.Equal(new[] { "Nema podataka ni o jednom udaljenom serveru.", "Podaci su upisani!" }, Messages);
        }

        [Fact]
        public void EditChangesTheRemoteFoundByItsOldName()
        {
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "22", "scp", "secret", "/backups");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "store.example.org", "22", "u", "p", "/s");
            frmRemote form = Open(new frmRemote(Folder, "en"));
            // The form opens on the first remote.
            Assert.Equal("backup.example.org", Text(form, "txtName"));
            Click(form, "btnUpdate");
            Type(form, "vault.example.org", "2222", "scp2", "secret2", "/vault");
            Click(form, "btnOK");
            // The edited row keeps its IdRemote and its place before the second row, so it is
            // changed in place.
            Assert.Equal("vault.example.org 2222 scp2 secret2 /vault | store.example.org 22 u p /s", Remotes());
            Assert.Equal(new[] { "Do you really want to change the data?", "The data have been modified!" }, Messages);
        }

        [Fact]
        public void InsertAndEditThatTheDatabaseRefusesShowItsError()
        {
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "22", "scp", "secret", "/backups");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "store.example.org", "22", "u", "p", "/s");
            // The unique index makes the database reject a second remote with the same name, so
            // the form shows the database error text.
            Sql("CREATE UNIQUE INDEX RemoteName ON Remote(Name)");
            frmRemote form = Open(new frmRemote(Folder, "en"));
            Click(form, "btnInsert");
            Type(form, "store.example.org", "22", "scp", "secret", "/backups");
            Click(form, "btnOK");
            Assert.Contains("UNIQUE constraint failed", Messages.Last());

            // Click raises OnClick for controls that are not buttons, so a label can be clicked to
            // return to the first remote.
            Click(form, "lblFirst");
            Click(form, "btnUpdate");
            Type(form, "store.example.org");
            Click(form, "btnOK");
            // The confirmation is answered before the database refuses the change, so it is the
            // box just before the error.
            Assert.Equal("Do you really want to change the data?", Messages[Messages.Count - 2]);
            Assert.Contains("UNIQUE constraint failed", Messages.Last());
        }

        [Fact]
        public void DeleteIsRefusedWhileASiteUsesTheRemoteAndDoneOnceNoneDoes()
        {
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "22", "scp", "secret", "/backups");
            // The site points at remote 1, the only remote inserted.
            Sql("INSERT INTO Site VALUES (NULL, 1, 1, ?, ?, ?)", "one.example.com", "a@example.com", "one");
            frmRemote form = Open(new frmRemote(Folder, "en"));
            Click(form, "btnDelete");
            Click(form, "btnOK");
            // One box opens before the refusal, which is therefore at index 1.
            Assert.Equal("You must first delete all the sites that are backed up to this remote server and then the remote server.", Messages[1]);
            Assert.Equal("backup.example.org", Text(form, "txtName"));
            Assert.NotEqual("", Remotes());

            Sql("DELETE FROM Site");
            Click(form, "btnDelete");
            Click(form, "btnOK");
            // The second delete round adds two more boxes, and the result is the last of them.
            Assert.Equal("The data have been deleted!", Messages[3]);
            Assert.Equal("", Remotes());
        }
    }
}
