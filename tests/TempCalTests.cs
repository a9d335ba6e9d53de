/*
 * Tests for the temperature calibration tab. Each test reads the sensor's temperature and offset
 * into text boxes. The first test then refuses a non-numeric reference and calibrates to a numeric
 * one, checking the exact commands sent and the values read back afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRa.Tests
{
    public class TempCalTests
    {
        [Fact]
        public void CalibrationMovesTheReadingToTheReference()
        {
            using var sensor = new StandIn();
            using var app = new App();
            app.Connect(sensor.Port);
            app.Get<ToolStripMenuItem>("sWSTempCalOptionToolStripMenuItem").PerformClick();
            app.Tab("tabPageSWSTempCal");
            Label status = app.Get<Label>("labelTempCalStatus");
            TextBox sensorTemp = app.Get<TextBox>("textBoxSensorTemp");
            TextBox offset = app.Get<TextBox>("textBoxTempOffset");
            TextBox reference = app.Get<TextBox>("textBoxReferenceTemp");

            // The sensor reports 21.3 with an offset of 0.3.
            app.Click("buttonReadTempValues");
            Assert.True(app.WaitFor(() => status.Text.StartsWith("Values Read"), 10), status.Text);
            Assert.Equal("21.3", sensorTemp.Text);
            Assert.Equal("0.3", offset.Text);

            int sent = app.Lines.Count(l => l.StartsWith(" TX:"));
            reference.Text = "warm";
            app.Click("buttonDoTempCalib");
            Assert.Contains(app.Dialogs, d => d.Contains("Reference Temperature"));
            // After 1.5 s with "warm" as the reference, the count of sent lines must be unchanged,
            // so nothing was sent.
            app.Pump(1500);
            Assert.Equal(sent, app.Lines.Count(l => l.StartsWith(" TX:")));

            reference.Text = "22.8";
            app.Click("buttonDoTempCalib");
            Assert.True(app.WaitFor(() => app.Get<ProgressBar>("progressBarTempStability").Value > 0, 10));
            // The write is bracketed by OSNVW5 and OSNVW0.
            Assert.Equal(new[] { " TX:, OSNVW5", " TX:, V20,146", " TX:, OSNVW0" }, app.Lines.Where(l => l.StartsWith(" TX:")).Skip(sent));
            Assert.True(app.WaitFor(() => status.Text.StartsWith("Values Read"), 45), status.Text);
            Assert.Equal("22.8", sensorTemp.Text);
            // The reference 22.8 minus the reading 21.3 is 1.5, and 0.3 plus 1.5 gives the offset
            // of 1.8 read back.
            Assert.Equal("1.8", offset.Text);
        }

        [Fact]
        public void ReadValuesTakesTheTemperatureFromAnOldSensorsStatusLine()
        {
            // With --old the sensor replies in its older format, and the temperature must still
            // reach textBoxSensorTemp.
            using var sensor = new StandIn("--old");
            using var app = new App();
            app.Connect(sensor.Port);
            app.Get<ToolStripMenuItem>("sWSTempCalOptionToolStripMenuItem").PerformClick();
            app.Tab("tabPageSWSTempCal");

            app.Click("buttonReadTempValues");

            Assert.True(app.WaitFor(() => app.Get<Label>("labelTempCalStatus").Text.StartsWith("Values Read"), 10));
            Assert.Equal("21.3", app.Get<TextBox>("textBoxSensorTemp").Text);
        }
    }
}
