using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class SettingsTests
    {
        static void Check(App app, params string[] buttons)
        {
            foreach (string b in buttons)
                app.Get<RadioButton>(b).Checked = true;
        }

        static bool Done(App app) => !app.Get<Timer>("timerSettings").Enabled && app.Get<int>("nSettingStep") == 4;

        [Fact]
        public void UpdateWritesTheWordsAndReadShowsWhatTheSensorHolds()
        {
            using var sensor = new StandIn("--period 60");
            using var app = new App();
            app.Connect(sensor.Port);

            // Lines that carry no word, handed to the message handler as the port's reader does.
            // A reset's line while OS? and OP? wait for their binary words:
            app.Tab("tabPageTerminal");
            app.Get<TextBox>("textBoxTermCmd").Text = "OS?";
            app.Click("buttonSendCmd");
            app.Get<TextBox>("textBoxTermCmd").Text = "OP?";
            app.Click("buttonSendCmd");
            app.Form.MessageHandler("Startup");
            // and a reply that loses its value to a checksum the sensor does not send yet.
            app.Tab("tabPageSensorSettings");
            Check(app, "rbChecksumOn");
            app.Form.MessageHandler("OP:,0");
            Assert.True(app.Get<RadioButton>("rbChecksumOn").Checked);

            Check(app, "rbSendOnCalc", "rbCompressedMsg", "rbWindowHeatOn", "rbHoodHeatOff", "rbRS485Off", "rbChecksumOn");
            app.Click("buttonUpdateSettings");
            Assert.True(app.WaitFor(() => Done(app), 10));
            // Automatic (bit 0), no hood heat (bit 3), compressed (bit 5), window heaters On (2 in bits 6-7).
            Assert.Contains(" TX:, OS0000000010101001", app.Lines);
            Assert.Contains(" TX:, OP0000000000100000", app.Lines);

            // From here on the sensor ends each reply with a checksum character, which the
            // program drops while its own word has the checksum bit.
            Check(app, "rbSendOnDQ", "rbExpandedMsg", "rbWindowHeatOff", "rbHoodHeatAuto", "rbRS485On");
            app.Click("buttonReadSettings");
            Assert.True(app.WaitFor(() => Done(app), 10));
            Assert.All(new[] { "rbSendOnCalc", "rbCompressedMsg", "rbWindowHeatOn", "rbHoodHeatOff", "rbRS485Off", "rbChecksumOn" },
                b => Assert.True(app.Get<RadioButton>(b).Checked, b));
            Assert.False(app.Get<RadioButton>("rbWindowHeatAuto").Checked);
            Assert.Matches("^RX:, OS:,169[A-Z]$", app.Lines.Last(l => l.StartsWith("RX:, OS:")));
        }

        [Fact]
        public void ReadSettingsTakesAnOldSensorsBinaryWords()
        {
            using var sensor = new StandIn("--old");
            using var app = new App();
            app.Connect(sensor.Port);
            app.Tab("tabPageSensorSettings");

            Check(app, "rbSendOnCalc", "rbCompressedMsg", "rbWindowHeatOn", "rbChecksumOn");
            app.Click("buttonReadSettings");
            Assert.True(app.WaitFor(() => Done(app), 10));

            Assert.Contains("RX:, 0000,0000,0000,0010", app.Lines);
            Assert.All(new[] { "rbSendOnDQ", "rbExpandedMsg", "rbWindowHeatAuto", "rbHoodHeatAuto", "rbChecksumOff" },
                b => Assert.True(app.Get<RadioButton>(b).Checked, b));
        }
    }
}
