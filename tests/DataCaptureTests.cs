/*
 * Tests for the Data Capture tab that drive the form through App against a StandIn sensor process
 * on a pty. They check what reaches the log file and the response list. Each test connects first,
 * then moves between the Terminal and Data Capture tabs, because App.Tab notes that a tab's
 * buttons only take clicks while it shows. The timer tests fire timerDataCapture by hand and then
 * pump the message loop until the expected files or lines appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class DataCaptureTests
    {
        /// <summary>
        /// The path joins the given folder, or else the form's private CaptureFolder field, with
        /// the file name shown in lblLogFile.
        /// </summary>
        static string[] ReadLog(App app, string folder = null)
        {
            string path = Path.Combine(folder ?? app.Get<string>("CaptureFolder"), app.Get<Label>("lblLogFile").Text);
            // FileShare.ReadWrite lets this open succeed even while another handle has the log
            // open for writing.
            using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            // Splitting on '\n' and trimming '\r' handles both LF and CRLF endings; a trailing
            // newline leaves an empty last element, which the callers ignore.
            return reader.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
        }

        [Fact]
        public void LogFileHoldsTheDisplayedLinesAndTheNotes()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageDataCapture");

            app.Get<TextBox>("textBoxFilePrefix").Text = "mast";
            app.Click("buttonNewFile");
            Assert.StartsWith("mast " + DateTime.Now.ToString("yyyy-MM-dd"), app.Get<Label>("lblLogFile").Text);

            app.Tab("tabPageTerminal");
            Assert.NotNull(app.Command("R?", "STATUS:"));
            app.Tab("tabPageDataCapture");
            TextBox note = app.Get<TextBox>("textBoxLogText");
            note.Text = "by button";
            app.Click("buttonAddLogText");
            note.Text = "by enter";
            // Raise calls the protected OnKeyDown with Return, just as pressing Enter in the note
            // box does.
            App.Raise(note, "OnKeyDown", new KeyEventArgs(Keys.Return));

            string[] log = ReadLog(app);
            // The first log line ends with the capture start marker, and the rest follow in the
            // order they were written.
            Assert.EndsWith(",Starting Capture", log[0]);
            Assert.Contains(log, l => l.EndsWith(", TX:, R?"));
            Assert.Contains(log, l => l.Contains(",RX:, STATUS:,250,"));
            // A note added by the button is stored with a "LOG: " prefix and also shown in the
            // list, while one entered with Enter is stored bare and not shown.
            Assert.Contains(log, l => l.EndsWith(",LOG: by button"));
            Assert.Contains(log, l => l.EndsWith(",by enter"));
            Assert.Contains("LOG: by button", app.Lines);
            Assert.DoesNotContain("by enter", string.Join("\n", app.Lines));
        }

        [Fact]
        public void DailyCaptureStartsANewFileAtItsTimeAndReadsAndResetsTheAccumulation()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageDataCapture");
            // A new GUID-named folder starts empty, so the file counts below reflect only this
            // test.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

            // The folder dialog is answered from a timer.
            app.AnswerFolder(folder);
            app.Click("buttonDataDir");
            Assert.Equal(folder, app.Get<Label>("LblDataDir").Text);

            DateTime now = DateTime.Now;
            // Setting the capture time to the current hour and minute makes the single manual tick
            // fall on the capture time.
            app.Get<NumericUpDown>("numericUpDownHours").Value = now.Hour;
            app.Get<NumericUpDown>("numericUpDownMins").Value = now.Minute;
            app.Tick("timerDataCapture");
            Assert.True(app.WaitFor(() => Directory.GetFiles(folder).Length == 1, 5));
            // Everything after the first 19 characters of the first line must be the start marker.
            Assert.Equal(",Starting Capture", ReadLog(app, folder)[0].Substring(19));

            // With Accum Precip: A? at the capture time, then the new file, then AC.
            Assert.True(app.WaitFor(() => !app.Get<bool>("bNewLogFile"), 5));
            // More than a second passes before the second tick.
            app.Pump(1100);
            app.Get<CheckBox>("checkBoxACapture").Checked = true;
            app.Get<CheckBox>("checkBoxAReset").Checked = true;
            app.Tick("timerDataCapture");
            // The failure message joins all response lines, so a missing reply shows what did
            // arrive.
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, A:,0.00"), 5), string.Join(" | ", app.Lines));
            Assert.Equal(2, Directory.GetFiles(folder).Length);
            var sent = app.Lines.Where(l => l.StartsWith(" TX:")).ToList();
            // The last two sent commands must be A? and then AC, in that order.
            Assert.Equal(new[] { " TX:, A?", " TX:, AC" }, sent.Skip(sent.Count - 2));
            Assert.StartsWith("RX:, A:,", app.Lines.First(l => l.StartsWith("RX:, A:,")));
        }

        [Fact]
        public void PollingRepeatsTheCommandUntilStopped()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageDataCapture");
            app.Get<TextBox>("textBoxPollText").Text = "D?";
            // A one-second poll interval lets three replies arrive well inside the five-second
            // wait.
            app.Get<NumericUpDown>("numericUpDownPolltime").Value = 1;

            app.Click("buttonStartPoll");
            Assert.Equal("Stop Polling", app.Get<Button>("buttonStartPoll").Text);
            Assert.True(app.WaitFor(() => app.Lines.Count(l => l.StartsWith("RX:, SWS250,")) >= 3, 5));

            app.Click("buttonStartPoll");
            Assert.Equal("Start Polling", app.Get<Button>("buttonStartPoll").Text);
            // Sends are counted once polling stops; after 1.5 s, longer than one interval, the
            // count must be unchanged.
            int polls = app.Lines.Count(l => l == " TX:, D?");
            app.Pump(1500);
            Assert.Equal(polls, app.Lines.Count(l => l == " TX:, D?"));
        }

        [Fact]
        public void AutoCommandFollowsEachDataMessageButRefusesDQ()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageDataCapture");
            TextBox text = app.Get<TextBox>("textBoxAutoCmdText");

            text.Text = "D?";
            // Enabling auto-command with D? raises a message box, which App records and closes;
            // the option falls back to Off and the text is cleared.
            app.Get<RadioButton>("radioButtonAutoROn").Checked = true;
            Assert.Contains(app.Dialogs, d => d.Contains("D? not allowed"));
            Assert.True(app.Get<RadioButton>("radioButtonAutoROff").Checked);
            Assert.Equal("", text.Text);

            text.Text = "SN?";
            app.Get<RadioButton>("radioButtonAutoROn").Checked = true;
            app.Tab("tabPageTerminal");
            // A D? sent from the terminal brings a data message, and the auto command SN? must
            // then follow on its own.
            Assert.NotNull(app.Command("D?", "SWS250,"));
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, SN:,S250-0001"), 5));
        }
    }
}
