/*
 * Tests for the Terminal tab: quick buttons, the command line, the diagnostic dump and its reload,
 * refusal of an empty parameter file, and renamed user buttons. Modal dialogs are answered through
 * App's dialog timer, either by AnswerFile or by a custom AnswerDialog. The last test builds two
 * App instances in turn, and only the first deletes the settings file, so the second sees what the
 * first saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class TerminalTests
    {
        [Fact]
        public void QuickButtonsAndTheCommandLineShowTheReplies()
        {
            using var sensor = new StandIn("--address 07");
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageTerminal");

            app.Click("buttonRQ");
            Assert.True(app.WaitFor(() => app.Lines.Any(l => l.StartsWith("RX:, STATUS:,")), 5));

            // The address reply fills textBoxRS485Add with 07.
            app.Click("buttonGetAddress");
            Assert.True(app.WaitFor(() => app.Get<TextBox>("textBoxRS485Add").Text == "07", 5));

            TextBox command = app.Get<TextBox>("textBoxTermCmd");
            command.Text = "jm?";
            // The lowercase jm? typed here goes out as JM?, as the next asserts show.
            App.Raise(command, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, JM:,250"), 5));
            Assert.Contains(" TX:, JM?", app.Lines);

            // Double-clicking the response list empties it.
            App.Raise(app.Get<ListBox>("listBoxResponses"), "OnDoubleClick", EventArgs.Empty);
            Assert.Empty(app.Lines);
        }

        [Fact]
        public void DiagnosticDumpWritesAFileThatLoadsBackIntoTheSensor()
        {
            // An old sensor with a one-second period is used, and the wait below allows up to 300
            // s for the full dump.
            using var sensor = new StandIn("--old --period 1");
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageTerminal");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            Label status = app.Get<Label>("LblEEStatus");

            // The save dialog is answered from a timer.
            app.AnswerFile(file);
            app.Click("buttonSaveDiag");
            Assert.True(app.WaitFor(() => status.Text == "Finished Diagnostic Download", 300), status.Text);

            string[] lines = File.ReadAllLines(file);
            Assert.StartsWith("Diagnostic Download :,", lines[0]);
            Assert.Equal("#", lines.Last());
            Assert.Contains("V20,131", lines);
            Assert.Contains("VF7,+01.250", lines);
            // The dump must hold no line beginning V8.
            Assert.DoesNotContain("V8,", string.Join("\n", lines));
            // An old sensor has 256 locations; the settings queries follow them.
            Assert.Contains("V255,", string.Join("\n", lines));
            Assert.DoesNotContain("V256,", string.Join("\n", lines));
            Assert.Contains(lines, l => l.StartsWith("Serial Number:, SN:,"));

            // V20 changes from 131 to 140 before the file is loaded back.
            File.WriteAllLines(file, lines.Select(l => l == "V20,131" ? "V20,140" : l));
            app.AnswerFile(file);
            app.Click("buttonLoadParamFile");
            Assert.True(app.WaitFor(() => status.Text == "Finished Loading Parameter File", 300), status.Text);
            Assert.Equal(" TX:, OSNVW0", app.Lines.Last(l => l.StartsWith(" TX:")));
            // The reply start "1" matches the V20 reply, which must be exactly 140.
            Assert.Equal("RX:, 140", app.Command("V20?", "1"));
        }

        [Fact]
        public void EmptyParameterFileIsRefused()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageTerminal");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            // An empty file must raise the "Empty Parameter File" message, and timerLoadParam must
            // not start.
            File.WriteAllText(file, "");

            app.AnswerFile(file);
            app.Click("buttonLoadParamFile");

            Assert.True(app.WaitFor(() => app.Dialogs.Any(d => d.Contains("Empty Parameter File")), 10));
            Assert.False(app.Get<Timer>("timerLoadParam").Enabled);
        }

        [Fact]
        public void UserButtonSendsItsRenamedCaptionWhichIsKeptAfterRestart()
        {
            using var sensor = new StandIn();
            // The first App deletes the settings file, so the caption starts as User2.
            using (var app = new App())
            {
                app.Connect(sensor.Port);
                app.Tab("tabPageTerminal");
                Button user = app.Get<Button>("buttonUser2");
                Assert.Equal("User2", user.Text);

                // The rename dialog is answered from a timer.
                app.AnswerDialog = f =>
                {
                    App.Controls(f).OfType<TextBox>().Single().Text = "SN?";
                    App.Controls(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                };
                // A right mouse-down on the button opens the rename dialog; the AnswerDialog
                // handler above types SN? and presses OK.
                App.Raise(user, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal("SN?", user.Text);

                app.Click("buttonUser2");
                Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, SN:,S250-0001"), 5));
            }

            // With freshSettings false the settings file is kept, so the renamed caption is loaded
            // again while User1 keeps its default.
            using (var app = new App(freshSettings: false))
            {
                Assert.Equal("SN?", app.Get<Button>("buttonUser2").Text);
                Assert.Equal("User1", app.Get<Button>("buttonUser1").Text);
            }
        }
    }
}
