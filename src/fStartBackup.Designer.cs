namespace Backup
{
    partial class fStartBackup
    {
        private System.Windows.Forms.WebBrowser webBrw;
        private System.Windows.Forms.TextBox txtBckString;
        private System.Windows.Forms.Timer timerBackup;
        private System.Windows.Forms.Timer timerSwitchaccount;
        private System.Windows.Forms.Timer timerDofullbackup;
        private System.Windows.Forms.Label lblProgres;
        private System.Windows.Forms.Label lblServerName;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStartBackup));
            this.webBrw = new System.Windows.Forms.WebBrowser();
            this.txtBckString = new System.Windows.Forms.TextBox();
            this.timerBackup = new System.Windows.Forms.Timer(this.components);
            this.timerSwitchaccount = new System.Windows.Forms.Timer(this.components);
            this.timerDofullbackup = new System.Windows.Forms.Timer(this.components);
            this.lblProgres = new System.Windows.Forms.Label();
            this.lblServerName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // webBrw
            // 
            resources.ApplyResources(this.webBrw, "webBrw");
            this.webBrw.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrw.Name = "webBrw";
            // 
            // txtBckString
            // 
            resources.ApplyResources(this.txtBckString, "txtBckString");
            this.txtBckString.Name = "txtBckString";
            // 
            // timerBackup
            // 
            this.timerBackup.Enabled = true;
            this.timerBackup.Interval = 1;
            this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);
            // 
            // timerSwitchaccount
            // 
            this.timerSwitchaccount.Interval = 1;
            this.timerSwitchaccount.Tick += new System.EventHandler(this.timerSwitchaccount_Tick);
            // 
            // timerDofullbackup
            // 
            this.timerDofullbackup.Interval = 1;
            this.timerDofullbackup.Tick += new System.EventHandler(this.timerDofullbackup_Tick);
            // 
            // lblProgres
            // 
            resources.ApplyResources(this.lblProgres, "lblProgres");
            this.lblProgres.Name = "lblProgres";
            // 
            // lblServerName
            // 
            resources.ApplyResources(this.lblServerName, "lblServerName");
            this.lblServerName.Name = "lblServerName";
            // 
            // fStartBackup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblServerName);
            this.Controls.Add(this.lblProgres);
            this.Controls.Add(this.txtBckString);
            this.Controls.Add(this.webBrw);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fStartBackup";
            this.Load += new System.EventHandler(this.fStartBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
