using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalleDor.Tests
{
    /// <summary>
    ///     Runs the program's windows on one UI thread for the whole test run, starts Form1 the way Program
    ///     does with HOME set to a fresh folder, and answers the modal dialogs that open meanwhile.
    /// </summary>
    public static class ProgramHost
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly System.Windows.Forms.Timer dialogWatcher;

        /// <summary>
        ///     Called for each modal window (dialog or message box) that opens; returns true once it has
        ///     answered it. By default every dialog is cancelled, and the registration window is left
        ///     unregistered.
        /// </summary>
        public static Func<Form, bool> Answer;

        /// <summary>The title and texts of every modal window that was cancelled by default, newest last.</summary>
        public static readonly System.Collections.Generic.List<string> Cancelled = new System.Collections.Generic.List<string>();

        static ProgramHost()
        {
            System.Windows.Forms.Timer watcher = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                watcher = new System.Windows.Forms.Timer { Interval = 100 };
                watcher.Tick += (s, e) => AnswerDialogs();
                watcher.Start();
                ready.Set();
                foreach (Action a in work.GetConsumingEnumerable())
                {
                    a();
                }
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            dialogWatcher = watcher;
        }

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible)
                {
                    continue;
                }
                if (Answer != null && Answer(f))
                {
                    continue;
                }
                Cancelled.Add(f.Text + ": " + string.Join(" ", Texts(f)));
                f.DialogResult = DialogResult.Cancel;
                f.Close();
            }
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control c)
        {
            if (c.GetType().Name.Contains("MessageBox"))
            {
                foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(string)) yield return (string)field.GetValue(c);
                }
            }
            foreach (Control child in c.Controls)
            {
                if (child.Text.Length > 0) yield return child.Text;
                foreach (string t in Texts(child)) yield return t;
            }
        }

        /// <summary>Runs an action on the UI thread and passes its exceptions back.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            });
            done.WaitOne();
            if (error != null)
            {
                throw new Exception("On the UI thread: " + error.Message, error);
            }
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>
        ///     Empties the test host's own HOME (set by the test project's run settings: Mono reads HOME once
        ///     per process), so that My Documents and the settings folder start empty.
        /// </summary>
        public static string NewHome()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Assert.True(home.EndsWith("/bin/home"), "the tests run with the HOME of tests/ZalleDor.Tests/bin/home, not " + home);
            foreach (string folder in Directory.GetDirectories(home))
            {
                Directory.Delete(folder, true);
            }
            return home;
        }

        /// <summary>Creates and shows Form1 (on the UI thread) and waits until its start-up has finished.</summary>
        public static Form1 StartForm1(bool newHome = true)
        {
            if (newHome)
            {
                NewHome();
            }
            Cancelled.Clear();
            Form1 form = Run(() =>
            {
                Form1 f = new Form1();
                f.Show();
                return f;
            });
            Assert.True(Get<System.Windows.Forms.Timer>(form, "tmrOnStartAfterLoad") != null, "Form1 did not start: " + string.Join(" | ", Cancelled));
            Pump(() => !Get<System.Windows.Forms.Timer>(form, "tmrOnStartAfterLoad").Enabled, 20000);
            return form;
        }

        /// <summary>
        ///     Starts Form1 in a fresh HOME whose settings file holds only the given keys and values (key, value, key,
        ///     value …), written by the program's own UserPreferencesGeneric.
        /// </summary>
        public static Form1 StartForm1With(params string[] keyValues)
        {
            string folder = Path.Combine(NewHome(), "FENVIDEX", "Stew-Perry");
            Directory.CreateDirectory(folder);
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                prefs.UpdateUserPreferences(keyValues[i], keyValues[i + 1]);
            }
            prefs.SaveSettingsFile(Path.Combine(folder, "Settings.xml"));
            return StartForm1(false);
        }

        /// <summary>Lets the UI thread handle its messages until the condition holds (or fails the test).</summary>
        public static void Pump(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < until, "timed out waiting on the UI thread");
                Run(() => { Application.DoEvents(); Thread.Sleep(20); });
            }
        }

        /// <summary>Runs a blocking call (e.g. a read of what the program answers) off the UI thread while pumping it.</summary>
        public static T Pumping<T>(Func<T> call)
        {
            var task = System.Threading.Tasks.Task.Run(call);
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        public static void Close(Form1 form)
        {
            Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        /// <summary>A private field of a form (a control, a timer …).</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Calls a private method of the form on the UI thread, e.g. a menu item's Click handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return Run(() => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args));
        }

        /// <summary>Calls a menu item's or button's Click handler the way a click does.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        /// <summary>Calls a window's private method from inside an Answer (already on the UI thread); with no arguments given, as its Click handler.</summary>
        public static void Press(Form f, string method, params object[] args)
        {
            f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args.Length == 0 ? new object[] { f, EventArgs.Empty } : args);
        }

        /// <summary>Answers the first dialog of type T with fill, then calls its handler (e.g. btnOK_Click).</summary>
        public static Func<Form, bool> Fill<T>(Action<T> fill, string handler) where T : Form
        {
            bool answered = false;
            return f =>
            {
                if (!(f is T))
                    return false;
                if (answered)
                    return true;
                answered = true;
                fill((T)f);
                // Posted, so that a message box the handler shows is answered by the next round of the watcher.
                f.BeginInvoke((Action)(() => Press(f, handler)));
                return true;
            };
        }

        /// <summary>Runs a menu handler with the dialogs it opens answered by answer (others cancelled).</summary>
        public static void ClickAnswering(object form, string handler, Func<Form, bool> answer)
        {
            Answer = answer;
            try { Click(form, handler); }
            finally { Answer = null; }
        }

        /// <summary>Holds Ctrl and Shift down in Mono's keyboard state, as a user pressing them does.</summary>
        public static void HoldCtrlShift(bool down)
        {
            Type driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            object keyboard = driver.GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte[] state = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(keyboard);
            state[(int)Keys.ShiftKey] = state[(int)Keys.ControlKey] = (byte)(down ? 0x80 : 0);
        }

        /// <summary>A TCP port on 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The full path of a stand-in in the repository's stubs folder, e.g. StandIn("rig", "rig.py").</summary>
        public static string StandIn(string folder, string script)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return Path.Combine(dir, "stubs", folder, script);
        }

        /// <summary>Starts a python stand-in (StandIn(folder, script)) with the given arguments; its output unbuffered.</summary>
        public static Process StartStandIn(string folder, string script, string args, bool redirectInput = false, bool redirectOutput = false, string workingDirectory = "")
        {
            return Process.Start(new ProcessStartInfo("python3", "-u \"" + StandIn(folder, script) + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = redirectInput,
                RedirectStandardOutput = redirectOutput,
                WorkingDirectory = workingDirectory
            });
        }
    }
}
