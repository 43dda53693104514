/*
 * Shows server records (name, address, user name, password) one at a time and lets the user
 * insert, edit or delete them through a cBaza instance built from the exe path. TextBoxFill
 * rereads the whole server table on every call, copies the row at rowNumber into the text boxes
 * and refreshes maxRowNum, which the four navigation labels use to keep rowNumber in range. A
 * string field `mode` drives a small state machine: the Insert, Update and Delete buttons set it
 * and call EnableDisable, OK validates and sends the change to cBaza, and both OK and Cancel
 * return to view mode. The language code "en" or "sr" picks both the resource culture and the
 * hard-coded texts; any other code leaves resource texts in place and makes OK and validation do
 * nothing.
 */
using AVLockGold;
using System.Data;
using System.Drawing;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;

namespace Backup
{
    public class frmServer : Form
    {
        private Button btnDataGrid;
        private Button btnCancel;
        private Button btnOK;
        private Button btnDelete;
        private Button btnUpdate;
        private Button btnInsert;
        /// <summary>
        /// Holds the last table read by TextBoxFill; it is replaced on each fill, so row indexes
        /// always refer to the latest read.
        /// </summary>
        private DataTable dtServer = new DataTable();
        private Label lblNameValidate;
        private Label lblAddressValidate;
        private Label lblUsernameValidate;
        private Label lblPasswordValidate;
        private Label lblLast;
        private Label lblNext;
        private Label lblPrevious;
        private Label lblFirst;
        private Label lblModeText;
        private Label lblMode;
        private Label lblPassword;
        private Label lblUsername;
        private Label lblAddress;
        private Label lblName;
        private TextBox txtPassword;
        private TextBox txtUsername;
        private TextBox txtAddress;
        private TextBox txtNameServer;
        private Button btnClose;
        /// <summary>
        /// Designer container, disposed in Dispose when present.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Created anew by every TextBoxFill call, so the OK handler relies on at least one fill
        /// (done in the Load handler) having run first.
        /// </summary>
        private cBaza baza;
        /// <summary>
        /// Exe path passed to each new cBaza and to the data grid form.
        /// </summary>
        private string path;
        /// <summary>
        /// Zero-based index of the shown record inside dtServer, shared by navigation, Cancel,
        /// delete and the data grid jump.
        /// </summary>
        private int rowNumber;
        /// <summary>
        /// Row count from the latest fill; static, so every instance of this form sees the value
        /// from whichever instance filled last.
        /// </summary>
        private static int maxRowNum;
        /// <summary>
        /// One of "Pregled", "Unos", "Izmena" or "Brisanje", the internal tokens behind the shown
        /// View, Insert, Edit and Delete texts; OK and EnableDisable switch on it.
        /// </summary>
        private string mode;
        /// <summary>
        /// Name of the record as it was when Update or Delete was clicked, used to locate that
        /// record even if the name box is edited afterwards.
        /// </summary>
        private string oldNameSer;
        /// <summary>
        /// Language code, expected to be "en" or "sr".
        /// </summary>
        private string lang;

        /// <summary>
        /// The language is stored before InitializeComponent and applied only after it, because
        /// ChangeLanguage walks the controls that InitializeComponent creates.
        /// </summary>
        public frmServer(string exePath, string language)
        {
            lang = language;
            path = exePath;
            InitializeComponent();
            ChangeLanguage(lang);
        }

        /// <summary>
        /// Reapplies localized resources for the given culture to each control placed directly on
        /// the form, then sets the window title for "en" or "sr"; for another code the title keeps
        /// whatever the resources gave it.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            // Only top-level controls are visited; every control here is added straight to
            // this.Controls, so all of them are covered.
            foreach (Control ctrl in this.Controls)
            {
              ComponentResourceManager resources = new 
              ComponentResourceManager(typeof(Backup.frmServer));
              resources.ApplyResources(ctrl, ctrl.Name, 
                      new System.Globalization.CultureInfo(language));
            }
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup - Server Administration";
                    break;
                case "sr":
                    this.Text = "Easy CP Backup - Administracija Servera";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the first record, then locks the form into view mode.
        /// </summary>
        private void frmServer_Load(object sender, EventArgs e)
        {
            rowNumber = 0;
            TextBoxFill(rowNumber);
            mode = "Pregled";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "View";
                    break;
                case "sr":
                    lblModeText.Text = "Pregled";
                    break;
                default:
                    break;
            }

