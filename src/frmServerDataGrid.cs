/*
 * Shows a DataTable read-only in a grid, and after the dialog closes hands the chosen row back
 * through the public RowIndex field. The public constructor loads the table itself from a new
 * cBaza. The protected one accepts any table and a pair of titles, which lets a subclass reuse the
 * layout. A language other than "en" or "sr" leaves the title and the Close button without text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Backup
{
    /// <summary>
    /// Lists the servers in SelectServer's order, the order frmServer's TextBoxFill indexes. A
    /// click on a row sets RowIndex and closes the form; Close leaves RowIndex at -1.
    /// frmSiteDataGrids shows its own table through the same form.
    /// </summary>
    public class frmServerDataGrid : Form
    {
        private DataGridView dgvData;
        private Button btnClose;
        private DataTable dtData;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is a public field rather than a dialog result, and only a row click sets it.
        /// Callers check for -1 before indexing their own table with it.
        /// </summary>
        public int RowIndex = -1;

        public frmServerDataGrid(string exePath, string language)
            : this(new cBaza(exePath).SelectServer(), language, "Easy CP Backup - Servers", "Easy CP Backup - Serveri")
        {
        }

        protected frmServerDataGrid(DataTable table, string language, string titleEn, string titleSr)
        {
            InitializeComponent();
            // The table is kept so the click handler can find a row's position in this same table,
            // independent of the grid's display order.
            dtData = table;
            dgvData.DataSource = dtData;
            switch (language)
            {
                case "en":
                    this.Text = titleEn;
                    btnClose.Text = "Close";
                    break;
                case "sr":
                    this.Text = titleSr;
                    btnClose.Text = "Zatvori";
                    break;
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives -1. The row is looked up through its DataRow, so a
            // sorted grid still returns the index in the table's own order.
            if (e.RowIndex < 0) return;
            RowIndex = dtData.Rows.IndexOf(((DataRowView)dgvData.Rows[e.RowIndex].DataBoundItem).Row);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Location = new System.Drawing.Point(12, 12);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(560, 300);
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(472, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmServerDataGrid
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmServerDataGrid";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
