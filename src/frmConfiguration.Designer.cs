namespace Backup
{
    partial class frmConfiguration
    {
        private System.Windows.Forms.RadioButton rdbNormal;
        private System.Windows.Forms.RadioButton rdbSlow;
        private System.Windows.Forms.RadioButton rdbSlowest;
        private System.Windows.Forms.RadioButton rdbSerbian;
        private System.Windows.Forms.RadioButton rdbEnglish;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnBekapDatabase;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.rdbNormal = new System.Windows.Forms.RadioButton();
            this.rdbSlow = new System.Windows.Forms.RadioButton();
            this.rdbSlowest = new System.Windows.Forms.RadioButton();
            this.rdbEnglish = new System.Windows.Forms.RadioButton();
            this.rdbSerbian = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBekapDatabase = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbNormal
            // 
            resources.ApplyResources(this.rdbNormal, "rdbNormal");
            this.rdbNormal.Checked = true;
            this.rdbNormal.Name = "rdbNormal";
            this.rdbNormal.TabStop = true;
            this.rdbNormal.UseVisualStyleBackColor = true;
            // 
            // rdbSlow
            // 
            resources.ApplyResources(this.rdbSlow, "rdbSlow");
            this.rdbSlow.Name = "rdbSlow";
            this.rdbSlow.TabStop = true;
            this.rdbSlow.UseVisualStyleBackColor = true;
            // 
            // rdbSlowest
            // 
            resources.ApplyResources(this.rdbSlowest, "rdbSlowest");
            this.rdbSlowest.Name = "rdbSlowest";
            this.rdbSlowest.TabStop = true;
            this.rdbSlowest.UseVisualStyleBackColor = true;
            // 
            // rdbEnglish
            // 
            resources.ApplyResources(this.rdbEnglish, "rdbEnglish");
            this.rdbEnglish.Checked = true;
            this.rdbEnglish.Name = "rdbEnglish";
            this.rdbEnglish.TabStop = true;
            this.rdbEnglish.UseVisualStyleBackColor = true;
            // 
            // rdbSerbian
            // 
            resources.ApplyResources(this.rdbSerbian, "rdbSerbian");
            this.rdbSerbian.Name = "rdbSerbian";
            this.rdbSerbian.TabStop = true;
            this.rdbSerbian.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbSerbian);
            this.groupBox1.Controls.Add(this.rdbEnglish);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbSlowest);
            this.groupBox2.Controls.Add(this.rdbSlow);
            this.groupBox2.Controls.Add(this.rdbNormal);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::Backup.Properties.Resources.apply;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnRestore);
            this.groupBox3.Controls.Add(this.btnBekapDatabase);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnRestore
            // 
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBekapDatabase
            // 
            resources.ApplyResources(this.btnBekapDatabase, "btnBekapDatabase");
            this.btnBekapDatabase.Name = "btnBekapDatabase";
            this.btnBekapDatabase.UseVisualStyleBackColor = true;
            this.btnBekapDatabase.Click += new System.EventHandler(this.btnBekapDatabase_Click);
            // 
            // frmConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConfiguration";
            this.Load += new System.EventHandler(this.frmConfiguration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
