/*
 * Lists the .log files found in a folder, shows the text of the chosen file and deletes the chosen
 * file after a yes/no prompt. The constructor stores the folder and a language code, builds the
 * controls, then reapplies localized resources and the title for that code. On load the combo box
 * is filled in reverse of the order GetFiles returns, and selecting its first entry triggers
 * reading that file into the text box.
 */
using System;
using System.IO;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Backup
{
    public class frmWorkLog : Form
    {
        private ComboBox cmbLogFiles;
        private Label lblChoseLogFile;
        private TextBox txtLogContext;
        private Button btnDeleteLog;

        private String path = null;
        private String lang = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// exePath is the folder searched for logs, and language must be a culture name CultureInfo
        /// accepts. InitializeComponent has to run first because ChangeLanguage walks the controls
        /// it creates.
        /// </summary>
        public frmWorkLog(String exePath, String language)
        {
            this.path = exePath;
            this.lang = language;
            InitializeComponent();

            ChangeLanguage(lang);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkLog));
            this.cmbLogFiles = new System.Windows.Forms.ComboBox();
            this.lblChoseLogFile = new System.Windows.Forms.Label();
            this.txtLogContext = new System.Windows.Forms.TextBox();
            this.btnDeleteLog = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbLogFiles
            // 
            resources.ApplyResources(this.cmbLogFiles, "cmbLogFiles");
            this.cmbLogFiles.FormattingEnabled = true;
            this.cmbLogFiles.Name = "cmbLogFiles";
            this.cmbLogFiles.SelectedIndexChanged += new System.EventHandler(this.cmbLogFiles_SelectedIndexChanged);
            // 
            // lblChoseLogFile
            // 
            resources.ApplyResources(this.lblChoseLogFile, "lblChoseLogFile");
            this.lblChoseLogFile.Name = "lblChoseLogFile";
            // 
            // txtLogContext
            // 
            resources.ApplyResources(this.txtLogContext, "txtLogContext");
            this.txtLogContext.Name = "txtLogContext";
            // 
            // btnDeleteLog
            // 
            resources.ApplyResources(this.btnDeleteLog, "btnDeleteLog");
            this.btnDeleteLog.Name = "btnDeleteLog";
            this.btnDeleteLog.UseVisualStyleBackColor = true;
            this.btnDeleteLog.Click += new System.EventHandler(this.btnDeleteLog_Click);
            // 
            // frmWorkLog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDeleteLog);
            this.Controls.Add(this.txtLogContext);
            this.Controls.Add(this.lblChoseLogFile);
            this.Controls.Add(this.cmbLogFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmWorkLog";
            this.Load += new System.EventHandler(this.frmWorkLog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void ChangeLanguage(String language)
        {
            //
            // Resource manager for changing
            // language between system default 
            // and optional language
            //
            foreach (Control c in this.Controls)
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWorkLog));
                // Only direct children of the form are reapplied, and each is looked up by the
                // Name set in InitializeComponent.
                resources.ApplyResources(c, c.Name, new CultureInfo(language));
            }

            // Only "en" and "sr" set a title here; any other code keeps the title from the
            // resources.
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup - Work Log";
                    break;
                case "sr":
                    this.Text = "Easy CP Backup - Dnevnik Rada";
                    break;
            }
        }

        private void frmWorkLog_Load(object sender, EventArgs e)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            // GetUpperBound(0) is the file count minus one, so three files give 2 and add items 2,
            // 1, 0, while an empty folder gives -1 and adds nothing.
            int index = dirInfo.GetFiles("*.log").GetUpperBound(0);

            for (int i = index; i >= 0; i--)
            {
                cmbLogFiles.Items.Add(dirInfo.GetFiles("*.log").GetValue(i));
            }

            // Setting SelectedIndex raises SelectedIndexChanged, which loads the file.
            if (index > -1)
                cmbLogFiles.SelectedIndex = 0;
        }

        private void cmbLogFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null after a delete clears the selection.
            if (cmbLogFiles.SelectedItem == null)
                return;

            StreamReader sr = new StreamReader(Path.Combine(path, cmbLogFiles.SelectedItem.ToString()));
            txtLogContext.Text = sr.ReadToEnd();
            sr.Close();
        }

        private void btnDeleteLog_Click(object sender, EventArgs e)
        {
            try
            {
                // For a language other than "en" or "sr", no prompt appears and nothing is
                // deleted.
                switch (this.lang)
                {
                    case "en":
                        if (MessageBox.Show("Do you really want to delete the data?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // With no file selected this throws, and the empty catch below ends
                            // the handler silently.
                            File.Delete(System.IO.Path.Combine(path, cmbLogFiles.SelectedItem.ToString()));
                            cmbLogFiles.Items.Remove(cmbLogFiles.SelectedItem);
                            // Clearing the selection fires the change handler, which returns at
                            // its null check.
                            cmbLogFiles.SelectedIndex = -1;
                            txtLogContext.Text = "";
                        }
                        break;

                    case "sr":
                        if (MessageBox.Show("Da li stvarno želite da obrišete podatke?", "Potvrdi brisanje", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            File.Delete(System.IO.Path.Combine(path, cmbLogFiles.SelectedItem.ToString()));
                            cmbLogFiles.Items.Remove(cmbLogFiles.SelectedItem);
                            cmbLogFiles.SelectedIndex = -1;
                            txtLogContext.Text = "";
                        }
                        break;
                }

            }
            catch (Exception)
            {
            }
        }
    }
}
