/*
 * Runs the backup form end to end in a program folder supplied by ProgramFolder. Rows are written
 * straight into the database, the form is shown modally, and every change of its address box and
 * progress label is recorded. The recorded addresses and progress texts, the day's log file and
 * the collected messages are then compared with the expected run. Before each run three Settings
 * rows are set to 50, and a 20-second timer closes the form if it does not close itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Backup.Tests
{
    public class BackupRunTests : ProgramFolder
    {
        private readonly List<string> addresses = new List<string>();
        private readonly List<string> progress = new List<string>();

        /// <summary>Runs the backup form as frmMain opens it, recording what it shows, and returns whether it closed itself.</summary>
        private bool RunBackup()
        {
            // These settings are written before the form is constructed, so they are already in
            // place when it opens.
            Sql("UPDATE Settings SET Vrednost = ? WHERE Promenjiva IN ('Backup1', 'Switchaccount1', 'Dofullbackup1')", "50");
            fStartBackup form = new fStartBackup(Folder, "en");
            // The handlers are attached before ShowDialog, so the very first change is caught.
            // Each one captures the text at that moment, giving the full sequence in order.
            Find<TextBox>(form, "txtBckString").TextChanged += (sender, e) => addresses.Add(Text(form, "txtBckString"));
            Find<Label>(form, "lblProgres").TextChanged += (sender, e) => progress.Add(Text(form, "lblProgres"));
            bool closedItself = true;
            // The guard fires only if the form is still open after 20 seconds. It then closes the
            // form and makes RunBackup return false.
            Timer guard = new Timer { Interval = 20000 };
            guard.Tick += (sender, e) => { closedItself = false; form.Close(); };
            guard.Start();
            Run(() => form.ShowDialog());
            guard.Dispose();
            return closedItself;
        }

        [Fact]
        public void RunLogsInSwitchesToEachSiteAsksForItsBackupLogsAndCloses()
        {
            Sql("INSERT INTO Server VALUES (NULL, ?, ?, ?, ?)", "Local", "127.0.0.1", "cp user", "p&ss");
            Sql("INSERT INTO Remote VALUES (NULL, ?, ?, ?, ?, ?)", "backup.example.org", "2222", "scp", "s3cret", "/backups");
            Sql("INSERT INTO Site VALUES (NULL, 1, 1, ?, ?, ?)", "one.example.com", "one@example.com", "oneuser");
            Sql("INSERT INTO Site VALUES (NULL, 1, 1, ?, ?, ?)", "two.example.com", "two@example.com", "twouser");
            // The third site refers to id 99, which has no row. The expected addresses show that
            // this site gets a switch-account request but no backup request.
            Sql("INSERT INTO Site VALUES (NULL, 1, 99, ?, ?, ?)", "lost.example.com", "lost@example.com", "lostuser");

            Assert.True(RunBackup());

            // This is the common prefix of each full-backup address; only the e-mail differs per
            // site. The expected values show the URL encoding used: '/' becomes %2f, '@' becomes
            // %40, a space becomes + and '&' becomes %26.
            string full = "http://127.0.0.1:2082/frontend/x3/backup/dofullbackup.html?server=backup.example.org&user=scp&pass=s3cret&port=2222&rdir=%2fbackups&dest=scp&email=";
            Assert.Equal(new[]
            {
                "http://127.0.0.1:2082/login/?user=cp+user&pass=p%26ss",
                "http://127.0.0.1:2082/frontend/x3/switchaccount.html?user=oneuser", full + "one%40example.com",
                "http://127.0.0.1:2082/frontend/x3/switchaccount.html?user=twouser", full + "two%40example.com",
                "http://127.0.0.1:2082/frontend/x3/switchaccount.html?user=lostuser",
            }, addresses);
            // Progress counts all three sites, including the one whose backup request is never
            // sent.
            Assert.Equal(new[] { "initiated 1 of 3 website backups...", "initiated 2 of 3 website backups...", "initiated 3 of 3 website backups..." }, progress);
            // The log name is built from today's date in the same pattern, and blank lines are
            // dropped before lines are compared or counted.
            string[] log = File.ReadAllLines(Path.Combine(Folder, "BKP_" + DateTime.Now.ToString("yyyy_MM_dd") + ".log")).Where(line => line.Length > 0).ToArray();
            string[] expected = { "Easy CP Backup started", "logged to the server 127.0.0.1", "website backup: one.example.com , user: oneuser", "website backup: two.example.com , user: twouser", "website backup: lost.example.com , user: lostuser" };
            // Only the line endings are compared, because the text in front of each message varies
            // from run to run.
            for (int line = 0; line < expected.Length; line++) Assert.EndsWith(" " + expected[line], log[line]);
            Assert.StartsWith("Backup completed ", log[5]);
            // Six lines are expected: the five messages above and the completion line.
            Assert.Equal(6, log.Length);
            Assert.Empty(Messages);
        }

        [Fact]
        public void RunWithNoServerShowsItsMessageAndCloses()
        {
            // With an empty database the form still closes itself within the guard time. It shows
            // one message and never sets an address.
            Assert.True(RunBackup());
            Assert.Equal(new[] { "You haven't entered your server, remote, sites information." }, Messages);
            Assert.Empty(addresses);
        }
    }
}
