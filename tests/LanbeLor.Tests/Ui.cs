using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanbeLor.Tests
{
    /// <summary>
    /// Starts the program through its own Main on one UI thread and runs each test's steps there;
    /// dialogs that a step opens are answered by queued handlers from a Windows Forms timer.
    /// </summary>
    public static class Ui
    {
        static MainUI main;
        static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
        /// <summary>Texts of the message boxes answered since the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static MainUI Main
        {
            get
            {
                if (main == null)
                {
                    var t = new Thread(() => typeof(MainUI).Assembly.EntryPoint.Invoke(null, null));
                    t.SetApartmentState(ApartmentState.STA);
                    t.IsBackground = true;
                    t.Start();
                    for (int i = 0; i < 300 && main == null; i++)
                    {
                        Thread.Sleep(100);
                        main = Application.OpenForms.OfType<MainUI>().FirstOrDefault();
                    }
                    Thread.Sleep(500);
                    main.Invoke((Action)(() =>
                    {
                        var timer = new System.Windows.Forms.Timer { Interval = 50 };
                        timer.Tick += (s, e) => Answer();
                        timer.Start();
                    }));
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => DisposeForms();
                }
                return main;
            }
        }

        /// <summary>
        /// Disposes the open forms, the dialogs answered and the forms they own on the UI thread as the run
        /// ends: under Mono, an owned form left to the finalizer (a dialog or message box that Close only hid)
        /// lays out its owner after GDI+ has gone, and the process fails.
        /// </summary>
        static void DisposeForms()
        {
            main.BeginInvoke((Action)(() =>
            {
                var forms = Application.OpenForms.Cast<Form>().Union(seen).ToList();
                for (int i = 0; i < forms.Count; i++) forms.AddRange(forms[i].OwnedForms.Except(forms));
                foreach (var f in forms.AsEnumerable().Reverse()) f.Dispose();
            })).AsyncWaitHandle.WaitOne(10000);
        }

        static void Answer()
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (modal == null) return;
            if (handlers.Count == 0)
            {
                // A dialog that no step expects is closed after a while, so the test fails instead of hanging.
                if (!waiting.ContainsKey(modal)) waiting[modal] = DateTime.Now;
                if (DateTime.Now - waiting[modal] < TimeSpan.FromSeconds(10)) return;
                Messages.Add("unexpected " + modal.GetType().Name);
                handlers.Enqueue(Reply(DialogResult.Cancel));
            }
            seen.Add(modal);
            // Run outside the tick, so that a dialog the handler opens is answered too.
            main.BeginInvoke(handlers.Dequeue(), modal);
        }

        /// <summary>Runs the step on the UI thread, answering the dialogs it opens in turn.</summary>
        public static void Run(Action step, params Action<Form>[] answers)
        {
            Messages.Clear();
            foreach (var a in answers) handlers.Enqueue(a);
            Main.Invoke(step);
            Pump();
            Assert.True(handlers.Count == 0, "a dialog did not open: " + string.Join(" | ", Messages));
            Assert.DoesNotContain(Messages, m => m.StartsWith("unexpected"));
        }

        /// <summary>Lets the UI thread handle what is queued (async results, paints).</summary>
        public static void Pump(int ms = 400)
        {
            Thread.Sleep(ms);
            Main.Invoke((Action)Application.DoEvents);
        }

        /// <summary>Pumps until the condition holds, as the asynchronous page loads need; false after 10 s.</summary>
        public static bool Wait(Func<bool> done)
        {
            for (int i = 0; i < 50; i++)
            {
                Pump(200);
                if ((bool)Main.Invoke(done)) return true;
            }
            return false;
        }

        /// <summary>Answers a message box with the result, keeping its text.</summary>
        public static Action<Form> Reply(DialogResult r = DialogResult.OK)
        {
            return f =>
            {
                Messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                f.DialogResult = r;
            };
        }

        /// <summary>Fills a dialog through the step, then presses its button.</summary>
        public static Action<Form> Fill(Action<Form> step, string button = "BtnOK")
        {
            return f => { step(f); Field<Button>(f, button).PerformClick(); };
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Raises a control's Click, as a user's click does (labels have no PerformClick).</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses the mouse on the middle of a spot of the control, as a user does.</summary>
        public static void MouseDown(Control c, System.Drawing.Rectangle at)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X + at.Width / 2, at.Y + at.Height / 2, 0) });
        }

        /// <summary>Shows the list screen with its find box cleared, as a user starting afresh would.</summary>
        public static void Find(Form f, string box, string button, string text = "")
        {
            Run(() => { Field<Control>(f, box).Text = text; Field<Button>(f, button).PerformClick(); });
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>What the grid shows: each visible cell's formatted text, a row a line.</summary>
        public static List<string> Shown(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>()
                .Where(c => c.Visible).Select(c => Convert.ToString(c.FormattedValue)))).ToList();
        }

        /// <summary>Runs SQL on the replacement server's database, as a carrier report or a phone would.</summary>
        public static DataTable Sql(string sql, params object[] values)
        {
            using (var cn = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("SMS_DB")))
            {
                cn.Open();
                var cmd = new SqliteCommand(sql, cn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new DataTable();
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
