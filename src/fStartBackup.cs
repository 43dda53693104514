/*
 * Runs an unattended backup through an embedded web browser, working through every stored server
 * and, for each server, every site, with three timers handing control to one another. timerBackup
 * logs into the next server by navigating to a login URL. timerSwitchaccount then navigates to the
 * account switch page for the next site, and timerDofullbackup sends a full-backup request built
 * from that site's remote destination row before handing back to timerSwitchaccount. All three
 * tick handlers read the server index i, the site index j and the DataTables loaded for the
 * current server, so only one timer runs at a time. Progress goes to a per-day log file, and the
 * form closes after the last server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using System.IO;

namespace Backup
{
    public partial class fStartBackup : Form
    {
         private IContainer components = null;
         private String path;
         DataTable dtServer;
         DataTable dtSite;
         DataTable dtRemote;
         private cBaza baza;
         /// <summary>
         /// i is the current row in dtServer and j the current row in dtSite. Both are static, so
         /// every instance of the form shares them. Load resets both to -1 so that the first tick
         /// moves to row 0.
         /// </summary>
         private static int i;
         private static int j;
         private string lang;
         /// <summary>
         /// Holds the last URL built by the switch-account or full-backup step.
         /// </summary>
         private string postString;


        /// <summary>
        /// Reads the speed code from row 10 of the settings table and takes the three timer
        /// intervals, in milliseconds, from three consecutive rows for that speed. For example,
        /// speed "2" uses rows 3, 4 and 5 for timerBackup, timerSwitchaccount and
        /// timerDofullbackup. For any other speed value the intervals stay at the 1 ms set in
        /// InitializeComponent, and Int32.Parse throws if a row's second column is not an integer.
        /// </summary>
        public fStartBackup(string exePath,string language)
        {
            lang = language;
            path = exePath;
            InitializeComponent();
            // ChangeLanguage has to come after InitializeComponent, because it reapplies resources
            // to the controls that call creates.
            ChangeLanguage(lang);
            baza = new cBaza(path);
            DataTable dtSettings = baza.SelectSettings();
            string brzina = dtSettings.Rows[10].ItemArray[1].ToString();
            switch (brzina)
            {
                case "1":
                    timerBackup.Interval = Int32.Parse(dtSettings.Rows[0].ItemArray[1].ToString());
                    timerSwitchaccount.Interval = Int32.Parse(dtSettings.Rows[1].ItemArray[1].ToString());
                    timerDofullbackup.Interval = Int32.Parse(dtSettings.Rows[2].ItemArray[1].ToString());
                    break;
                case "2":
                    timerBackup.Interval = Int32.Parse(dtSettings.Rows[3].ItemArray[1].ToString());
                    timerSwitchaccount.Interval = Int32.Parse(dtSettings.Rows[4].ItemArray[1].ToString());
                    timerDofullbackup.Interval = Int32.Parse(dtSettings.Rows[5].ItemArray[1].ToString());
                    break;
                case "3":
                    timerBackup.Interval = Int32.Parse(dtSettings.Rows[6].ItemArray[1].ToString());
                    timerSwitchaccount.Interval = Int32.Parse(dtSettings.Rows[7].ItemArray[1].ToString());
                    timerDofullbackup.Interval = Int32.Parse(dtSettings.Rows[8].ItemArray[1].ToString());
                    break;
            }
        }

        /// <summary>
        /// Reapplies each top-level control's localized resources for the given culture name, then
        /// sets the window title for "en" or "sr". For any other name the title keeps its resource
        /// value.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            foreach (Control control in this.Controls)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStartBackup));
                resources.ApplyResources(control, control.Name, new CultureInfo(language));
            }
            switch (language)
            {
                case "en":
                    this.Text = "Easy CP Backup working...";
                   
                    break;
                case "sr":
                    this.Text = "Easy CP Backup radi...";
                    break;
            }
        }

        private void fStartBackup_Load(object sender, EventArgs e)
        {
            Log("Easy CP Backup started");
            i = -1;
            j = -1;

        }

        /// <summary>
        /// Moves to the next server row and resets j to -1, so the first timerSwitchaccount tick
        /// for this server handles site row 0.
        /// </summary>
        private void timerBackup_Tick(object sender, EventArgs e)
        {
            i++;
            j = -1;
            PostStringServerPrvo(i);
        }

        /// <summary>
        /// Runs once per site plus once more. With 3 sites, j takes the values 0, 1 and 2, and each
        /// of those ticks navigates to a switch page and starts timerDofullbackup. On the tick
        /// where j reaches 3, timerBackup is restarted to move on to the next server. Stopping
        /// itself before starting timerDofullbackup keeps the two steps alternating.
        /// </summary>
        private void timerSwitchaccount_Tick(object sender, EventArgs e)
        {
            j++;
            int numSite = dtSite.Rows.Count;
            if (j != numSite)
            {
                switch (lang)
                {
                    case "en":
                        lblProgres.Text = string.Format("initiated {0} of {1} website backups...", j + 1, numSite);
                     break;
                case "sr":
                        lblProgres.Text = string.Format("inicirano {0} od {1} backupa web sajtova...", j + 1, numSite);
                     break;
                }
                
            }
           
            if (j == numSite)
            {
                timerBackup.Start();
                timerSwitchaccount.Stop();
                timerDofullbackup.Stop();
            }
            else
            {
                // Takes the host from column 2 of the current server row and the user from column
                // 5 of the current site row.
                postString = "http://" + dtServer.Rows[i].ItemArray[2].ToString() + ":2082/frontend/x3/switchaccount.html?user=" + dtSite.Rows[j].ItemArray[5].ToString();
                AddressBarChanged(postString);
                timerSwitchaccount.Stop();
                timerDofullbackup.Start();
                Log(string.Format("website backup: {0} , user: {1}", dtSite.Rows[j].ItemArray[3].ToString(), dtSite.Rows[j].ItemArray[5].ToString()));
            }
        }

        /// <summary>
        /// Looks up the remote destination by column 2 of the current site row. When no row is
        /// found no request is sent, but control still returns to timerSwitchaccount so the next
        /// site is handled.
        /// </summary>
        private void timerDofullbackup_Tick(object sender, EventArgs e)
        {
            dtRemote = baza.selectIdRemote(dtSite.Rows[j].ItemArray[2].ToString());
            if (dtRemote.Rows.Count > 0)
            {
                // Server, port, user, password and remote directory come from the first remote
                // row, and the e-mail address comes from the site row. The free-text values are
                // URL-encoded so that characters such as & or spaces do not break the query
                // string.
                postString = "http://" + dtServer.Rows[i].ItemArray[2].ToString() + ":2082/frontend/x3/backup/dofullbackup.html?server=" + dtRemote.Rows[0].ItemArray[1].ToString() + "&user=" + HttpUtility.UrlEncode(dtRemote.Rows[0].ItemArray[3].ToString()) + "&pass=" + HttpUtility.UrlEncode(dtRemote.Rows[0].ItemArray[4].ToString()) + "&port=" + dtRemote.Rows[0].ItemArray[2].ToString() + "&rdir=" + HttpUtility.UrlEncode(dtRemote.Rows[0].ItemArray[5].ToString()) + "&dest=scp&email=" + HttpUtility.UrlEncode(dtSite.Rows[j].ItemArray[4].ToString());
                AddressBarChanged(postString);         
            }
            timerDofullbackup.Stop();
            timerSwitchaccount.Start();

        }


        /// <summary>
        /// Reloads the server list on every call. When rowNu equals the server count it ends the
        /// run; otherwise it shows the server name, loads that server's sites, navigates to the
        /// login URL and hands control from timerBackup to timerSwitchaccount. It returns the login
        /// URL, or an empty string when it finishes, finds no servers or catches an exception.
        /// </summary>
        private string PostStringServerPrvo(int rowNu)
        {
            baza = new cBaza(path);
            dtServer = new DataTable();
            dtSite = new DataTable();
            dtRemote = new DataTable();
            string postString1 = "";
            try
            {
                dtServer = baza.SelectServer();
                // A null table means there is no server data: the run stops, a message is shown
                // and the form closes.
                if (dtServer == null)
                {
                    timerBackup.Stop();
                    switch (lang)
                    {
                        case "en":
                            MessageBox.Show("You haven't entered your server, remote, sites information.");
                            break;
                        case "sr":
                            MessageBox.Show("Niste uneli podatke servera, remote, sajtova.");
                            break;
                    }   
                    Close();
                    return "";
                }
                if (rowNu == dtServer.Rows.Count)
                {
                    timerBackup.Stop();
                    // An empty text makes Log write its completion entry.
                    Log("");
                    Close();
                }
                else
                {
                    lblServerName.Text = dtServer.Rows[rowNu].ItemArray[1].ToString(); 
                    dtSite = baza.SelectSiteByIdServer(dtServer.Rows[rowNu].ItemArray[0].ToString());
                    postString1 = "http://" + dtServer.Rows[rowNu].ItemArray[2].ToString() + ":2082/login/?user=" + HttpUtility.UrlEncode(dtServer.Rows[rowNu].ItemArray[3].ToString()) + "&pass=" + HttpUtility.UrlEncode(dtServer.Rows[rowNu].ItemArray[4].ToString());
                    AddressBarChanged(postString1);
                    Log("logged to the server " + dtServer.Rows[rowNu].ItemArray[2].ToString());
                    timerBackup.Stop();
                    timerSwitchaccount.Start();
                }
            }
            catch (System.Data.SQLite.SQLiteException te)
            {

                MessageBox.Show(te.Message);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return postString1;
        }

        /// <summary>
        /// Mirrors the URL in the text box and navigates to it, skipping empty text.
        /// WebBrowser.Navigate starts loading and returns before the page finishes, so the interval
        /// of the timer started next is what separates one request from the following one.
        /// </summary>
        private void AddressBarChanged(string address)
        {
            txtBckString.Text = address;
            try
            {
                if (!string.IsNullOrEmpty(txtBckString.Text))
                {
                    webBrw.Navigate(txtBckString.Text);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Builds a year_month_day stamp from the invariant-culture text of the current time, whose
        /// date part is month/day/year. Month is everything before the first slash, day is the two
        /// characters after it, and year is the four characters after the second slash, so
        /// "MM/dd/yyyy ..." becomes "yyyy_MM_dd". Single-digit parts get a leading zero. On an
        /// exception the message is shown and datum is returned as it stood.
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

        /// <summary>
        /// Appends to BKP_&lt;stamp&gt;.log, a path relative to the working directory, so each day
        /// gets its own file. Empty text writes "Backup completed" followed by the time, "Poceo sa
        /// radom" writes the text followed by the time, and any other text is written after the
        /// time. Every entry ends with a blank line, and errors only show a message box.
        /// </summary>
        private void Log(String logText)
        {
            string logFile = "BKP_" + Date() + ".log";
            try
            {
                StreamWriter sw;
                if (File.Exists(logFile))
                {
                    sw = File.AppendText(logFile);
                }
                else
                {
                    sw = new StreamWriter(logFile);
                }
                if ((logText.CompareTo("Poceo sa radom") == 0) || (logText.Length == 0))
                {
                    if (logText.Length == 0)
                    {
                        sw.Write("Backup completed");
                        sw.Write(" ");
                        sw.WriteLine(System.DateTime.Now);
                        sw.WriteLine();
                        sw.Close();
                    }
                    else
                    {
                        sw.Write(logText);
                        sw.Write(" ");
                        sw.WriteLine(System.DateTime.Now);
                        sw.WriteLine();
                        sw.Close();
                    }
                }
                else
                {
                    sw.Write(System.DateTime.Now);
                    sw.Write(" ");
                    sw.WriteLine(logText);
                    sw.WriteLine();
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }


    }
}
