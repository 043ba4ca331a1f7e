using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShutdownManager.Tests
{
    /// <summary>
    /// Drives the forms as a user would, on the test's own thread, and reads what the stand-in
    /// for shutdown (stubs/shutdown) received.
    /// </summary>
    static class Ui
    {
        static string log;
        static readonly List<System.Windows.Forms.Timer> waiting = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            // The forms start "shutdown": only the stand-in in stubs/ may answer.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "shutdown")))
                dir = Path.GetDirectoryName(dir);
            string path = Path.Combine(dir, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", path);
            Application.ThreadException += (s, e) => ExceptionDispatchInfo.Capture(e.Exception).Throw();
        }

        /// <summary>Starts a new, empty shutdown log and drops the forms and waits that an earlier test left.</summary>
        public static void Reset()
        {
            waiting.ForEach(t => t.Dispose());
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SHUTDOWN_LOG", log);
        }

        /// <summary>The lines that stubs/shutdown has written since Reset.</summary>
        public static string[] Shutdowns()
        {
            return File.ReadAllLines(log);
        }

        /// <summary>Handles messages until done is true or ms have passed; returns done.</summary>
        public static bool Pump(Func<bool> done, int ms = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public static void Wait(int ms)
        {
            Pump(() => false, ms);
        }

        public static Form Open(Func<Form, bool> match)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
        }

        public static T Open<T>() where T : Form
        {
            return (T)Open(f => f is T);
        }

        /// <summary>
        /// Minimizes the window as a user would, once the window manager has made it active: only
        /// the active window is deactivated, and so sent to the tray, by minimizing.
        /// </summary>
        public static void Minimize(Form form)
        {
            bool active = false;
            form.Activated += (s, e) => active = true;
            form.Activate();
            Assert.True(Pump(() => active), "activated: " + form.Text);
            form.WindowState = FormWindowState.Minimized;
            Assert.True(Pump(() => !form.Visible), "minimized: " + form.Text);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The form's tray icon, a private field of the designer's.</summary>
        public static NotifyIcon Tray(Form form)
        {
            return form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(f => f.GetValue(form)).OfType<NotifyIcon>().Single();
        }

        public static ToolStripItem TrayItem(Form form, string text)
        {
            return Tray(form).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        /// <summary>Raises an event that the public surface has no way to perform, such as a PictureBox's Click.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }

        /// <summary>
        /// Once a visible form that matches opens (a modal one too), runs act on it. Gives up after
        /// ten seconds and closes every form, so a missing window fails a test instead of hanging it.
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            var clock = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Open(match);
                if (form == null && clock.ElapsedMilliseconds < 10000)
                    return;
                timer.Dispose();
                if (form != null)
                    act(form);
                else
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Close();
            };
            waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Answers the next message box and returns its text.</summary>
        public static Func<string> AnswerMessageBox()
        {
            string text = null;
            When(box => box.GetType().Name == "MessageBoxForm", box =>
            {
                text = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return () => text;
        }
    }
}
