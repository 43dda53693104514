namespace Backup
{
    /// <summary>
    /// Lists the websites through SelectSite2, the join written for this grid, in the grid form
    /// that frmServerDataGrid builds. A click on a row sets RowIndex and closes the form.
    /// </summary>
    public class frmSiteDataGrids : frmServerDataGrid
    {
        public frmSiteDataGrids(string exePath, string language)
            : base(new cBaza(exePath).SelectSite2(), language, "Easy CP Backup - Websites", "Easy CP Backup - Sajtovi")
        {
            this.Name = "frmSiteDataGrids";
        }
    }
}
