using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// Drives the program's forms the way a user does: fields by name, clicks, and the message
    /// boxes they raise, pumping the UI thread while waiting.
    /// </summary>
    public static class Ui
    {
        public static readonly string DataHome;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        private static readonly Timer closer = new Timer();

        static Ui()
        {
            // Keep the program's files (config.txt, schedules, logs) out of the real profile.
            DataHome = Path.Combine(Path.GetTempPath(), "zbc-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            closer.Interval = 50;
            closer.Tick += delegate { CloseMessageBoxes(); };
            closer.Start();
        }

        public static void Init() { }

        /// <summary>A message box is answered with Answer and its text kept in Messages.</summary>
        private static void CloseMessageBoxes()
        {
            foreach (Form f in new List<Form>(OpenForms()))
            {
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (Messages) Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = Answer;
                    f.Close();
                }
            }
        }

        public static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(o, args);
        }

        public static void Click(object form, string button)
        {
            object c = Get<object>(form, button);
            if (c is Button) ((Button)c).PerformClick();
            else if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else throw new ArgumentException(button);
            Pump(50);
        }

        /// <summary>
        /// Brings the tab pages holding the control to the front, as a user does before using it
        /// (under Mono a button on a hidden tab page cannot be clicked).
        /// </summary>
        public static void ShowTabOf(Form form, string control)
        {
            for (Control c = Get<object>(form, control) as Control; c != null; c = c.Parent)
            {
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Pump(50);
        }

        /// <summary>
        /// Shows the tab pages that hold the button, then presses it once the main form's serial
        /// worker is free: a user's clicks are further apart than the worker's previous send (or
        /// the device-table poll) takes, and the program does not check IsBusy before RunWorkerAsync.
        /// </summary>
        public static void Press(Form form, string button)
        {
            ShowTabOf(form, button);
            if (form is MainScreen)
                Assert.True(WaitUntil(() => !Get<System.ComponentModel.BackgroundWorker>(form, "serialOpsWorker").IsBusy));
            Click(form, button);
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while (sw.ElapsedMilliseconds < ms);
        }

        public static bool WaitUntil(Func<bool> condition, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (condition()) return true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        public static string LastMessage()
        {
            lock (Messages) return Messages.Count > 0 ? Messages[Messages.Count - 1] : null;
        }

        public static bool WaitForMessage(string part, int ms = 5000)
        {
            return WaitUntil(() => { lock (Messages) return Messages.Exists(m => m != null && m.Contains(part)); }, ms);
        }

        /// <summary>
        /// Answers the next showing of the given file dialog (Mono's own dialog form): types path
        /// into its file name box and presses Open. If the dialog stays open after that (it did not
        /// take the file), or path is null, it presses Cancel. It gives up if the dialog is not
        /// shown within 10 s.
        /// </summary>
        public static void AnswerFileDialog(FileDialog dialog, string path)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Timer answerer = new Timer();
            bool busy = false, opened = path == null;
            answerer.Interval = 50;
            Stopwatch armed = Stopwatch.StartNew();
            answerer.Tick += delegate
            {
                if (busy) return;
                if (armed.ElapsedMilliseconds > 10000) { answerer.Stop(); return; }
                Form form = (Form)typeof(CommonDialog).GetField("form", flags).GetValue(dialog);
                if (form == null || !form.Visible) return;
                busy = true;
                if (!opened)
                {
                    opened = true;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                else
                {
                    answerer.Stop();
                    typeof(FileDialog).GetMethod("OnClickCancelButton", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                if (!form.Visible) answerer.Stop();
                busy = false;
            };
            answerer.Start();
        }
    }
}
