using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Serilog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelvaLin.Tests
{
    /// <summary>Drives the program's forms from a test: private handlers, fields, the message loop.</summary>
    static class Ui
    {
        static readonly string Home = Path.Combine(Path.GetTempPath(), "pelvalin-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>Creates and shows the main window as Program.Main does, logging under a temporary home.</summary>
        public static FormMain ShowMainForm()
        {
            FileTools.appFolder = Path.Combine(Home, "PelvaLin");
            FileTools.logsFolder = Path.Combine(FileTools.appFolder, "Logs");
            FileTools.mainLogFile = Path.Combine(FileTools.logsFolder, "PelvaLin Log.txt");
            // Async continuations in the forms must come back to this thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Disconnects if connected, then closes every window without asking.</summary>
        public static void Close(FormMain form)
        {
            if (Get<Button>(form, "btnConnexion").Text == "Deconnecter") Call(form, "Disconnect", "test");
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
            FormMain.winGraph1 = FormMain.winGraph2 = FormMain.winDebug = null;
            Log.CloseAndFlush();
        }

        /// <summary>Runs a test on the main window connected to a box stand-in, set up first.</summary>
        public static void WithBox(Action<FormMain, ScriptedBox, BoxLink> test, Action<ScriptedBox> setUp = null)
        {
            using (var link = new BoxLink())
            {
                ScriptedBox box = link.Start();
                setUp?.Invoke(box);
                FormMain form = ShowMainForm();
                try
                {
                    Connect(form, link.AppPort);
                    test(form, box, link);
                }
                finally { Close(form); }
            }
        }

        /// <summary>Selects the port and clicks "Connexion", then waits for the first sample.</summary>
        public static void Connect(FormMain form, string port)
        {
            Get<ComboBox>(form, "cmbSerialPorts").DataSource = new[] { port };
            Click(form, "BtnConnexion_Click");
            Until(() => Get<Button>(form, "btnConnexion").Text == "Deconnecter" && FormMain.time.Count == 1);
        }

        public static void Click(object form, string handler, object sender = null)
        {
            Call(form, handler, sender, EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            var type = target as Type ?? target.GetType();
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static ApplicationSettingsBase Settings =>
            (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("PelvaLin.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>Runs the message loop until the condition holds; fails after the timeout.</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < timeoutMs, "condition not met within " + timeoutMs + " ms");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop for a while.</summary>
        public static void Pump(int ms)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Answers the dialogs that open, in turn, as a user would: an answer names the button to click,
    /// and "text|button" first types the text into the input box or the file dialog's name box.
    /// Texts holds "caption: message" of each dialog.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Queue<string> _answers;
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs(params string[] answers)
        {
            _answers = new Queue<string>(answers);
            _timer.Tick += (sender, e) => Answer();
            _timer.Start();
        }

        void Answer()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                var message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Texts.Add(dialog.Text + ": " + (message != null ? message.GetValue(dialog) : dialog.Controls.OfType<Label>().First().Text));
                // A dialog that no answer was given for is closed with its first button.
                string answer = _answers.Count > 0 ? _answers.Dequeue() : dialog.Controls.OfType<Button>().First().Text;
                if (answer.Contains("|"))
                {
                    Control input = (Control)dialog.Controls.OfType<TextBox>().FirstOrDefault()
                        ?? dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    input.Text = answer.Split('|')[0];
                    answer = answer.Split('|')[1];
                }
                dialog.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>A socat pseudo-terminal pair: the program opens AppPort, a box stand-in answers on BoxPort.</summary>
    sealed class BoxLink : IDisposable
    {
        public readonly string AppPort;
        public readonly string BoxPort;
        readonly Process _socat;
        CancellationTokenSource _stop;
        Thread _thread;

        public BoxLink(string appPort = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            AppPort = appPort ?? Path.Combine(dir, "app");
            BoxPort = Path.Combine(dir, "box");
            _socat = Process.Start("socat", "pty,raw,echo=0,link=" + AppPort + " pty,raw,echo=0,link=" + BoxPort);
            Ui.Until(() => File.Exists(AppPort) && File.Exists(BoxPort), 5000);
        }

        /// <summary>Starts a box stand-in answering on its end of the link.</summary>
        public ScriptedBox Start()
        {
            Stop();
            var box = new ScriptedBox(BoxPort);
            _stop = new CancellationTokenSource();
            _thread = new Thread(() => box.Run(_stop.Token)) { IsBackground = true };
            _thread.Start();
            return box;
        }

        /// <summary>Stops the box: from now on the program gets no answer.</summary>
        public void Stop()
        {
            if (_stop == null) return;
            _stop.Cancel();
            _thread.Join();
            _stop = null;
        }

        public void Dispose()
        {
            Stop();
            _socat.Kill();
            _socat.WaitForExit();
            File.Delete(AppPort);
            File.Delete(BoxPort);
        }
    }

    /// <summary>The box stand-in with some replies replaced: a command found in Replies gets that answer.</summary>
    class ScriptedBox : PowerBox.PowerBox
    {
        public readonly ConcurrentDictionary<string, string> Replies = new ConcurrentDictionary<string, string>();

        public ScriptedBox(string port) : base(port)
        {
        }

        protected override string Answer(string command)
        {
            return Replies.TryGetValue(command, out string reply) ? reply : base.Answer(command);
        }
    }
}
