using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class SensorInterface : Form
    {
        #region Sensor Settings Tab

        /// <summary>
        /// Shows SWSSettings on the tab's radio buttons. Window heaters: 0 Auto, 1 Off, 2 On in
        /// the two-bit power save field; the radio handlers write the same values back.
        /// </summary>
        private void InitialiseSettingsTab()
        {
            rbSendOnCalc.Checked = SWSSettings.IsOSAutoMessage();
            rbSendOnDQ.Checked = SWSSettings.IsOSCalcOnCmd();

            rbCompressedMsg.Checked = SWSSettings.IsOSCompressedMsg();
            rbExpandedMsg.Checked = !SWSSettings.IsOSCompressedMsg();

            uint nWindowHeat = SWSSettings.GetOSPwrSave();
            rbWindowHeatAuto.Checked = nWindowHeat == 0;
            rbWindowHeatOff.Checked = nWindowHeat == 1;
            rbWindowHeatOn.Checked = nWindowHeat == 2;

            rbHoodHeatOff.Checked = SWSSettings.IsOSNoHoodHeat();
            rbHoodHeatAuto.Checked = !SWSSettings.IsOSNoHoodHeat();

            rbRS485On.Checked = SWSSettings.GetOPRS485();
            rbRS485Off.Checked = !SWSSettings.GetOPRS485();

            rbChecksumOn.Checked = SWSSettings.GetOPChecksum();
            rbChecksumOff.Checked = !SWSSettings.GetOPChecksum();
        }

        private void rbSendOnCalc_CheckedChanged(object sender, EventArgs e)
        {
            // Automatic when checked, polled (calculate on command) when not.
            SWSSettings.SetOSAutoMessage(rbSendOnCalc.Checked);
        }

        private void rbCompressedMsg_CheckedChanged(object sender, EventArgs e)
        {
            SWSSettings.SetOSCompressedMsg(rbCompressedMsg.Checked);
        }

        private void rbWindowHeatAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWindowHeatAuto.Checked)
                SWSSettings.SetOSPwrSave(0);
        }

        private void rbWindowHeatOff_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWindowHeatOff.Checked)
                SWSSettings.SetOSPwrSave(1);
        }

        private void rbWindowHeatOn_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWindowHeatOn.Checked)
                SWSSettings.SetOSPwrSave(2);
        }

        private void rbHoodHeatAuto_CheckedChanged(object sender, EventArgs e)
        {
            SWSSettings.SetOSNoHoodHeat(!rbHoodHeatAuto.Checked);
        }

        private void rbRS485On_CheckedChanged(object sender, EventArgs e)
        {
            SWSSettings.SetOPRS485(rbRS485On.Checked);
        }

        private void rbChecksumOn_CheckedChanged(object sender, EventArgs e)
        {
            SWSSettings.SetOPChecksum(rbChecksumOn.Checked);
        }

        private void buttonReadSettings_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reading is the last two steps of the update sequence: OS?, then OP?.
            nSettingStep = 2;
            bGotReply = true;
            timerSettings.Start();
        }

        private void buttonUpdateSettings_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            nSettingStep = 0;
            bGotReply = true;
            timerSettings.Start();
        }

        /// <summary>
        /// One step per reply, as timerStartup_Tick: writes the operating state and the options
        /// word, then reads both back so the tab shows what the sensor now holds.
        /// </summary>
        private void timerSettings_Tick(object sender, EventArgs e)
        {
            timerSettings.Stop();
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!bGotReply)
            {
                nUpdateTicks++;
                timerSettings.Start();
                return;
            }

            nUpdateTicks = 0;
            switch (nSettingStep)
            {
                case 0:
                    SendCommand("OS" + SWSSettings.GetOperatingStateString());
                    break;
                case 1:
                    SendCommand("OP" + SWSSettings.GetOptionsWordString());
                    break;
                case 2:
                    SendCommand("OS?");
                    break;
                case 3:
                    SendCommand("OP?");
                    break;
                default:
                    // Both words have been answered.
                    return;
            }
            nSettingStep++;
            timerSettings.Start();
        }

        #endregion

        #region SWS Temperature Calibration Tab

        // The temperature offset is held in this EEPROM location, an 8-bit value read with V<n>?.
        private const int TEMP_OFFSET_EE_LOCATION = 20;
        // Degrees C per count of the offset value.
        private const double TEMP_OFFSET_SCALE = 0.1;
        // The value that means no offset: offset = (value - 128) * scale, so values below 128 hold
        // negative offsets.
        private const int TEMP_OFFSET_ZERO_VALUE = 128;

        private void buttonReadTempValues_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            labelTempCalStatus.Text = "Reading Temperature Values, Please wait";
            nTempCalInitStep = 0;
            bTempCalInInitSequence = true;
            bGotReply = true;
            timerTempCal.Start();
        }

        private void buttonDoTempCalib_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!double.TryParse(textBoxReferenceTemp.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double dReferenceTemp))
            {
                MessageBox.Show("Enter the Reference Temperature as a number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (textBoxSensorTemp.Text.Length == 0)
            {
                MessageBox.Show("Press Read Values first", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The offset moves the reading by the difference between reference and sensor.
            dTempOffset = dTempOffset + dReferenceTemp - dSensorTemp;
            nEEOffsetValue = (int)Math.Round(dTempOffset / TEMP_OFFSET_SCALE) + TEMP_OFFSET_ZERO_VALUE;

            labelTempCalStatus.Text = "Calibrating, Please wait";
            nTempCalUpdateStep = 0;
            bTempCalInUpdateSequence = true;
            bGotReply = true;
            timerTempCal.Start();
        }

        /// <summary>
        /// Runs one step per reply of the read sequence (R?, then the offset location) or the
        /// update sequence (OSNVW5, the offset write, OSNVW0), and one progress step per tick of
        /// the settle sequence, which ends by reading the values again.
        /// </summary>
        private void timerTempCal_Tick(object sender, EventArgs e)
        {
            timerTempCal.Stop();
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (bTempCalSettleSequence)
            {
                progressBarTempStability.PerformStep();
                if (progressBarTempStability.Value < progressBarTempStability.Maximum)
                {
                    timerTempCal.Start();
                    return;
                }
                bTempCalSettleSequence = false;
                progressBarTempStability.Value = 0;
                buttonReadTempValues_Click(sender, e);
                return;
            }

            if (!bGotReply)
            {
                timerTempCal.Start();
                return;
            }

            if (bTempCalInInitSequence)
            {
                switch (nTempCalInitStep)
                {
                    case 0:
                        sTemperature = "";
                        SendCommand("R?");
                        break;
                    case 1:
                        sEEValue = "";
                        bRequestedEEVar = true;
                        SendCommand("V" + TEMP_OFFSET_EE_LOCATION.ToString() + "?");
                        break;
                    default:
                        bTempCalInInitSequence = false;
                        if (double.TryParse(sTemperature, NumberStyles.Float, CultureInfo.InvariantCulture, out dSensorTemp) && int.TryParse(sEEValue, out nEEOffsetValue))
                        {
                            dTempOffset = (nEEOffsetValue - TEMP_OFFSET_ZERO_VALUE) * TEMP_OFFSET_SCALE;
                            textBoxSensorTemp.Text = dSensorTemp.ToString("0.0", CultureInfo.InvariantCulture);
                            textBoxTempOffset.Text = dTempOffset.ToString("0.0", CultureInfo.InvariantCulture);
                            labelTempCalStatus.Text = "Values Read: Enter Reference Temperature and Press the Calibrate Button";
                        }
                        else
                        {
                            labelTempCalStatus.Text = "Unable to Read Temperature Values";
                        }
                        return;
                }
                nTempCalInitStep++;
            }
            else if (bTempCalInUpdateSequence)
            {
                switch (nTempCalUpdateStep)
                {
                    case 0:
                        SendCommand("OSNVW5");
                        break;
                    case 1:
                        SendCommand("V" + TEMP_OFFSET_EE_LOCATION.ToString() + "," + nEEOffsetValue.ToString("000"));
                        break;
                    case 2:
                        SendCommand("OSNVW0");
                        break;
                    default:
                        bTempCalInUpdateSequence = false;
                        bTempCalSettleSequence = true;
                        progressBarTempStability.Value = 0;
                        labelTempCalStatus.Text = "Temperature Stability Delay, Please wait";
                        break;
                }
                nTempCalUpdateStep++;
            }
            else
            {
                return;
            }
            timerTempCal.Start();
        }

        #endregion
    }
}
