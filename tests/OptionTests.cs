/*
 * Tests for the optional tabs that are unlocked by menu items: test mode, the ALS terminal with
 * its dump and parameter load, and RS485 framing. Each test connects to a StandIn sensor, clicks
 * the option's menu item, selects its tab, and then checks the commands sent and the replies shown
 * in the response list. The ALS dump files are read back, edited and loaded again, so that a later
 * query proves the sensor took the new value.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class OptionTests
    {
        [Fact]
        public void TestModeSendsCOThenTheTestString()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            // Clicking the menu item turns the option on before its tab is used.
            app.Get<ToolStripMenuItem>("testOptionToolStripMenuItem").PerformClick();
            app.Tab("tabPageTestProtocol");
            app.Get<ComboBox>("comboBoxTestFault").SelectedIndex = 1;
            app.Get<ComboBox>("comboBoxTestWMOCode").SelectedItem = "62";
            // The expected test string is built from the combos' current selections, with fault
            // index 1 and WMO code 62 ending it as ",1,0,62".
            string expected = "TEST," + app.Get<ComboBox>("comboBoxTestTime").SelectedItem + "," + app.Get<ComboBox>("comboBoxTestVis").SelectedItem + ",1,0,62";

            app.Click("buttonStartTestMode");
            Assert.True(app.WaitFor(() => app.Lines.Contains(" TX:, " + expected), 5));
            // TEST begins with T, so the newest sent line that starts with C must be CO, which is
            // sent ahead of the test string.
            Assert.Equal(" TX:, CO", app.Lines.Last(l => l.StartsWith(" TX:, C")));

            app.Click("buttonStopTestMode");
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, TEST:,OFF"), 5));
            // Stopping sends TEST,0, and the sensor answers TEST:,OFF.
            Assert.Contains(" TX:, TEST,0", app.Lines);
        }

        [Fact]
        public void AlsTabCommandsDumpAndParameterLoad()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Get<ToolStripMenuItem>("aLSOptionToolStripMenuItem").PerformClick();
            app.Tab("tabPageALSTerminal");
            Label status = app.Get<Label>("LblALSStatus");
            ProgressBar bar = app.Get<ProgressBar>("progressBarALS");

            app.Click("buttonALSPVQ");
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, ALS-PV:,1.00"), 5));
            TextBox command = app.Get<TextBox>("textBoxALSCommand");
            command.Text = "ALS-V23?";
            // Enter in the ALS command box sends the typed query.
            App.Raise(command, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.True(app.WaitFor(() => app.Lines.Contains("RX:, 23007"), 5));

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            app.AnswerFile(file);
            app.Click("buttonALSDIAG");
            int highest = 0;
            // The highest bar value is kept across polls because the bar may fall back once the
            // download finishes.
            Assert.True(app.WaitFor(() => (highest = Math.Max(highest, bar.Value)) > 0 && status.Text == "Finished ALS Diagnostic Download", 60), status.Text);
            // With integer division, a Maximum of 200 needs a highest value above 180.
            Assert.True(highest > bar.Maximum * 9 / 10, highest + " of " + bar.Maximum);

            string[] lines = File.ReadAllLines(file);
            Assert.Contains("ALS-V23,23007", lines);
            Assert.Contains("ALS-VF44,+12.750", lines);
            Assert.Contains("#", lines);

            // The next dump gets one line more, the reply to a button pressed while it runs.
            string second = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            app.AnswerFile(second);
            app.Click("buttonALSDIAG");
            // Waiting for the bar to move makes sure the button press below lands while the dump
            // is still running.
            Assert.True(app.WaitFor(() => bar.Value > 5, 30), status.Text);
            app.Click("buttonALSPVQ");
            Assert.True(app.WaitFor(() => status.Text == "Finished ALS Diagnostic Download", 60), status.Text);
            Assert.Equal(lines.Length + 1, File.ReadAllLines(second).Length);

            // Only line ALS-V5 changes, from 026 to 099, so a later V5 query shows whether the
            // load reached the sensor.
            File.WriteAllLines(file, lines.Select(l => l == "ALS-V5,026" ? "ALS-V5,099" : l));
            app.AnswerFile(file);
            app.Click("buttonALSLoadParam");
            // Ticks that come before the sensor has answered the line just sent.
            Assert.True(app.WaitFor(() => bar.Value > 5, 30), status.Text);
            app.Tick("timerALSLoadParam");
            app.Tick("timerALSLoadParam");
            Assert.True(app.WaitFor(() => status.Text == "Finished Loading ALS Parameter File", 60), status.Text);
            // The load ends with ALS-OSNVW0 as the last command sent.
            Assert.Equal(" TX:, ALS-OSNVW0", app.Lines.Last(l => l.StartsWith(" TX:")));
            command.Text = "ALS-V5?";
            app.Click("buttonALSSend");
            Assert.True(app.WaitFor(() => app.Lines.Last() == "RX:, 099", 5), app.Lines.Last());
        }

        [Fact]
        public void Rs485FramesCarryTheAddressAndLrc()
        {
            // The sensor is started with address 07 so that the RS485 frames carry a nonzero
            // address.
            using var sensor = new StandIn("--address 07");
            using var app = new App();
            app.Connect(sensor.Port);
            app.Get<ToolStripMenuItem>("rS485OptionToolStripMenuItem").PerformClick();
            CheckBox rs485 = app.Get<CheckBox>("checkBoxRS485");
            Assert.True(rs485.Visible);
            app.Tab("tabPageTerminal");
            // The ADR? reply fills textBoxRS485Add, which the framing below uses.
            Assert.NotNull(app.Command("ADR?", "ADR:,07"));
            Assert.Equal("07", app.Get<TextBox>("textBoxRS485Add").Text);

            rs485.Checked = true;
            Assert.Equal("RX:, :07,SN:,S250-0001,62", app.Command("SN?", ":07,"));
            // "07SN?" sums to 0x147; the LRC 0xB9 makes the total 0 mod 256.
            Assert.Contains(" TX:, :07SN?B9", app.Lines);
            // The exchange leaves both the check box and the address unchanged.
            Assert.True(rs485.Checked);
            Assert.Equal("07", app.Get<TextBox>("textBoxRS485Add").Text);
        }
    }
}
