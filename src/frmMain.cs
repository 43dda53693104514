/*
 * Shows the program's main menu of six buttons. The constructor labels them in the language stored
 * in Settings, and each click opens one dialog form modally, then disposes it. Language() opens a
 * new cBaza and rereads Settings on every call, so a language changed in the settings form reaches
 * the next form opened. The main window's own labels keep the language read when it was built.
 */
using System;
using System.Windows.Forms;

namespace Backup
{
    /// <summary>
    /// The main window. Each button opens one form as a dialog, with the program's folder and the
    /// language that Settings holds at the time of the click.
    /// </summary>
    public class frmMain : Form
    {
        private Button btnServer;
        private Button btnRemote;
        private Button btnSajt;
        private Button btnConfiguration;
        private Button btnWorkLog;
        private Button btnStartBackup;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
            // This runs after InitializeComponent because ChangeLanguage writes to the buttons it
            // creates. A language other than "en" or "sr" matches no case, and since
            // InitializeComponent sets no text, the buttons stay blank.
            ChangeLanguage(Language());
        }

        /// <summary>
        /// Row 9 of Settings holds the language, read the way frmConfiguration reads it.
        /// </summary>
        private string Language()
        {
            cBaza baza = new cBaza(Application.StartupPath);
            // Index 9 is a row position, not a key, so inserting, removing or reordering rows in
            // Settings changes which value is read. Column 1 holds the value. With fewer than ten
            // rows this throws, and from the constructor the exception leaves frmMain unbuilt.
            return baza.SelectSettings().Rows[9].ItemArray[1].ToString();
        }

        private void ChangeLanguage(string language)
        {
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup";
                    btnServer.Text = "Servers";
                    btnRemote.Text = "Remote servers";
                    btnSajt.Text = "Websites";
                    btnConfiguration.Text = "Settings";
                    btnWorkLog.Text = "Work log";
                    btnStartBackup.Text = "Start backup";
                    break;
                case "sr":
                    this.Text = "Easy CP Backup";
                    btnServer.Text = "Serveri";
                    btnRemote.Text = "Udaljeni serveri";
                    btnSajt.Text = "Web sajtovi";
                    btnConfiguration.Text = "Podešavanja";
                    btnWorkLog.Text = "Dnevnik rada";
                    btnStartBackup.Text = "Pokreni backup";
                    break;
            }
        }

        private void btnServer_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog hides it but does not dispose it, so the using
            // block disposes it once ShowDialog returns. The same pattern is used in every handler
            // below.
            using (frmServer form = new frmServer(Application.StartupPath, Language())) form.ShowDialog();
        }

        private void btnRemote_Click(object sender, EventArgs e)
        {
            using (frmRemote form = new frmRemote(Application.StartupPath, Language())) form.ShowDialog();
        }

        private void btnSajt_Click(object sender, EventArgs e)
        {
            using (frmSajt form = new frmSajt(Application.StartupPath, Language())) form.ShowDialog();
        }

        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            using (frmConfiguration form = new frmConfiguration(Application.StartupPath, Language())) form.ShowDialog();
        }

        private void btnWorkLog_Click(object sender, EventArgs e)
        {
            using (frmWorkLog form = new frmWorkLog(Application.StartupPath, Language())) form.ShowDialog();
        }

        private void btnStartBackup_Click(object sender, EventArgs e)
        {
            using (fStartBackup form = new fStartBackup(Application.StartupPath, Language())) form.ShowDialog();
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
        /// Buttons are placed 36 pixels apart starting at y = 12. The sixth (index 5) starts at 192
        /// and ends at 222, inside the 234-pixel-high client area. Tab order follows the array
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnServer = new System.Windows.Forms.Button();
            this.btnRemote = new System.Windows.Forms.Button();
            this.btnSajt = new System.Windows.Forms.Button();
            this.btnConfiguration = new System.Windows.Forms.Button();
            this.btnWorkLog = new System.Windows.Forms.Button();
            this.btnStartBackup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // One button a form, in a column.
            // 
            Button[] buttons = { btnServer, btnRemote, btnSajt, btnConfiguration, btnWorkLog, btnStartBackup };
            for (int b = 0; b < buttons.Length; b++)
            {
                buttons[b].Location = new System.Drawing.Point(12, 12 + b * 36);
                buttons[b].Size = new System.Drawing.Size(200, 30);
                buttons[b].TabIndex = b;
            }
            this.btnServer.Name = "btnServer";
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            this.btnRemote.Name = "btnRemote";
            this.btnRemote.Click += new System.EventHandler(this.btnRemote_Click);
            this.btnSajt.Name = "btnSajt";
            this.btnSajt.Click += new System.EventHandler(this.btnSajt_Click);
            this.btnConfiguration.Name = "btnConfiguration";
            this.btnConfiguration.Click += new System.EventHandler(this.btnConfiguration_Click);
            this.btnWorkLog.Name = "btnWorkLog";
            this.btnWorkLog.Click += new System.EventHandler(this.btnWorkLog_Click);
            this.btnStartBackup.Name = "btnStartBackup";
            this.btnStartBackup.Click += new System.EventHandler(this.btnStartBackup_Click);
            // 
            // frmMain
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(224, 234);
            this.Controls.AddRange(buttons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.ResumeLayout(false);
        }
    }
}
