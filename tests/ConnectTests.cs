using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectsAndReportsTheModel()
        {
            using var sensor = new StandIn("--model 200");
            using var app = new App();

            app.Connect(sensor.Port);

            Assert.Equal("Model: 200", app.Get<ToolStripStatusLabel>("toolStripStatusLabel7").Text);
            Assert.Equal("Close", app.Get<Button>("buttonConnect").Text);
        }

        [Fact]
        public void StandaloneAlsEndsTheHandshakeAfterTheModelRequest()
        {
            using var sensor = new StandIn("--als");
            using var app = new App();

            app.Connect(sensor.Port, "ALS Sensor Connected");

            Assert.DoesNotContain("Sensor Connected", app.Lines);
        }

        [Fact]
        public void PortWhereNothingAnswersGivesUpAfterTheCountdown()
        {
            using var sensor = new StandIn("60", "sleep");
            using var app = new App();

            app.Connect(sensor.Port, "Failed to connect to sensor, check Port and baud rate");

            Assert.Equal("Connect", app.Get<Button>("buttonConnect").Text);
            Assert.True(app.Get<ComboBox>("ComboBoxPrimaryPort").Enabled);
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndReadAtTheNextStart()
        {
            using var sensor = new StandIn();
            using (var app = new App())
            {
                app.Connect(sensor.Port);
                app.Tab("tabPageDataCapture");
                app.Get<TextBox>("textBoxFilePrefix").Text = "site";
                app.Get<NumericUpDown>("numericUpDownHours").Value = 7;
                app.Get<NumericUpDown>("numericUpDownMins").Value = 45;
            }

            using (var app = new App(freshSettings: false))
            {
                Assert.Equal("site", app.Get<TextBox>("textBoxFilePrefix").Text);
                Assert.Equal(7, app.Get<NumericUpDown>("numericUpDownHours").Value);
                Assert.Equal(45, app.Get<NumericUpDown>("numericUpDownMins").Value);
                Assert.Contains("PortName = " + sensor.Port, File.ReadAllLines(app.SettingsFile));
            }
        }

        [Fact]
        public void TabsAreRefusedWhileThePortIsClosed()
        {
            using var app = new App();

            app.Tab("tabPageTerminal");

            Assert.Same(app.Get<TabPage>("tabPagePortSettings"), app.Get<TabControl>("tabControl1").SelectedTab);
            Assert.Contains(app.Dialogs, d => d.Contains("Serial Port Not Connected"));
        }
    }
}
