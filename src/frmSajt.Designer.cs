namespace Backup
{
    partial class frmSajt
    {
        private System.ComponentModel.IContainer components = null; //container za resurse

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSajt));
            this.txtDomen = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.cmbRemote = new System.Windows.Forms.ComboBox();
            this.lblDomen = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.lblNameRemote = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblFirst = new System.Windows.Forms.Label();
            this.lblPrevious = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblLast = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblModeText = new System.Windows.Forms.Label();
            this.lblDomenValidate = new System.Windows.Forms.Label();
            this.lblNameSValidate = new System.Windows.Forms.Label();
            this.lblNameRValidate = new System.Windows.Forms.Label();
            this.lblEmailValidate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImeKorisnika = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDataGrid = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDomen
            // 
            resources.ApplyResources(this.txtDomen, "txtDomen");
            this.txtDomen.Name = "txtDomen";
            this.txtDomen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDomen_KeyPress);
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail_KeyPress);
            // 
            // cmbServer
            // 
            resources.ApplyResources(this.cmbServer, "cmbServer");
            this.cmbServer.FormattingEnabled = true;
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbServer_KeyPress);
            // 
            // cmbRemote
            // 
            resources.ApplyResources(this.cmbRemote, "cmbRemote");
            this.cmbRemote.FormattingEnabled = true;
            this.cmbRemote.Name = "cmbRemote";
            this.cmbRemote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRemote_KeyPress);
            // 
            // lblDomen
            // 
            resources.ApplyResources(this.lblDomen, "lblDomen");
            this.lblDomen.Name = "lblDomen";
            // 
            // lblServer
            // 
            resources.ApplyResources(this.lblServer, "lblServer");
            this.lblServer.Name = "lblServer";
            // 
            // lblNameRemote
            // 
            resources.ApplyResources(this.lblNameRemote, "lblNameRemote");
            this.lblNameRemote.Name = "lblNameRemote";
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // lblFirst
            // 
            resources.ApplyResources(this.lblFirst, "lblFirst");
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Click += new System.EventHandler(this.lblFirst_Click);
            // 
            // lblPrevious
            // 
            resources.ApplyResources(this.lblPrevious, "lblPrevious");
            this.lblPrevious.Name = "lblPrevious";
            this.lblPrevious.Click += new System.EventHandler(this.lblPrevious_Click);
            // 
            // lblNext
            // 
            resources.ApplyResources(this.lblNext, "lblNext");
            this.lblNext.Name = "lblNext";
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblLast
            // 
            resources.ApplyResources(this.lblLast, "lblLast");
            this.lblLast.Name = "lblLast";
            this.lblLast.Click += new System.EventHandler(this.lblLast_Click);
            // 
            // lblMode
            // 
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.Name = "lblMode";
            // 
            // lblModeText
            // 
            resources.ApplyResources(this.lblModeText, "lblModeText");
            this.lblModeText.Name = "lblModeText";
            // 
            // lblDomenValidate
            // 
            resources.ApplyResources(this.lblDomenValidate, "lblDomenValidate");
            this.lblDomenValidate.Name = "lblDomenValidate";
            // 
            // lblNameSValidate
            // 
            resources.ApplyResources(this.lblNameSValidate, "lblNameSValidate");
            this.lblNameSValidate.Name = "lblNameSValidate";
            // 
            // lblNameRValidate
            // 
            resources.ApplyResources(this.lblNameRValidate, "lblNameRValidate");
            this.lblNameRValidate.Name = "lblNameRValidate";
            // 
            // lblEmailValidate
            // 
            resources.ApplyResources(this.lblEmailValidate, "lblEmailValidate");
            this.lblEmailValidate.Name = "lblEmailValidate";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtImeKorisnika
            // 
            resources.ApplyResources(this.txtImeKorisnika, "txtImeKorisnika");
            this.txtImeKorisnika.Name = "txtImeKorisnika";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::Backup.Properties.Resources.exit;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDataGrid
            // 
            resources.ApplyResources(this.btnDataGrid, "btnDataGrid");
            this.btnDataGrid.Name = "btnDataGrid";
            this.btnDataGrid.UseVisualStyleBackColor = true;
            this.btnDataGrid.Click += new System.EventHandler(this.btnDataGrid_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // frmSajt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDataGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtImeKorisnika);
            this.Controls.Add(this.lblEmailValidate);
            this.Controls.Add(this.lblNameRValidate);
            this.Controls.Add(this.lblNameSValidate);
            this.Controls.Add(this.lblDomenValidate);
            this.Controls.Add(this.lblModeText);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblPrevious);
            this.Controls.Add(this.lblFirst);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblNameRemote);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.lblDomen);
            this.Controls.Add(this.cmbRemote);
            this.Controls.Add(this.cmbServer);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtDomen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSajt";
            this.Load += new System.EventHandler(this.frmSajt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDomen;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.ComboBox cmbRemote;
        private System.Windows.Forms.Label lblDomen;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label lblNameRemote;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.Label lblPrevious;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblLast;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblModeText;
        private System.Windows.Forms.Label lblDomenValidate;
        private System.Windows.Forms.Label lblNameSValidate;
        private System.Windows.Forms.Label lblNameRValidate;
        private System.Windows.Forms.Label lblEmailValidate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtImeKorisnika;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDataGrid;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnInsert;
    }
}