            // EnableDisable reads the field, so mode must be set before this call.
            mode = "Pregled";
            EnableDisable(mode);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the grid form modally; when it closes with Cancel and reports a row index other
        /// than -1, that index becomes rowNumber and the record is shown, otherwise the current
        /// record stays.
        /// </summary>
        private void btnDataGrid_Click(object sender, EventArgs e)
        {
            frmServerDataGrid frmsd = new frmServerDataGrid(path, lang);
            if (frmsd.ShowDialog() == DialogResult.Cancel)
            {
                if (frmsd.RowIndex != -1) TextBoxFill(rowNumber = frmsd.RowIndex);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frmsd.Dispose();
        }

        /// <summary>
        /// Switches to insert mode with empty fields and no validation messages; nothing is saved
        /// until OK.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            mode = "Unos";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "Insert";
                    break;
                case "sr":
                    lblModeText.Text = "Unos";
                    break;
                default:
                    break;
            }

            mode = "Unos";
            Empty();
            LabelClear();
            EnableDisable(mode);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Captured before the name can be edited, so UpdateServer can still find the original
            // record by its old name.
            oldNameSer = txtNameServer.Text.ToString();
            mode = "Izmena";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "Edit";
                    break;
                case "sr":
                    lblModeText.Text = "Izmena";
                    break;
                default:
                    break;
            }

