using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The forms share Application's state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backup.Tests
{
    /// <summary>
    /// Gives each test its own program folder holding a copy of BackupData.db, runs the forms in
    /// it, and answers the message boxes and dialogs they open.
    /// </summary>
    public abstract class ProgramFolder : IDisposable
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        protected readonly string Folder;
        protected readonly string Database;
        /// <summary>The text of each message box, in the order they opened.</summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>The button that the next message boxes are answered with.</summary>
        protected DialogResult Answer = DialogResult.Yes;
        private readonly string oldDirectory = Directory.GetCurrentDirectory();

        protected ProgramFolder()
        {
            Folder = Path.Combine(Path.GetTempPath(), "EasyCPBackup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Database = Path.Combine(Folder, "BackupData.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackupData.db"), Database);
            // Mono's Application.StartupPath is the folder of the process's first argument, which
            // under the test host is the host's own folder. It is set to this folder, as if
            // Backup.exe had been started from here. The backup run logs to the current folder.
            mono_runtime_set_main_args(1, new[] { Path.Combine(Folder, "Backup.exe") });
            Directory.SetCurrentDirectory(Folder);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(Folder, true);
        }

        /// <summary>Runs SQL with "?" parameters on the test's database and returns its rows.</summary>
        protected DataTable Sql(string sql, params object[] values)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Database))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                foreach (object value in values) command.Parameters.Add(new SQLiteParameter { Value = value });
                DataTable table = new DataTable();
                new SQLiteDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>The first column of each row, for comparing a table at a glance.</summary>
        protected string[] Column(string sql, params object[] values)
        {
            return Sql(sql, values).AsEnumerable().Select(row => row[0].ToString()).ToArray();
        }

        protected object Scalar(string sql, params object[] values)
        {
            DataTable table = Sql(sql, values);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        /// <summary>
        /// Runs action while a WinForms timer answers each message box with Answer, records its
        /// text, and hands every other form that opens to onDialog once.
        /// </summary>
        protected void Run(Action action, Action<Form> onDialog = null)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList();
                    List<Form> boxes = open.Where(f => f.GetType().Name == "MessageBoxForm").ToList();
                    foreach (Form box in boxes)
                    {
                        seen.Add(box);
                        Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = Answer;
                    }
                    // A form whose Load shows a message box is handed on only once that is answered.
                    if (boxes.Count > 0 || onDialog == null) return;
                    foreach (Form form in open)
                    {
                        seen.Add(form);
                        onDialog(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>Shows the form the way a click in frmMain opens it, answering what its Load shows.</summary>
        protected T Open<T>(T form) where T : Form
        {
            Run(form.Show);
            return form;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a control as the user does: a button only when it is enabled.</summary>
        protected void Click(Control parent, string name)
        {
            Control control = Find<Control>(parent, name);
            if (control is Button) Run(((Button)control).PerformClick);
            else Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }));
        }

        protected static string Text(Control parent, string name)
        {
            return Find<Control>(parent, name).Text;
        }

        /// <summary>Clicks a row of the grid form's DataGridView.</summary>
        protected static void ClickRow(Form grid, int row)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, row) });
        }
    }
}
