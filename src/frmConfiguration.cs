/*
 * Lets the user choose the working speed and the interface language, stored through cBaza as the
 * "Brzina" and "Jezik" settings. It also copies BackupData.db from the executable's folder into a
 * dated export folder, or back from a chosen file. Load creates the cBaza and preloads the radio
 * buttons from settings rows 9 (language) and 10 (speed). Save writes both settings back and, only
 * when both updates return 1, relocalizes the form and uses the new language for later messages.
 * The speed codes "1" to "3" saved here are the values fStartBackup reads to choose its timer
 * intervals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace Backup
{
    public partial class frmConfiguration : Form
    {
        private IContainer components = null;
        DataTable dtSettings = new DataTable();
        /// <summary>
        /// Created in Load; the save handler calls it, so saving works only after the form has
        /// loaded.
        /// </summary>
        cBaza baza;

        private string path;
        private string lang;
        /// <summary>
        /// Filled by the save handler. PreloadSettings declares locals with the same names as these
        /// two fields, so loading the form does not change the fields.
        /// </summary>
        private string brzina;
        private string jezik;


        public frmConfiguration(string exePath, string language)
        {
            lang = language;
            path = exePath;
            InitializeComponent();
            // Must run after InitializeComponent, because it sets Text on controls created there.
            ChangeLanguage(lang);
        }

        /// <summary>
        /// Reapplies resources for the culture, then sets the title, radio-button and
        /// database-button texts for "en" or "sr". The loop reaches only top-level controls such as
        /// the group boxes, not the buttons inside them, so those texts are set explicitly here.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            foreach (Control control in this.Controls)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
                resources.ApplyResources(control, control.Name, new CultureInfo(language));
            }
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup Settings";
                    rdbNormal.Text = "Normal";
                    rdbSlow.Text = "Slow";
                    rdbSlowest.Text = "Slowest";
                    rdbEnglish.Text = "English";
                    rdbSerbian.Text = "Serbian";
                    btnBekapDatabase.Text = "Database backup";
                    btnRestore.Text = "Restore backup";
                    break;
                case "sr":
                    this.Text = "Easy CP Backup Podešavanja";
                    rdbNormal.Text = "Normalna";
                    rdbSlow.Text = "Spora";
                    rdbSlowest.Text = "Najsporija";
                    rdbEnglish.Text = "Engleski";
                    rdbSerbian.Text = "Srpski";
                    btnBekapDatabase.Text = "Izvoz podataka";
                    btnRestore.Text = "Uvoz podataka";
                    break;
            }
        }
        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            baza = new cBaza(path);
            PreloadSettings();
        }

        /// <summary>
        /// Row 9 holds the language code and row 10 the speed code. A value outside the listed
        /// cases leaves the designer defaults, English and Normal, checked.
        /// </summary>
        private void PreloadSettings()
        {
            dtSettings = baza.SelectSettings();
            //preuzimamo jezik
            string jezik = dtSettings.Rows[9].ItemArray[1].ToString();
            //i brzinu rada
            string brzina = dtSettings.Rows[10].ItemArray[1].ToString();
            switch (jezik)
            {
               
                case "en":
                    rdbEnglish.Checked = true;
                    break;
                case "sr":
                    rdbSerbian.Checked = true;
                    break;
            }
            switch (brzina)
            {
                case "1":
                    rdbNormal.Checked = true;
                    break;
                case "2":
                    rdbSlow.Checked = true;
                    break;
                case "3":
                    rdbSlowest.Checked = true;
                    break;

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Maps the radio buttons to codes: Normal gives "1", Slow gives "2" and anything else
            // "3"; English gives "en" and otherwise "sr".
            if (rdbNormal.Checked)
                brzina = "1";
            else if (rdbSlow.Checked)
                brzina = "2";
            else brzina = "3";

            if (rdbEnglish.Checked)
            {
                jezik = "en";
            }
            else jezik = "sr";

            int updateResult = baza.UpdateSettings(brzina, "Brzina");
            int updateResult2= baza.UpdateSettings(jezik, "Jezik");
            // Each update is expected to return 1. On success, lang switches before the message,
            // so the confirmation appears in the newly chosen language. The failure message uses
            // the previous language.
            if (updateResult == 1 && updateResult2 == 1)
            {
                ChangeLanguage(jezik);
                lang = jezik;
                switch (jezik)
                {
                    case "en":
                        MessageBox.Show("Data were entered!");
                        break;
                    case "sr":
                        MessageBox.Show("Podaci su upisani!");
                        break;
                }
            }
            else
            {
                switch (lang)
                {
                    case "en":
                        MessageBox.Show("Data not entered" );
                        break;
                    case "sr":
                        MessageBox.Show("Podaci nisu upisani" );
                        break;
                }
            }
            
        }


        /// <summary>
        /// Copies BackupData.db into DatabaseBackupFiles/&lt;year_month_day&gt; under the startup
        /// folder, creating that folder first. A copy made earlier the same day is overwritten. Any
        /// copy failure shows the localized error text.
        /// </summary>
        private void btnBekapDatabase_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "DatabaseBackupFiles", Date())))
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DatabaseBackupFiles", Date()));
            }
            try
            {
                File.Copy((Path.Combine(Application.StartupPath, "BackupData.db")), (Path.Combine(Application.StartupPath, "DatabaseBackupFiles", Date(), "BackupData.db")), true);
                switch (lang)
                {
                    case "en":
                        MessageBox.Show("Backup completed.");
                        break;
                    case "sr":
                        MessageBox.Show("Izvoz podataka je uspešno odrađen.");
                        break;
                }   
            }
            catch
            {
                switch (lang)
                {
                    case "en":
                        MessageBox.Show("Backup not completed.", "Something went wrong!");
                        break;
                    case "sr":
                        MessageBox.Show("Izvoz podataka nije odrađen.", "Nešto je pošlo naopako!");
                        break;
                }   
            }
        }

          /// <summary>
          /// Copies the chosen .db file over BackupData.db in the startup folder, replacing it.
          /// Cancelling the dialog changes nothing. The dialog opens in DatabaseBackupFiles, the
          /// folder where the export button puts its dated copies.
          /// </summary>
          private void btnRestore_Click(object sender, EventArgs e)
        {
            

            openFileDialog1.Filter = "Database (*.db)|*.db";
            openFileDialog1.Title = "Save database";
            openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "DatabaseBackupFiles");
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                try
                {
                    File.Copy(openFileDialog1.FileName, (Path.Combine(Application.StartupPath, "BackupData.db")), true);
                    switch (lang)
                    {
                        case "en":
                            MessageBox.Show("Database restored.", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case "sr":
                            MessageBox.Show("Uvoz podataka je urađen.", "Uvoz podataka!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }
                    
                }
                catch
                {
                    switch (lang)
                    {
                        case "en":
                            MessageBox.Show("Database hasn't been restored.", "Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case "sr":
                            MessageBox.Show("Uvoz podataka nije odrađen.", "Nešto je pošlo naopako!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same year_month_day stamp that fStartBackup uses for its log file name; here
        /// it names the export subfolder. The invariant-culture date part is month/day/year, so the
        /// pieces are cut at the first slash and by fixed widths after it.
        /// </summary>
        private string Date()
        {
            string datum = "";
            try
            {
                datum = System.DateTime.Now.ToString(CultureInfo.InvariantCulture);
                string month = datum.Substring(0, datum.IndexOf('/'));
                string day = datum.Substring((month.Length + 1), 2);
                string year = datum.Substring((day.Length + month.Length + 2), 4);
                if (day.Length == 1)
                {
                    day = "0" + day;
                }

                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                datum = year + "_" + month + "_" + day;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return datum;
        }


    }
}
