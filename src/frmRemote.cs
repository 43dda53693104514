/*
 * Presents the Remote table one row at a time with first, previous, next and last navigation.
 * Changes are made in two steps: Insert, Edit or Delete switches the mode, and OK applies it.
 * rowNumber indexes the rows SelectRemote returns. Every TextBoxFill rereads that table and also
 * replaces the baza instance that btnOK_Click uses. Edit and Delete store the shown name in
 * oldNameRem before anything changes, since the database calls find the row by that name. After
 * OK, whether it succeeded, was declined or threw, the form returns to view mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Backup
{
    /// <summary>
    /// Edits one remote SCP server record at a time, the way frmServer edits a server. The mode
    /// field decides which controls are enabled and what OK does.
    /// </summary>
    public class frmRemote : Form
    {
        private TextBox txtName;
        private TextBox txtPort;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private TextBox txtDirectory;
        private Label lblName;
        private Label lblPort;
        private Label lblUsername;
        private Label lblPassword;
        private Label lblDirectory;
        private Label lblNameValidate;
        private Label lblPortValidate;
        private Label lblUsernameValidate;
        private Label lblPasswordValidate;
        private Label lblDirectoryValidate;
        private Label lblMode;
        private Label lblModeText;
        private Label lblFirst;
        private Label lblPrevious;
        private Label lblNext;
        private Label lblLast;
        private Button btnInsert;
        private Button btnUpdate;
        private Button btnDelete;
        private Button btnOK;
        private Button btnCancel;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each TextBoxFill replaces this instance, and btnOK_Click uses whichever one the last
        /// fill created. frmRemote_Load performs the first fill, so baza is set before OK can be
        /// enabled.
        /// </summary>
        private cBaza baza;
        private string path;
        /// <summary>
        /// This is a zero-based index into SelectRemote's rows. Previous and Next keep it between 0
        /// and maxRowNum - 1.
        /// </summary>
        private int rowNumber;
        /// <summary>
        /// Holds the row count from the last fill that got a table. It keeps its previous value (0
        /// at first) when SelectRemote returns null.
        /// </summary>
        private int maxRowNum;
        /// <summary>
        /// Holds the Serbian mode names "Pregled", "Unos", "Izmena" and "Brisanje" in both
        /// languages, as in frmServer.
        /// </summary>
        private string mode;
        /// <summary>
        /// Name of the record when Edit or Delete was pressed, the key for UpdateRemote and
        /// DeleteRemote.
        /// </summary>
        private string oldNameRem;
        /// <summary>
        /// Besides choosing texts in Translate, it is passed to InsertRemote, UpdateRemote and
        /// DeleteRemote.
        /// </summary>
        private string lang;

        public frmRemote(string exePath, string language)
        {
            lang = language;
            path = exePath;
            InitializeComponent();
            // The labels are set here, but no data is read until the Load event runs
            // frmRemote_Load.
            ChangeLanguage(lang);
        }

        private void ChangeLanguage(string language)
        {
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup - Remote Server Administration";
                    lblName.Text = "Name:";
                    lblPort.Text = "Port:";
                    lblUsername.Text = "Username:";
                    lblPassword.Text = "Password:";
                    lblDirectory.Text = "Directory:";
                    lblMode.Text = "Mode:";
                    btnInsert.Text = "Insert";
                    btnUpdate.Text = "Edit";
                    btnDelete.Text = "Delete";
                    btnOK.Text = "OK";
                    btnCancel.Text = "Cancel";
                    btnClose.Text = "Close";
                    break;
                case "sr":
                    this.Text = "Easy CP Backup - Administracija udaljenih servera";
                    lblName.Text = "Ime:";
                    lblPort.Text = "Port:";
                    lblUsername.Text = "Korisničko ime:";
                    lblPassword.Text = "Lozinka:";
                    lblDirectory.Text = "Direktorijum:";
                    lblMode.Text = "Mod:";
                    btnInsert.Text = "Unos";
                    btnUpdate.Text = "Izmena";
                    btnDelete.Text = "Brisanje";
                    btnOK.Text = "U redu";
                    btnCancel.Text = "Otkaži";
                    btnClose.Text = "Zatvori";
                    break;
            }
        }

        /// <summary>
        /// Returns the text for the form's language: sr for "sr", en otherwise.
        /// </summary>
        private string Translate(string en, string sr)
        {
            switch (lang)
            {
                case "sr":
                    return sr;
                default:
                    return en;
            }
        }

        /// <summary>
        /// Shows the first row, then enters view mode. With an empty table row 0 does not exist, so
        /// TextBoxFill's catch shows the exception text and the boxes stay empty.
        /// </summary>
        private void frmRemote_Load(object sender, EventArgs e)
        {
            rowNumber = 0;
            TextBoxFill(rowNumber);
            SetMode("Pregled");
        }

        /// <summary>
        /// Sets the mode field, shows it in lblModeText and enables the controls for it. The mode
        /// names are the Serbian words, so "sr" shows them as they are.
        /// </summary>
        private void SetMode(string formMode)
        {
            mode = formMode;
            // A mode outside the four names leaves lblModeText unchanged. EnableDisable then
            // treats that mode as neither view nor edit.
            switch (mode)
            {
                case "Pregled":
                    lblModeText.Text = Translate("View", mode);
                    break;
                case "Unos":
                    lblModeText.Text = Translate("Insert", mode);
                    break;
                case "Izmena":
                    lblModeText.Text = Translate("Edit", mode);
                    break;
                case "Brisanje":
                    lblModeText.Text = Translate("Delete", mode);
                    break;
            }
            EnableDisable();
        }

        /// <summary>
        /// View unlocks navigation and the Insert, Edit and Delete buttons. Insert and Edit
        /// unlock the boxes; Delete keeps them locked so the record shown is the one removed.
        /// </summary>
        private void EnableDisable()
        {
            bool view = mode == "Pregled";
            bool edit = mode == "Unos" || mode == "Izmena";
            txtName.Enabled = txtPort.Enabled = txtUsername.Enabled = txtPassword.Enabled = txtDirectory.Enabled = edit;
            lblFirst.Enabled = lblPrevious.Enabled = lblNext.Enabled = lblLast.Enabled = view;
            btnInsert.Enabled = btnUpdate.Enabled = btnDelete.Enabled = view;
            // In Insert, Edit and Delete every other button and navigation label is disabled, so
            // OK and Cancel are the only way back to view mode. btnClose is never touched and
            // stays enabled in every mode.
            btnOK.Enabled = btnCancel.Enabled = !view;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Clears the boxes so the new row starts empty. rowNumber is left as it was, so Cancel
            // returns to the row shown before.
            Empty();
            LabelClear();
            SetMode("Unos");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The name is taken before the boxes unlock, so UpdateRemote can still find the row
            // after the user renames it.
            oldNameRem = txtName.Text;
            LabelClear();
            SetMode("Izmena");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The boxes stay locked in Delete mode, so this is the name the row was shown with.
            oldNameRem = txtName.Text;
            LabelClear();
            SetMode("Brisanje");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nonzero means a box is empty, and the form stays in its mode so the user can
            // correct it.
            if (ValidateInput() == 0)
            {
                try
                {
                    switch (mode)
                    {
                        case "Unos":
                            // Nothing rereads the table after an insert. The boxes keep the
                            // entered values, and maxRowNum keeps the old count until the next
                            // navigation click calls TextBoxFill.
                            baza.InsertRemote(txtName.Text, txtPort.Text, txtUsername.Text, txtPassword.Text, txtDirectory.Text, lang);
                            break;
                        case "Izmena":
                            // Answering No skips the update but still reaches the return to view
                            // mode below, with the edited text left in the boxes.
                            if (MessageBox.Show(Translate("Do you really want to change the data?", "Da li stvarno želite da izmenite podatke?"), "Confirm update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                baza.UpdateRemote(txtName.Text, txtPort.Text, txtUsername.Text, txtPassword.Text, txtDirectory.Text, oldNameRem, lang);
                            break;
                        case "Brisanje":
                            if (MessageBox.Show(Translate("Do you really want to delete the data?", "Da li stvarno želite da obrišete podatke?"), "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Column 0 is the remote's id. The remote is removed only when
                                // no site is backed up to it.
                                string idRemote = baza.selectNameRemote(oldNameRem).Rows[0].ItemArray[0].ToString();
                                if (baza.SelectSiteByIdRemote(idRemote).Rows.Count == 0)
                                {
                                    baza.DeleteRemote(oldNameRem, lang);
                                    // The previous row becomes current. For example, deleting the
                                    // row at index 3 leaves rowNumber at 2. The boxes are emptied
                                    // rather than refilled, so that row appears on the next
                                    // navigation click.
                                    rowNumber--;
                                    Empty();
                                }
                                else
                                {
                                    MessageBox.Show(Translate("You must first delete all the sites that are backed up to this remote server and then the remote server.", "Morate prvo obrisati sve sajtove koji se čuvaju na ovom udaljenom serveru pa tek onda udaljeni server"));
                                    // Refilling restores the stored values of the row whose
                                    // deletion was refused.
                                    TextBoxFill(rowNumber);
                                }
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the insert, update, lookup or delete are shown as their
                    // message, and the form still returns to view mode.
                    MessageBox.Show(ex.Message);
                }
                SetMode("Pregled");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LabelClear();
            SetMode("Pregled");
            // The refill comes after SetMode. It discards anything typed, and after Insert it
            // brings back the row that was shown before.
            TextBoxFill(rowNumber);
        }

        private void lblFirst_Click(object sender, EventArgs e)
        {
            rowNumber = 0;
            TextBoxFill(rowNumber);
        }

        private void lblPrevious_Click(object sender, EventArgs e)
        {
            if (rowNumber > 0) rowNumber--;
            TextBoxFill(rowNumber);
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            // With maxRowNum 5, Next stops at index 4. Each click rereads the table, so rows added
            // or removed since the last fill are picked up.
            if (rowNumber < maxRowNum - 1) rowNumber++;
            TextBoxFill(rowNumber);
        }

        private void lblLast_Click(object sender, EventArgs e)
        {
            // The index comes from the count cached by the last fill; for example, 5 rows give
            // index 4.
            rowNumber = maxRowNum - 1;
            TextBoxFill(rowNumber);
        }

        /// <summary>
        /// Returns 0 when all five boxes have text and 1 otherwise, with a message beside each
        /// empty box.
        /// </summary>
        private int ValidateInput()
        {
            // Messages from an earlier attempt are cleared first, so a box that is now filled
            // loses its message.
            LabelClear();
            int error = 0;
            // Bitwise OR is used instead of ||, so every box is checked and each empty one gets
            // its message. The result stays 0 or 1.
            error |= ValidateBox(txtName, lblNameValidate, "Enter the remote server name!", "Unesite ime udaljenog servera!");
            error |= ValidateBox(txtPort, lblPortValidate, "Enter the port!", "Unesite port!");
            error |= ValidateBox(txtUsername, lblUsernameValidate, "Enter your user name!", "Unesite korisničko ime!");
            error |= ValidateBox(txtPassword, lblPasswordValidate, "Enter password!", "Unesite lozinku!");
            error |= ValidateBox(txtDirectory, lblDirectoryValidate, "Enter the directory!", "Unesite direktorijum!");
            return error;
        }

        private int ValidateBox(TextBox box, Label validate, string en, string sr)
        {
            // Only the length is checked, so a box holding just spaces counts as filled.
            if (box.Text.Length != 0) return 0;
            validate.Text = Translate(en, sr);
            return 1;
        }

        private void LabelClear()
        {
            lblNameValidate.Text = lblPortValidate.Text = lblUsernameValidate.Text = lblPasswordValidate.Text = lblDirectoryValidate.Text = "";
        }

        private void Empty()
        {
            txtName.Text = txtPort.Text = txtUsername.Text = txtPassword.Text = txtDirectory.Text = "";
        }

        /// <summary>
        /// Opens a new cBaza, which btnOK_Click also uses, and shows row rowNo of SelectRemote:
        /// columns 1 to 5 are name, port, user name, password and directory.
        /// </summary>
        private void TextBoxFill(int rowNo)
        {
            try
            {
                baza = new cBaza(path);
                DataTable dtRemote = baza.SelectRemote();
                // A null result counts as no data at all. The boxes keep their previous text and
                // maxRowNum keeps its old count.
                if (dtRemote == null)
                {
                    MessageBox.Show(Translate("Please insert remote server information", "Nema podataka ni o jednom udaljenom serveru."));
                }
                else
                {
                    // The count is refreshed before indexing, so navigation limits follow the
                    // table as it is now. A rowNo at or beyond the count throws, and the catch
                    // below shows the message.
                    maxRowNum = dtRemote.Rows.Count;
                    txtName.Text = dtRemote.Rows[rowNo].ItemArray[1].ToString();
                    txtPort.Text = dtRemote.Rows[rowNo].ItemArray[2].ToString();
                    txtUsername.Text = dtRemote.Rows[rowNo].ItemArray[3].ToString();
                    txtPassword.Text = dtRemote.Rows[rowNo].ItemArray[4].ToString();
                    txtDirectory.Text = dtRemote.Rows[rowNo].ItemArray[5].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter moves focus box by box in tab order and finally to the OK button.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) // znak za enter je (char)13
            {
                // The arguments mean forward, tab-stop controls only, no descent into nested
                // containers, and no wrap past the last control. SelectNextControl skips controls
                // that cannot be selected.
                SelectNextControl((Control)sender, true, true, false, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field rows are 30 pixels apart, so Directory (row 4) has its box at y = 132 and its
        /// caption at 135. The boxes take tab indexes 0 to 4, which places the buttons at 5 to 10.
        /// Buttons are 98 pixels apart from x = 12, so Close (index 5) spans 502 to 592 within the
        /// 610-wide form.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtPort = new TextBox();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.txtDirectory = new TextBox();
            this.lblName = new Label();
            this.lblPort = new Label();
            this.lblUsername = new Label();
            this.lblPassword = new Label();
            this.lblDirectory = new Label();
            this.lblNameValidate = new Label();
            this.lblPortValidate = new Label();
            this.lblUsernameValidate = new Label();
            this.lblPasswordValidate = new Label();
            this.lblDirectoryValidate = new Label();
            this.lblMode = new Label();
            this.lblModeText = new Label();
            this.lblFirst = new Label();
            this.lblPrevious = new Label();
            this.lblNext = new Label();
            this.lblLast = new Label();
            this.btnInsert = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // One row for each field: its caption, its box and its validation label.
            // 
            Label[] captions = { lblName, lblPort, lblUsername, lblPassword, lblDirectory };
            TextBox[] boxes = { txtName, txtPort, txtUsername, txtPassword, txtDirectory };
            Label[] validates = { lblNameValidate, lblPortValidate, lblUsernameValidate, lblPasswordValidate, lblDirectoryValidate };
            for (int row = 0; row < boxes.Length; row++)
            {
                captions[row].Location = new Point(12, 15 + row * 30);
                captions[row].Size = new Size(100, 20);
                boxes[row].Location = new Point(115, 12 + row * 30);
                boxes[row].Size = new Size(200, 20);
                boxes[row].TabIndex = row;
                boxes[row].KeyPress += new KeyPressEventHandler(this.txt_KeyPress);
                validates[row].Location = new Point(325, 15 + row * 30);
                validates[row].Size = new Size(280, 20);
                validates[row].ForeColor = Color.Red;
            }
            this.txtName.Name = "txtName";
            this.txtPort.Name = "txtPort";
            this.txtUsername.Name = "txtUsername";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtDirectory.Name = "txtDirectory";
            this.lblNameValidate.Name = "lblNameValidate";
            this.lblPortValidate.Name = "lblPortValidate";
            this.lblUsernameValidate.Name = "lblUsernameValidate";
            this.lblPasswordValidate.Name = "lblPasswordValidate";
            this.lblDirectoryValidate.Name = "lblDirectoryValidate";
            // 
            // lblMode, lblModeText
            // 
            this.lblMode.Location = new Point(12, 170);
            this.lblMode.Size = new Size(100, 20);
            this.lblModeText.Location = new Point(115, 170);
            this.lblModeText.Name = "lblModeText";
            this.lblModeText.Size = new Size(200, 20);
            // 
            // Navigation: lblFirst, lblPrevious, lblNext, lblLast
            // 
            Label[] navigation = { lblFirst, lblPrevious, lblNext, lblLast };
            string[] arrows = { "<<", "<", ">", ">>" };
            for (int n = 0; n < navigation.Length; n++)
            {
                navigation[n].Location = new Point(115 + n * 40, 200);
                navigation[n].Size = new Size(30, 20);
                navigation[n].Text = arrows[n];
                navigation[n].Cursor = Cursors.Hand;
            }
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Click += new EventHandler(this.lblFirst_Click);
            this.lblPrevious.Name = "lblPrevious";
            this.lblPrevious.Click += new EventHandler(this.lblPrevious_Click);
            this.lblNext.Name = "lblNext";
            this.lblNext.Click += new EventHandler(this.lblNext_Click);
            this.lblLast.Name = "lblLast";
            this.lblLast.Click += new EventHandler(this.lblLast_Click);
            // 
            // Buttons, after the boxes in tab order. In Insert and Edit the three buttons before OK
            // are disabled, so Enter in the last box moves on to OK.
            // 
            Button[] buttons = { btnInsert, btnUpdate, btnDelete, btnOK, btnCancel, btnClose };
            for (int b = 0; b < buttons.Length; b++)
            {
                buttons[b].Location = new Point(12 + b * 98, 235);
                buttons[b].Size = new Size(90, 28);
                buttons[b].TabIndex = boxes.Length + b;
                buttons[b].UseVisualStyleBackColor = true;
            }
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmRemote
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(610, 275);
            this.Controls.AddRange(captions);
            this.Controls.AddRange(boxes);
            this.Controls.AddRange(validates);
            this.Controls.AddRange(navigation);
            this.Controls.AddRange(buttons);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblModeText);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRemote";
            this.Load += new EventHandler(this.frmRemote_Load);
            this.ResumeLayout(false);
        }
    }
}