            mode = "Izmena";
            LabelClear();
            EnableDisable(mode);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete works on the displayed record; its name is kept for DeleteServer.
            oldNameSer = txtNameServer.Text.ToString();
            mode = "Brisanje";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "Delete";
                    break;
                case "sr":
                    lblModeText.Text = "Brisanje";
                    break;
                default:
                    break;
            }

            mode = "Brisanje";
            LabelClear();
            EnableDisable(mode);
        }

        /// <summary>
        /// Only acts when every field is filled (ValidateInput returns 0); otherwise the messages
        /// stay and the form remains in its current mode. The outer switch picks the language for
        /// dialogs and for the language code passed to cBaza, the inner one picks the operation.
        /// Any exception from cBaza is shown as a message and the form still drops back to view
        /// mode. Inserted or edited values stay in the text boxes; the table is reread only on the
        /// next TextBoxFill.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string idServer;
            if (ValidateInput() == 0)
            {
                try
                {
                    switch (lang)
                    {
                        case "en":
                            switch (mode)
                            {
                                case "Unos":
                                    baza.InsertServer(txtNameServer.Text.ToString(), txtAddress.Text.ToString(), txtUsername.Text.ToString(), txtPassword.Text.ToString(), "en");
                                    break;
                                case "Izmena":
                                    // The update runs only if the user answers Yes; a No still
                                    // ends edit mode below.
                                    if (MessageBox.Show("Do you really want to change the data?", "Confirm update", MessageBoxButtons.YesNo) == DialogResult.Yes) baza.UpdateServer(oldNameSer, txtNameServer.Text.ToString(), txtAddress.Text.ToString(), txtUsername.Text.ToString(), txtPassword.Text.ToString(), "en");
                                    break;
                                case "Brisanje":
                                    if (MessageBox.Show("Do you really want to delete the data?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The server id is taken as the first column of the first
                                        // row matching the displayed name; if no row matches,
                                        // Rows[0] throws and the catch below shows the message.
                                        idServer = baza.selectNameServer(txtNameServer.Text.ToString()).Rows[0].ItemArray[0].ToString();
                                        // The server is removed only when no site rows refer to
                                        // its id; otherwise the user is told to delete the sites
                                        // first and Cancel restores view mode and reloads the
                                        // record.
                                        if (baza.SelectSiteByIdServer(idServer).Rows.Count == 0)
                                        {
                                            baza.DeleteServer(oldNameSer, "en");
                                            // Steps back one record after the delete, e.g.
                                            // deleting the record at index 3 leaves rowNumber at
                                            // 2, and the boxes are cleared until the next fill.
                                            rowNumber--;
                                            Empty();
                                        }
                                        else
                                        {
                                            switch (lang)
                                            {
                                                case "en":
                                                    MessageBox.Show("You must first delete all the sites that are on this server and then server.");
                                                    // Cancel resets the mode and reloads the current
                                                    // row; the code after the outer try then sets view
                                                    // mode again.
                                                    btnCancel_Click(sender, e);
                                                    break;
                                                case "sr":
                                                    MessageBox.Show("Morate prvo obrisati sve sajtove koji su na ovom serveru pa tek onda server");
                                                    btnCancel_Click(sender, e);
                                                    break;

                                                default:
                                                    break;
                                            }
                                           
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "sr":
                            switch (mode)
                            {
                                case "Unos":
                                    baza.InsertServer(txtNameServer.Text.ToString(), txtAddress.Text.ToString(), txtUsername.Text.ToString(), txtPassword.Text.ToString(), "sr");
                                    break;
                                case "Izmena":
                                    if (MessageBox.Show("Da li stvarno želite da izmenite podatke?", "Confirm update", MessageBoxButtons.YesNo) == DialogResult.Yes) baza.UpdateServer(oldNameSer, txtNameServer.Text.ToString(), txtAddress.Text.ToString(), txtUsername.Text.ToString(), txtPassword.Text.ToString(), "sr");
                                    break;
                                case "Brisanje":
                                    if (MessageBox.Show("Da li stvarno želite da obrišete podatke?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // Same lookup as the English branch: first column of the
                                        // first row whose name matches.
                                        idServer = baza.selectNameServer(txtNameServer.Text.ToString()).Rows[0].ItemArray[0].ToString();
                                        if (baza.SelectSiteByIdServer(idServer).Rows.Count == 0)
                                        {
                                        baza.DeleteServer(oldNameSer, "sr");
                                        rowNumber--;
                                        Empty();
                                        }
                                        else
                                        {
                                            // The English branch picks this message by language
                                            // again, but here lang is already "sr", so the Serbian
                                            // text is shown directly.
                                            MessageBox.Show("Morate prvo obrisati sve sajtove koji su na ovom serveru pa tek onda server");
                                            btnCancel_Click(sender, e);
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                switch (lang)
                {
                    case "en":
                        lblModeText.Text = "View";
                        break;
                    case "sr":
                        lblModeText.Text = "Pregled";
                        break;
                    default:
                        break;
                }
                // Reached after every attempted operation, whether it succeeded, was declined or
                // failed.
                mode = "Pregled";
                EnableDisable(mode);
            }
        }

        /// <summary>
        /// Leaves any mode without saving: clears validation messages, relocks the form and reloads
        /// the record at rowNumber, which discards anything typed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            mode = "Pregled";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "View";
                    break;
                case "sr":
                    lblModeText.Text = "Pregled";
                    break;
                default:
                    break;
            }
            LabelClear();
            EnableDisable(mode);
            TextBoxFill(rowNumber);
        }

        private void lblFirst_Click(object sender, EventArgs e)
        {
            rowNumber = 0;
            TextBoxFill(rowNumber);
        }

        /// <summary>
        /// Clamps at the first record, so Previous on index 0 just redisplays index 0.
        /// </summary>
        private void lblPrevious_Click(object sender, EventArgs e)
        {
            if (rowNumber <= 0) rowNumber = 0;
            else rowNumber--;

            TextBoxFill(rowNumber);
        }

        /// <summary>
        /// Clamps at the last record: with maxRowNum 3, Next from index 2 stays at 2, from index 1
        /// moves to 2.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            if (rowNumber >= maxRowNum - 1) rowNumber = maxRowNum - 1;
            else rowNumber++;

            TextBoxFill(rowNumber);
        }

        /// <summary>
        /// With maxRowNum 5 this shows index 4.
        /// </summary>
        private void lblLast_Click(object sender, EventArgs e)
        {
            rowNumber = maxRowNum - 1;
            TextBoxFill(rowNumber);
        }

        /// <summary>
        /// Returns 1 if any of the four fields is empty and 0 otherwise; all four are checked so
        /// each empty field gets its own message rather than stopping at the first. The check is on
        /// length only, so a field of spaces passes. For a language other than "en" or "sr" nothing
        /// is checked and 0 is returned.
        /// </summary>
        private int ValidateInput()
        {
            // Old messages are cleared first so only the current failures are shown.
            LabelClear();
            int error = 0;
            switch (lang)
            {
                case "en":
                    if (txtNameServer.Text.ToString().Length == 0)
                    {
                        lblNameValidate.Text = "Enter the server name!";
                        error = 1;
                    }

                    if (txtAddress.Text.ToString().Length == 0)
                    {
                        lblAddressValidate.Text = "Enter the server!";
                        error = 1;
                    }

                    if (txtUsername.Text.ToString().Length == 0)
                    {
                        lblUsernameValidate.Text = "Enter your user name!";
                        error = 1;
                    }

                    if (txtPassword.Text.ToString().Length == 0)
                    {
                        lblPasswordValidate.Text = "Enter password!";
                        error = 1;
                    }
                    break;
                case "sr":
                    if (txtNameServer.Text.ToString().Length == 0)
                    {
                        lblNameValidate.Text = "Unesite ime servera!";
                        error = 1;
                    }

                    if (txtAddress.Text.ToString().Length == 0)
                    {
                        lblAddressValidate.Text = "Unesite adresu servera!";
                        error = 1;
                    }

                    if (txtUsername.Text.ToString().Length == 0)
                    {
                        lblUsernameValidate.Text = "Unesite korisničko ime!";
                        error = 1;
                    }

                    if (txtPassword.Text.ToString().Length == 0)
                    {
                        lblPasswordValidate.Text = "Unesite lozinku!";
                        error = 1;
                    }
                    break;
                default:
                    break;
            }
            
            return error;
        }

        /// <summary>
        /// Blanks the four validation labels.
        /// </summary>
        private void LabelClear()
        {
            lblNameValidate.Text = "";
            lblAddressValidate.Text = "";
            lblUsernameValidate.Text = "";
            lblPasswordValidate.Text = "";
        }

        /// <summary>
        /// Opens a fresh cBaza, rereads the server table and copies columns 1 to 4 of row rowNo
        /// into the name, address, user name and password boxes. If SelectServer returns null a
        /// message is shown and the boxes keep their contents. Any exception, such as rowNo outside
        /// the table, is shown as a message rather than thrown to the caller.
        /// </summary>
        private void TextBoxFill(int rowNo)
        {
            try
            {
                baza = new cBaza(path);
                if (baza.SelectServer() == null)
                {
                    switch (lang)
                    {
                        case "en":
                            MessageBox.Show("Please insert server information");
                            break;
                        case "sr":
                            MessageBox.Show("Nema podataka ni o jednom serveru.");
                            break;
                        default:
                            break;
                    }
                    
                }
                else
                {
                    dtServer = baza.SelectServer();
                    // Updated on every successful read so the navigation limits follow inserts and
                    // deletes.
                    maxRowNum = dtServer.Rows.Count;
                    // Column 0 is not shown; the delete path reads the server id from column 0 of
                    // a lookup result.
                    txtNameServer.Text = dtServer.Rows[rowNo].ItemArray[1].ToString();
                    txtAddress.Text = dtServer.Rows[rowNo].ItemArray[2].ToString();
                    txtUsername.Text = dtServer.Rows[rowNo].ItemArray[3].ToString();
                    txtPassword.Text = dtServer.Rows[rowNo].ItemArray[4].ToString();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches on the mode field, not on its argument; every caller passes that same field, so
        /// the result is the same. View locks the fields, enables navigation and the action buttons
        /// and disables OK and Cancel; Insert and Edit do the opposite.
        /// </summary>
        private void EnableDisable(string formMode)
        {
            switch (mode)
            {
                case "Pregled":
                    txtNameServer.Enabled = false;
                    txtAddress.Enabled = false;
                    txtUsername.Enabled = false;
                    txtPassword.Enabled = false;
                    lblFirst.Enabled = true;
                    lblPrevious.Enabled = true;
                    lblNext.Enabled = true;
                    lblLast.Enabled = true;
                    btnInsert.Enabled = true;
                    btnUpdate.Enabled = true;
                    btnDelete.Enabled = true;
                    btnOK.Enabled = false;
                    btnCancel.Enabled = false;
                    btnDataGrid.Enabled = true;
                    break;

                case "Unos":
                case "Izmena":
                    txtNameServer.Enabled = true;
                    txtAddress.Enabled = true;
                    txtUsername.Enabled = true;
                    txtPassword.Enabled = true;
                    lblFirst.Enabled = false;
                    lblPrevious.Enabled = false;
                    lblNext.Enabled = false;
                    lblLast.Enabled = false;
                    btnInsert.Enabled = false;
                    btnUpdate.Enabled = false;
                    btnDelete.Enabled = false;
                    btnOK.Enabled = true;
                    btnCancel.Enabled = true;
                    btnDataGrid.Enabled = false;
                    break;
                // Like Insert and Edit except that the fields stay locked, so the record that gets
                // deleted is the one on screen.
                case "Brisanje":
                    txtNameServer.Enabled = false;
                    txtAddress.Enabled = false;
                    txtUsername.Enabled = false;
                    txtPassword.Enabled = false;
                    lblFirst.Enabled = false;
                    lblPrevious.Enabled = false;
                    lblNext.Enabled = false;
                    lblLast.Enabled = false;
                    btnInsert.Enabled = false;
                    btnUpdate.Enabled = false;
                    btnDelete.Enabled = false;
                    btnOK.Enabled = true;
                    btnCancel.Enabled = true;
                    btnDataGrid.Enabled = false;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Clears the four input boxes, used before an insert and after a delete.
        /// </summary>
        private void Empty()
        {
            txtNameServer.Text = "";
            txtAddress.Text = "";
            txtPassword.Text = "";
            txtUsername.Text = "";
        }

        /// <summary>
        /// Enter moves focus along name, address, user name, password and finally the OK button.
        /// </summary>
        private void txtNameServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) // znak za enter je (char)13
            {
                txtAddress.Focus();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) // znak za enter je (char)13
            {
                txtUsername.Focus();
            }
        }

        private void txtUsername_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) // znak za enter je (char)13
            {
                txtPassword.Focus();
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) // znak za enter je (char)13
            {
                btnOK.Focus();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components when called with disposing true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
      components.Dispose ();
   }
   base.Dispose (disposing);
  }
        #region Windows Form Designer generated code
  private void InitializeComponent () {
   // Loads the form's own resources for the current UI culture; ChangeLanguage later reapplies
   // them for the chosen language.
   ComponentResourceManager resources = new 
   ComponentResourceManager (typeof(Backup.frmServer));
   this.txtNameServer = new TextBox ();
   this.txtAddress = new TextBox ();
   this.txtUsername = new TextBox ();
   this.txtPassword = new TextBox ();
   this.lblName = new Label ();
   this.lblAddress = new Label ();
   this.lblUsername = new Label ();
   this.lblPassword = new Label ();
   this.lblMode = new Label ();
   this.lblModeText = new Label ();
   this.lblFirst = new Label ();
   this.lblPrevious = new Label ();
   this.lblNext = new Label ();
   this.lblLast = new Label ();
   this.lblNameValidate = new Label ();
   this.lblAddressValidate = new Label ();
   this.lblUsernameValidate = new Label ();
   this.lblPasswordValidate = new Label ();
   this.btnClose = new Button ();
   this.btnDataGrid = new Button ();
   this.btnCancel = new Button ();
   this.btnOK = new Button ();
   this.btnDelete = new Button ();
   this.btnUpdate = new Button ();
   this.btnInsert = new Button ();
   // Layout is suspended while controls are configured and resumed at the end.
   this.SuspendLayout ();
   // 
   // txtNameServer
   // 
   resources.ApplyResources (this.txtNameServer, "txtNameServer");
   this.txtNameServer.Name = "txtNameServer";
   // Each text box is wired to its KeyPress handler for the Enter focus chain.
   this.txtNameServer.KeyPress += new 
   KeyPressEventHandler (this.txtNameServer_KeyPress);
   // 
   // txtAddress
   // 
   resources.ApplyResources (this.txtAddress, "txtAddress");
   this.txtAddress.Name = "txtAddress";
   this.txtAddress.KeyPress += new KeyPressEventHandler (this.txtAddress_KeyPress);
   // 
   // txtUsername
   // 
   resources.ApplyResources (this.txtUsername, "txtUsername");
   this.txtUsername.Name = "txtUsername";
   this.txtUsername.KeyPress += new KeyPressEventHandler (this.txtUsername_KeyPress);
   // 
   // txtPassword
   // 
   resources.ApplyResources (this.txtPassword, "txtPassword");
   this.txtPassword.Name = "txtPassword";
   this.txtPassword.KeyPress += new KeyPressEventHandler (this.txtPassword_KeyPress);
   // 
   // lblName
   // 
   resources.ApplyResources (this.lblName, "lblName");
   this.lblName.Name = "lblName";
   // 
   // lblAddress
   // 
   resources.ApplyResources (this.lblAddress, "lblAddress");
   this.lblAddress.Name = "lblAddress";
   // 
   // lblUsername
   // 
   resources.ApplyResources (this.lblUsername, "lblUsername");
   this.lblUsername.Name = "lblUsername";
   // 
   // lblPassword
   // 
   resources.ApplyResources (this.lblPassword, "lblPassword");
   this.lblPassword.Name = "lblPassword";
   // 
   // lblMode
   // 
   resources.ApplyResources (this.lblMode, "lblMode");
   this.lblMode.Name = "lblMode";
   // 
   // lblModeText
   // 
   resources.ApplyResources (this.lblModeText, "lblModeText");
   this.lblModeText.Name = "lblModeText";
   // 
   // lblFirst
   // 
   resources.ApplyResources (this.lblFirst, "lblFirst");
   this.lblFirst.Name = "lblFirst";
   // The navigation labels are clickable and share rowNumber with the other handlers.
   this.lblFirst.Click += new EventHandler (this.lblFirst_Click);
   // 
   // lblPrevious
   // 
   resources.ApplyResources (this.lblPrevious, "lblPrevious");
   this.lblPrevious.Name = "lblPrevious";
   this.lblPrevious.Click += new EventHandler (this.lblPrevious_Click);
   // 
   // lblNext
   // 
   resources.ApplyResources (this.lblNext, "lblNext");
   this.lblNext.Name = "lblNext";
   this.lblNext.Click += new EventHandler (this.lblNext_Click);
   // 
   // lblLast
   // 
   resources.ApplyResources (this.lblLast, "lblLast");
   this.lblLast.Name = "lblLast";
   this.lblLast.Click += new EventHandler (this.lblLast_Click);
   // 
   // lblNameValidate
   // 
   resources.ApplyResources (this.lblNameValidate, "lblNameValidate");
   this.lblNameValidate.Name = "lblNameValidate";
   // 
   // lblAddressValidate
   // 
   resources.ApplyResources (this.lblAddressValidate, "lblAddressValidate");
   this.lblAddressValidate.Name = "lblAddressValidate";
   // 
   // lblUsernameValidate
   // 
   resources.ApplyResources (this.lblUsernameValidate, "lblUsernameValidate");
   this.lblUsernameValidate.Name = "lblUsernameValidate";
   // 
   // lblPasswordValidate
   // 
   resources.ApplyResources (this.lblPasswordValidate, "lblPasswordValidate");
   this.lblPasswordValidate.Name = "lblPasswordValidate";
   // 
   // btnClose
   // 
   resources.ApplyResources (this.btnClose, "btnClose");
   // The image comes from the project's resources and is set after the localized resources.
   this.btnClose.Image = global::Backup.Properties.Resources.exit;
   this.btnClose.Name = "btnClose";
   this.btnClose.UseVisualStyleBackColor = true;
   this.btnClose.Click += new EventHandler (this.btnClose_Click);
   // 
   // btnDataGrid
   // 
   resources.ApplyResources (this.btnDataGrid, "btnDataGrid");
   this.btnDataGrid.Name = "btnDataGrid";
   this.btnDataGrid.UseVisualStyleBackColor = true;
   this.btnDataGrid.Click += new EventHandler (this.btnDataGrid_Click);
   // 
   // btnCancel
   // 
   resources.ApplyResources (this.btnCancel, "btnCancel");
   this.btnCancel.Name = "btnCancel";
   this.btnCancel.UseVisualStyleBackColor = true;
   this.btnCancel.Click += new EventHandler (this.btnCancel_Click);
   // 
   // btnOK
   // 
   resources.ApplyResources (this.btnOK, "btnOK");
   this.btnOK.Name = "btnOK";
   this.btnOK.UseVisualStyleBackColor = true;
   this.btnOK.Click += new EventHandler (this.btnOK_Click);
   // 
   // btnDelete
   // 
   resources.ApplyResources (this.btnDelete, "btnDelete");
   this.btnDelete.Name = "btnDelete";
   this.btnDelete.UseVisualStyleBackColor = true;
   this.btnDelete.Click += new EventHandler (this.btnDelete_Click);
   // 
   // btnUpdate
   // 
   resources.ApplyResources (this.btnUpdate, "btnUpdate");
   this.btnUpdate.Name = "btnUpdate";
   this.btnUpdate.UseVisualStyleBackColor = true;
   this.btnUpdate.Click += new EventHandler (this.btnUpdate_Click);
   // 
   // btnInsert
   // 
   resources.ApplyResources (this.btnInsert, "btnInsert");
   this.btnInsert.Image = global::Backup.Properties.Resources.add;
   this.btnInsert.Name = "btnInsert";
   this.btnInsert.UseVisualStyleBackColor = true;
   this.btnInsert.Click += new EventHandler (this.btnInsert_Click);
   // 
   // frmServer
   // 
   resources.ApplyResources (this, "$this");
   this.AutoScaleMode = AutoScaleMode.Font;
   this.BackColor = Color.White;
   // Only controls added here are reached by ChangeLanguage's loop over this.Controls.
   this.Controls.Add (this.btnClose);
   this.Controls.Add (this.btnDataGrid);
   this.Controls.Add (this.btnCancel);
   this.Controls.Add (this.btnOK);
   this.Controls.Add (this.btnDelete);
   this.Controls.Add (this.btnUpdate);
   this.Controls.Add (this.btnInsert);
   this.Controls.Add (this.lblPasswordValidate);
   this.Controls.Add (this.lblUsernameValidate);
   this.Controls.Add (this.lblAddressValidate);
   this.Controls.Add (this.lblNameValidate);
   this.Controls.Add (this.lblLast);
   this.Controls.Add (this.lblNext);
   this.Controls.Add (this.lblPrevious);
   this.Controls.Add (this.lblFirst);
   this.Controls.Add (this.lblModeText);
   this.Controls.Add (this.lblMode);
   this.Controls.Add (this.lblPassword);
   this.Controls.Add (this.lblUsername);
   this.Controls.Add (this.lblAddress);
   this.Controls.Add (this.lblName);
   this.Controls.Add (this.txtPassword);
   this.Controls.Add (this.txtUsername);
   this.Controls.Add (this.txtAddress);
   this.Controls.Add (this.txtNameServer);
   this.FormBorderStyle = FormBorderStyle.FixedSingle;
   this.MaximizeBox = false;
   this.Name = "frmServer";
   // The Load handler shows the first record once the form appears.
   this.Load += new EventHandler (this.frmServer_Load);
   // Resumes layout without an immediate pass; PerformLayout then runs it once.
   this.ResumeLayout (false);
   this.PerformLayout ();
  }
  #endregion
        #endregion
    }
}
