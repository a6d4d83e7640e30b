using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Leasing.Tests
{
    /// <summary>
    /// One SQL Server stand-in on a new data file and one UI thread for the whole run; the program
    /// is started once as a user starts it (LeasingFrame, one-user alias), and the tests drive its
    /// menus and forms on the UI thread.
    /// </summary>
    public static class Host
    {
        static readonly object sync = new object();
        static SqlServer.TdsServer server;
        static Thread uiThread;
        static Form marshal;
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        public static LeasingFrame Frame;
        public static string DataFile;

        /// <summary>Starts the server, the UI thread and the program (once).</summary>
        public static void Start()
        {
            lock (sync)
            {
                if (Frame != null) return;
                // The program reads its schema scripts next to the executable, which is the test host here.
                string scripts = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SqlScripts");
                Directory.CreateDirectory(scripts);
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlScripts")))
                    File.Copy(f, Path.Combine(scripts, Path.GetFileName(f)), true);
                DataFile = Path.Combine(Path.GetTempPath(), "leasing-test-" + Guid.NewGuid().ToString("N") + ".db");
                server = new SqlServer.TdsServer(DataFile, 0);
                server.Start();
                Environment.SetEnvironmentVariable("LEASING_SQL_PORT", server.Port.ToString());
                Environment.SetEnvironmentVariable("LEASING_PRINT_DIR", Path.GetDirectoryName(DataFile));
                ManualResetEvent ready = new ManualResetEvent(false);
                uiThread = new Thread(() =>
                {
                    Application.EnableVisualStyles();
                    marshal = new Form { ShowInTaskbar = false, Opacity = 0 };
                    IntPtr h = marshal.Handle;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) => AnswerDialogs();
                    timer.Start();
                    ready.Set();
                    Application.Run();
                });
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.IsBackground = true;
                uiThread.Start();
                ready.WaitOne();
                Frame = StartFrame(StartMessages);
            }
        }

        public static readonly List<string> StartMessages = new List<string>();

        /// <summary>A new LeasingFrame shown as Program.Main shows it; the demo warning is answered with OK.</summary>
        public static LeasingFrame StartFrame(List<string> messages = null)
        {
            AnswerMessage(DialogResult.OK, messages);
            return Ui(() =>
            {
                LeasingFrame frame = new LeasingFrame();
                frame.Show();
                Application.DoEvents();
                return frame;
            });
        }

        /// <summary>Runs the code on the UI thread and returns its result (exceptions come back).</summary>
        public static T Ui<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            marshal.BeginInvoke((MethodInvoker)delegate
            {
                try { result = f(); } catch (Exception ex) { error = ex; }
                done.Set();
            });
            if (!done.WaitOne(60000))
                throw new TimeoutException("UI call did not return, open: " + string.Join(", ", Application.OpenForms.Cast<Form>()
                    .Select(o => o.GetType().Name == "MessageBoxForm" ? "message \"" + MessageText(o) + "\"" : o.GetType().Name)));
            if (error != null) throw new Exception("UI: " + error.Message, error);
            return result;
        }

        public static void Ui(Action a)
        {
            Ui<object>(() => { a(); return null; });
        }

        /// <summary>
        /// The next dialog that matches is answered by the action, from the timer on the UI thread,
        /// as a user would answer it (fills it and clicks its button).
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            lock (answers) answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
        }

        public static void Answer(string formTypeName, Action<Form> act)
        {
            Answer(f => f.GetType().Name == formTypeName, act);
        }

        /// <summary>The next message box gets the given answer; its text goes to the list.</summary>
        public static void AnswerMessage(DialogResult result, List<string> texts = null)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (texts != null) texts.Add(MessageText(f));
                f.DialogResult = result;
                f.Close();
            });
        }

        /// <summary>Drops the answers not used (a test that expects a dialog not to appear).</summary>
        public static int DropAnswers()
        {
            lock (answers) { int n = answers.Count; answers.Clear(); return n; }
        }

        public static int PendingAnswers
        {
            get { lock (answers) return answers.Count; }
        }

        static void AnswerDialogs()
        {
            KeyValuePair<Func<Form, bool>, Action<Form>> next;
            lock (answers)
            {
                if (answers.Count == 0) return;
                next = answers[0];
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (!f.Visible || !next.Key(f)) continue;
                lock (answers) answers.RemoveAt(0);
                // Run after the tick returns: a nested dialog opened by the action needs the timer again.
                Form form = f;
                marshal.BeginInvoke((MethodInvoker)(() => next.Value(form)));
                return;
            }
        }

        /// <summary>The text of a Mono message box.</summary>
        public static string MessageText(Form box)
        {
            foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) return (string)fi.GetValue(box);
            return box.Text;
        }

        /// <summary>A private field of a form (menu item, grid, adapter...).</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        /// <summary>Chooses the entry in the current row's combo cell as a user does: edit, pick in the list, leave the cell.</summary>
        public static void Pick(DataGridView g, DataGridViewColumn column, string name)
        {
            g.CurrentCell = g.CurrentRow.Cells[column.Index];
            g.BeginEdit(false);
            ComboBox c = (ComboBox)g.EditingControl;
            c.SelectedIndex = c.FindStringExact(name);
            g.CurrentCell = g.CurrentRow.Cells.Cast<DataGridViewCell>().First(o => o.Visible && o != g.CurrentCell);
        }

        /// <summary>Clicks the row header (the narrow first column) of a row as a user does.</summary>
        public static void ClickRowHeader(DataGridView g, int row)
        {
            System.Drawing.Rectangle r = g.GetRowDisplayRectangle(row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.Left + 5, r.Top + r.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { e });
        }

        /// <summary>A query on the program's database (for checks only).</summary>
        public static DataTable Query(string sql, params object[] parameters)
        {
            using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i + 1 < parameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                DataTable t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        public static object Scalar(string sql, params object[] parameters)
        {
            DataTable t = Query(sql, parameters);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>Waits until every queued answer has been used.</summary>
        public static void WaitAnswered(int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (PendingAnswers > 0 && DateTime.Now < end) Thread.Sleep(50);
        }
    }
}
