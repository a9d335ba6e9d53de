using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvleLio;

namespace VelveRa.Tests
{
    /// <summary>The sensor stand-in on a pty of its own, as stubs/start.sh starts it.</summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Port = "/tmp/velvera-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly Process socat;

        /// <param name="program">Another program to put on the pty, such as one that never answers.</param>
        public StandIn(string options = "", string program = null)
        {
            string dll = typeof(StandIn).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "StandIn").Value;
            var start = new ProcessStartInfo("socat", $"PTY,link={Port},raw,echo=0 \"EXEC:{program ?? "dotnet " + dll} {options}\"") { UseShellExecute = false };
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            socat = Process.Start(start);
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            Process.Start(new ProcessStartInfo("pkill", "-P " + socat.Id) { UseShellExecute = false }).WaitForExit();
            // socat ends once the stand-in has gone.
            if (!socat.WaitForExit(2000))
                socat.Kill();
        }
    }

    /// <summary>The program's main form, shown and driven through its own controls.</summary>
    sealed class App : IDisposable
    {
        public readonly SensorInterface Form = new SensorInterface();
        public readonly List<string> Dialogs = new List<string>();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 100 };
        public Func<Form, bool> AnswerDialog;

        public App(bool freshSettings = true)
        {
            if (freshSettings)
                File.Delete(SettingsFile);
            // Modal dialogs are answered from a timer: message boxes are recorded and closed, other
            // dialogs go to AnswerDialog.
            dialogTimer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Dialogs.Add(string.Join(" ", Controls(f).Select(c => c.Text)) + " " + f.Text + " " + (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                        f.Close();
                    }
                    else if (AnswerDialog != null && AnswerDialog(f))
                        AnswerDialog = null;
                }
            };
            dialogTimer.Start();
            Form.Show();
            Pump(200);
        }

        public string SettingsFile => Path.Combine(Get<string>("extraFilesPath"), Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini");

        public T Get<T>(string name) => (T)typeof(SensorInterface).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void Click(string button) => Get<Button>(button).PerformClick();

        /// <summary>Selects a tab as the user does; its buttons only take clicks while it shows.</summary>
        public void Tab(string page) => Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>(page);

        public List<string> Lines => Get<ListBox>("listBoxResponses").Items.Cast<object>().Select(o => o.ToString()).ToList();

        public static IEnumerable<Control> Controls(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        public void Connect(string port, string expected = "Sensor Connected")
        {
            Get<ComboBox>("ComboBoxPrimaryPort").Text = port;
            Click("buttonConnect");
            Assert(WaitFor(() => Lines.Contains(expected), 10), "no '" + expected + "': " + string.Join(" | ", Lines));
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public bool WaitFor(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (condition())
                    return true;
                Pump(20);
            }
            return condition();
        }

        /// <summary>Sends a command from the Terminal tab's command line and waits for a reply line.</summary>
        public string Command(string command, string replyStart, double seconds = 5)
        {
            int before = Lines.Count;
            Get<TextBox>("textBoxTermCmd").Text = command;
            Click("buttonSendCmd");
            string reply = null;
            WaitFor(() => (reply = Lines.Skip(Math.Max(0, before - 1)).FirstOrDefault(l => l.StartsWith("RX:, " + replyStart))) != null, seconds);
            return reply;
        }

        /// <summary>Answers the next file dialog with this path.</summary>
        public void AnswerFile(string path) => AnswerDialog = f =>
        {
            ComboBox name = Controls(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*."));
            Button ok = Controls(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
            if (name == null || ok == null)
                return false;
            name.Text = path;
            ok.PerformClick();
            return true;
        };

        /// <summary>Answers the next folder dialog with this folder.</summary>
        public void AnswerFolder(string path) => AnswerDialog = f =>
        {
            FieldInfo owner = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm")?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            if (!(owner?.GetValue(f) is FolderBrowserDialog dialog))
                return false;
            dialog.SelectedPath = path;
            Controls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            return true;
        };

        /// <summary>Raises a control's event as the user's input would, e.g. OnKeyPress.</summary>
        public static void Raise(object control, string method, EventArgs args) =>
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });

        /// <summary>Lets a timer of the form tick now, as if its interval had passed.</summary>
        public void Tick(string timer) => Raise(Get<System.Windows.Forms.Timer>(timer), "OnTick", EventArgs.Empty);

        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new Xunit.Sdk.XunitException(message);
        }

        public void Dispose()
        {
            Form.Close();
            dialogTimer.Stop();
            Form.Dispose();
            Pump(50);
        }
    }
}
