using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

namespace Backup
{
    public partial class frmSajt : Form
    {
        //Promenljive
        string path; //putanja do .exe fajla
        cBaza baza; //klasa vezana za bazu
        DataTable dtSiteServer; //tabela iz koje se uzimaju imena servera
        DataTable dtSiteRemote;//tabela iz koje se uzimaju imena udaljenih servera
        private DataTable dtSite = new DataTable(); //tabela za popunjavanje textbox-ova vezanih za sajtove
        private DataTable dtServer = new DataTable();//tabela u koju se smestaju podaci za remote servere
        private DataTable dtRemote = new DataTable();//tabela u koju se smestaju podaci za servere
        private DataTable dtServerName = null;  //tabela u koju se smestaju nazivi remote servera
        private DataTable dtRemoteName = null;  //tabela u koju se smestaju nazivi servera
        private int rowNumber;//redni broj podatka
        private static int maxRowNum;//ukupan broj podatka o sajtovima u bazi
        string mode;//promenljiva koja sadrzi mod u kom se nalazimo, mod moze biti: pregled, unos, izmena i brisanje
        string oldDomen;//promenljiva koja cuva vrednosti starog domena sajta, koriscena u izmeni i brisanju
        string lang;//promenljiva u kojoj se nalaze podaci za odabir jezika
         
        // konstruktor forme
        public frmSajt(string exePath, string language)
        {
            lang = language;
            path = exePath; //putanja do .exe fajla
            //Inicijalizacija komponenti forme
            InitializeComponent();
            //Pozivanje metode za promenu jezika
            ChangeLanguage(lang);
        }//konstruktor


        #region Metode

        //Metoda za promenu jezika
        private void ChangeLanguage(string language)
        {
            //Promena jezika svih elemenata
            foreach (Control c in this.Controls)
            {
                // Resources are applied per control for the chosen culture; only top-level
                // controls are reached, so controls nested inside containers would keep their
                // designer text.
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSajt));
                resources.ApplyResources(c, c.Name, new CultureInfo(language));
            }
            //Promena naslova
            switch (language)
            {
                case "en": this.Text = "Easy CP Backup - Website Administration";
                    break;
                case "sr": this.Text = "Easy CP Backup - Administracija sajtova";
                    break;
            }
        }//ChangeLanguage

        //poziva se prilikom ulaska u formu, vrsi se punjenje texboksova i promena reda u kom se nalazimo
        private void frmSajt_Load(object sender, EventArgs e)
        {
            // The form opens on the first record in view mode.
            rowNumber = 0;
            TextBoxFill(rowNumber);

            #region Promena modova
            mode = "Pregled";
            EnableDisable(mode);
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "View";
                    break;
                case "sr":
                    lblModeText.Text = "Pregled";
                    break;
            }
            #endregion
            
        }//frmSajt_Load

        //poziva se kada korisnik klikne na dugme za izlazak iz forme
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close(); //izlazak iz forme
        }//

        //poziva se kada korisnik klikne na dugme za pregled sadrzaja tabele
        private void btnDataGrid_Click(object sender, EventArgs e)
        {
            //instanca forme za prikaz sadrzaja tabele DataGridView
            frmSiteDataGrids forma = new frmSiteDataGrids(path, lang);
            //prikaz forme kao dijalog
            if (forma.ShowDialog() == DialogResult.Cancel)
            {
                // The grid form returns -1 when no row was chosen, and in that case the current
                // record stays on screen.
                if (forma.RowIndex != -1)
                    TextBoxFill(rowNumber = forma.RowIndex);
            }
            //oslobadjanje resursa koje forma koristi
            forma.Dispose();
        }//

        #region Metode za kretanje kroz bazu
        //prvi u tabeli servera
        private void lblFirst_Click(object sender, EventArgs e)
        {
            rowNumber = 0;
            TextBoxFill(rowNumber);
        }//

        //prethodni u tabeli servera
        private void lblPrevious_Click(object sender, EventArgs e)
        {
            // Backward navigation never goes below row 0.
            if (rowNumber > 0)
                rowNumber = rowNumber - 1;
            else
                rowNumber = 0;
            TextBoxFill(rowNumber);
        }//

        //sljedeci u tabeli servera
        private void lblNext_Click(object sender, EventArgs e)
        {
            // Forward navigation stops at the last row. With 5 rows, rowNumber 4 stays at 4 and
            // rowNumber 3 becomes 4; a rowNumber past the end after a delete goes back to 4.
            if (rowNumber >= (maxRowNum - 1))
                rowNumber = maxRowNum - 1;
            else
                rowNumber = rowNumber + 1;
            TextBoxFill(rowNumber);
        }//

        //poslednji u tabeli servera
        private void lblLast_Click(object sender, EventArgs e)
        {
            // With an empty table maxRowNum is 0, so this sets rowNumber to -1 and TextBoxFill
            // reports the failing index through its catch.
            rowNumber = maxRowNum - 1;
            TextBoxFill(rowNumber);
        }//
        #endregion

        #region Metode za upravljanje formom

        // Dugme za unos novog podatka
        private void btnInsert_Click(object sender, EventArgs e)
        {
            //brisanje sadrzaja u combo boxu za remote servere
            cmbRemote.Items.Clear();
            //brisanje sadrzaja u combo boxu za servere
            cmbServer.Items.Clear();

            #region Namestanje moda na unos i menjanje labela koja prikazuje mod
            mode = "Unos";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "Insert";
                    break;
                case "sr":
                    lblModeText.Text = "Unos";
                    break;
            }     
            #endregion  
                   
            // Insert starts from blank fields; edit keeps the current values, so Empty is called
            // only here.
            Empty();
            FillCombo();
            LabelClear();
            EnableDisable(mode);    
        }//

        //Dugme za izmenu postojeceg podatka
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //brisanje sadrzaja u combo boxu za remote servere
            cmbRemote.Items.Clear();
            //brisanje sadrzaja u combo boxu za servere
            cmbServer.Items.Clear();
            // The domain is captured before editing starts, because UpdateSite needs the old value
            // to find the record after txtDomen has been changed.
            oldDomen = txtDomen.Text.ToString(); // Potrebno za modifikaciju

            #region Namestanje moda na izmenu i menjanje labela koja prikazuje mod
            mode = "Izmena";
            switch (lang)
            {
                case "en":
                    lblModeText.Text = "Edit";
                    break;
                case "sr":
                    lblModeText.Text = "Izmena";
                    break;
            } 
            #endregion

            FillCombo();
            LabelClear();
            EnableDisable(mode);           
        }//btnUpdate_Click

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The domain is captured before the mode change, since DeleteSite finds the record by
            // this old value.
            oldDomen = txtDomen.Text.ToString();

            #region Namestanje moda na brisanje i menjanje labela koja prikazuje mod
            mode = "Brisanje";
            switch (lang)
            {
                case "en":
                    lblModeText.Text="Delete";
                    break;
                case "sr":
                    lblModeText.Text = "Brisanje";
                    break;
            }
            #endregion
            
            LabelClear();
            EnableDisable(mode);
           
        } //btnDelete_Click
       
        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK acts only when every required field is filled; on a failed check the mode stays
            // unchanged so the user can correct the input.
            if (ValidateInput() == 0)
            {
                try
                {
                    dtSiteServer = new DataTable();
                    dtSiteRemote = new DataTable();
                    
                    // Both lookups go from the names shown in the combo boxes to rows of cBaza;
                    // Rows[0] is read below, so an unknown name yields an exception that the catch
                    // turns into a message box.
                    dtSiteServer = baza.selectNameServer(cmbServer.Text.ToString());
                    dtSiteRemote = baza.selectNameRemote(cmbRemote.Text.ToString());
                    switch (lang)
                    {
                        case "en":
                            switch (mode)
                            {
                                case "Unos":
                                    baza.InsertSite(dtSiteServer.Rows[0].ItemArray[0].ToString(), dtSiteRemote.Rows[0].ItemArray[0].ToString(), txtDomen.Text.ToString(), txtEmail.Text.ToString(), txtImeKorisnika.Text.ToString(), lang);
                                    break;
                                case "Izmena":
                                    if (MessageBox.Show("Do you really want to change the data?", "Confirm update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        baza.UpdateSite(oldDomen, txtDomen.Text.ToString(), dtSiteServer.Rows[0].ItemArray[0].ToString(), dtSiteRemote.Rows[0].ItemArray[0].ToString(), txtEmail.Text.ToString(), txtImeKorisnika.Text, lang);
                                    }
                                    break;
                                case "Brisanje":
                                    if (MessageBox.Show("Do you really want to delete the data?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        baza.DeleteSite(oldDomen, lang);
                                        // Stepping rowNumber back keeps it inside the shrunken
                                        // table, so moving to the next record after a delete lands
                                        // on the record that followed the deleted one; deleting at
                                        // row 0 leaves rowNumber at -1.
                                        rowNumber--; Empty();
                                    }
                                    break;
                            }
                            break;
                        case "sr":
                            switch (mode)
                            {
                                case "Unos":
                                    baza.InsertSite(dtSiteServer.Rows[0].ItemArray[0].ToString(), dtSiteRemote.Rows[0].ItemArray[0].ToString(), txtDomen.Text.ToString(), txtEmail.Text.ToString(), txtImeKorisnika.Text.ToString(), lang);
                                    break;
                                case "Izmena":
                                    if (MessageBox.Show("Da li stvarno želite da izmenite podatke?", "Confirm update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        baza.UpdateSite(oldDomen, txtDomen.Text.ToString(), dtSiteServer.Rows[0].ItemArray[0].ToString(), dtSiteRemote.Rows[0].ItemArray[0].ToString(), txtEmail.Text.ToString(), txtImeKorisnika.Text.ToString(), lang);
                                    }
                                    break;
                                case "Brisanje":
                                    if (MessageBox.Show("Da li stvarno želite da obrišete podatke?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        baza.DeleteSite(oldDomen, lang);
                                        rowNumber--; Empty();
                                    }
                                    break;
                            }
                            break;
                    }
                    

                    dtSiteServer.Dispose();
                    dtSiteRemote.Dispose();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                // The form returns to view mode after OK even when the database call threw,
                // because the catch only shows the message.
                mode = "Pregled";
                switch (lang)
                {
                    case "en":
                        lblModeText.Text = "View";
                        break;
                    case "sr":
                        lblModeText.Text = "Pregled";
                        break;
                }
                
                EnableDisable(mode);
            }//ValidateINput==0
        }//btnOK_Click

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
            }
            LabelClear();
            EnableDisable(mode);
            // Cancel reloads the current row from the database, which discards unsaved edits and
            // refills fields that insert had cleared.
            TextBoxFill(rowNumber);
        }//
        #endregion

        //Metoda za popunjavanje tekst boxova
        private void TextBoxFill(int rowNo)
        {
            //Pokusaj ubacivanja u tekst boxove
            try
            {

                //instaciranje objekta klase cBaza, kao parametar prosledjujemo putanju
                baza = new cBaza(path);

                // SelectSite is called twice, once as the null check and once to fill dtSite, so
                // the database is read twice per navigation.
                if (baza.SelectSite() == null)
                {
                    switch (lang)
                    {
                        case "en":
                            MessageBox.Show("Insert website information here.");
                            break;
                        case "sr":
                            MessageBox.Show("Unesite podatke o sajtovima.");
                            break;
                    }
                }
                else
                {
                    //popunjavanje tabele podacima o sajtovima
                    dtSiteServer = new DataTable();
                    dtSiteRemote = new DataTable();
                    dtSite = baza.SelectSite();
                    //uzimanje broja redova tabele
                    maxRowNum = dtSite.Rows.Count;

                    //pozivanje funkcije za selektovanje ID servera i smestanje rezultata u tabelu
                    dtSiteServer = baza.selectIdServer(dtSite.Rows[rowNo].ItemArray[1].ToString());
                    //pozivanje funkcije za selektovanje ID remote servera i smestanje rezultata u tabelu
                    dtSiteRemote = baza.selectIdRemote(dtSite.Rows[rowNo].ItemArray[2].ToString());

                    //popunjavanje textboxova vrednostima iz tabele
                    txtDomen.Text = dtSite.Rows[rowNo].ItemArray[3].ToString();
                    // Only Text is set here; the combo boxes have no items until FillCombo runs in
                    // insert or edit mode.
                    cmbServer.Text = dtSiteServer.Rows[0].ItemArray[1].ToString();
                    cmbRemote.Text = dtSiteRemote.Rows[0].ItemArray[1].ToString();
                    txtEmail.Text = dtSite.Rows[rowNo].ItemArray[4].ToString();
                    txtImeKorisnika.Text = dtSite.Rows[rowNo].ItemArray[5].ToString();

                    //oslobadjanje resursa tabela
                    dtSiteServer.Dispose();
                    dtSiteRemote.Dispose();

                }//else

            }//try
            catch (Exception ex)
            {
                //prikaz greske
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }//TextBoxFill

        //metoda vrsi Validaciju korisnickog unosa
        private int ValidateInput()
        {
            // Old messages are cleared first so only the fields failing now are marked. The
            // messages are always in Serbian, whatever the language setting.
            LabelClear();
            int validation = 0;
            //validacija
            if (txtDomen.Text.ToString().Length == 0) //Ukoliko nema unetog podatka u texboxu
            {
                lblDomenValidate.Text = "Unesite domen!";
                validation = 1; //provera da li je neuspesna validacija
            }

            if (cmbServer.Text.ToString().Length == 0) //Ukoliko nema unetog podatka u combo boxu
            {
                lblNameSValidate.Text = "Odaberite id servera!";
                validation = 1; //provera da li je neuspesna validacija
            }
            if (cmbRemote.Text.ToString().Length == 0) //Ukoliko nema unetog podatka u combo boxu
            {
                lblNameRValidate.Text = "Odaberite id udaljenog servera!";
                validation = 1; //provera da li je neuspesna validacija
            }
            if (txtEmail.Text.ToString().Length == 0) //Ukoliko nema unetog podatka u texboxu
            {
                lblEmailValidate.Text = "Unesite email!";
                validation = 1; //provera da li je neuspesna validacija
            }


            // Returns 0 when every required field is filled and 1 otherwise; the user name is
            // optional.
            return validation;
        }//ValidateInput()

        //Metoda za omogucavanje editovanja polja u formi, zavisi od moda u kom se nalazimo
        private void EnableDisable(string formMode)
        {
            switch (mode)
            {
                // View mode locks the fields and leaves navigation enabled; insert, edit and
                // delete lock navigation and enable only OK and Cancel, so no record change can
                // happen with an operation pending.
                case "Pregled":
                    txtDomen.Enabled = false;
                    cmbServer.Enabled = false;
                    cmbRemote.Enabled = false;
                    txtEmail.Enabled = false;
                    txtImeKorisnika.Enabled = false;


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
                    txtDomen.Enabled = true;
                    cmbServer.Enabled = true;
                    cmbRemote.Enabled = true;
                    txtEmail.Enabled = true;
                    txtImeKorisnika.Enabled = true;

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

                // Delete shows the record read-only, so the user confirms exactly what is being
                // removed.
                case "Brisanje":
                    txtDomen.Enabled = false;
                    cmbServer.Enabled = false;
                    cmbRemote.Enabled = false;
                    txtEmail.Enabled = false;
                    txtImeKorisnika.Enabled = false;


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
            }
        }//EnableDisable(string formMode)

        //metoda vrsi brisanje sadrzaja tekst boksova
        private void Empty()
        {
            // Clearing Text does not remove combo box items; those are cleared separately in the
            // insert and edit handlers.
            txtDomen.Text = "";
            cmbServer.Text = "";
            cmbRemote.Text = "";
            txtEmail.Text = "";
            txtImeKorisnika.Text = "";
        }//Empty()

        /// <summary>
        /// Metoda za popunjavanje comboboxova
        /// </summary>
        private void FillCombo()
        {
            try
            {
                if (baza.SelectServer() == null)
                    MessageBox.Show("Nema podataka o serverima u bazi");
                else
                {
                    dtServer = baza.SelectServer();
                    //popunjavanja combo boxa podacima o nazivima servera
                    for (int c = 0; c < dtServer.Rows.Count; c++)
                    {
                        // Every server id costs one extra query to get its name, which is column 1
                        // of the result.
                        dtServerName = new DataTable();
                        dtServerName = baza.selectIdServer(dtServer.Rows[c].ItemArray[0].ToString());
                        cmbServer.Items.Add(dtServerName.Rows[0].ItemArray[1].ToString());
                        dtServerName.Dispose();

                    }

                    // In edit mode no index is selected, so the combo box keeps the server name of
                    // the record being edited; in insert mode the first server is preselected, and
                    // an empty table makes this index throw into the catch.
                    if (mode != "Izmena")
                        cmbServer.SelectedIndex = 0;

                }


                if (baza.SelectRemote() == null)
                    MessageBox.Show("Nema podataka o remote serveru u bazi");
                else
                {
                    dtRemote = baza.SelectRemote();
                    //popunjavanja combo boxa podacima o nazivima udaljenih servera
                    for (int c = 0; c < dtRemote.Rows.Count; c++)
                    {
                        dtRemoteName = new DataTable();
                        // Unlike the server loop, these per-row tables are not disposed.
                        dtRemoteName = baza.selectIdRemote(dtRemote.Rows[c].ItemArray[0].ToString());
                        cmbRemote.Items.Add(dtRemoteName.Rows[0].ItemArray[1].ToString());
                    }

                    if (mode != "Izmena")
                        cmbRemote.SelectedIndex = 0;

                }

            }//try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }//FillCombo

        /// <summary>
        /// Empties the four validation labels; it is called on every mode change so messages from
        /// an earlier attempt do not remain.
        /// </summary>
        private void LabelClear()
        {
            lblDomenValidate.Text = "";
            lblNameSValidate.Text = "";
            lblNameRValidate.Text = "";
            lblEmailValidate.Text = "";
          
        }//LabelClear()

        #endregion

        #region Eventovi za prelazak fokusa izmedju tekst boksova prilikom unosa pritiskom na taster Enter

        //pritiskom enter-a na texboksu za domen, vrsi se prelazak fokusa na combo box za server
        private void txtDomen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so Enter moves focus through the fields in the same order
            // they are validated.
            if (e.KeyChar == '\r')
            {
                cmbServer.Focus();
            }
        }//txtDomen_KeyPress



        //pritiskom enter-a na combo boxu za server, cursor prelazi na combo box za udaljeni server
        private void cmbServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbRemote.Focus();
            }
        }//cmbServer_KeyPress

        //pritiskom enter-a na combo boxu za naziv udaljenog servera, cursor prelazi na textbox za email
        private void cmbRemote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmail.Focus();
            }
        }//cmbRemote_KeyPress



        //pritiskom enter-a na textbox-u za email, cursor prelazi na dugme OK
        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnOK.Focus();
            }
        }//txtEmail_KeyPress

        #endregion

       
    }//Klasa frmSajt
}//Namespace Backup
