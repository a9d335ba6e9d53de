/*
 * Connects the form to a sensor over a serial port and runs the startup handshake with it. The
 * connect button opens the port and sends "JM?". A timer then sends "PV?", "OS?" and "OP?" in
 * turn, each only after the previous reply has set bGotReply. SendCommand frames each command as
 * ASCII bytes, optionally with an RS-485 address and LRC checksum, then CR LF. AddDataToDisplay
 * writes lines to a capped list box and to the log file, and a second timer handles log file
 * rotation and the optional "AC" command.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace EvleLio
{
    public partial class SensorInterface : Form
    {
        /// <summary>
        /// Toggles the link: an open port is closed and the controls are reset, and a closed port
        /// is configured and opened and the startup handshake begins.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {

            if (serialPort1.IsOpen)
            {
                try
                {
                    // The flag is raised before Close, so it is already true while the port shuts
                    // down.
                    PortClosing = true;
                    serialPort1.Close();

                    buttonConnect.Text = "Connect";
                    appState = appStates.DISCONNECTED;
                    ComboBoxPrimaryPort.Enabled = true;
                    comboBoxBaudRate.Enabled = true;
                    Trace.WriteLine("Closed");
                    toolStripStatusLabel4.Text = "";
                    //clear the queues so we don't get old tx responses
                    msgQ.Clear();
                    // Both queues are emptied on close and again on open, so replies left from an
                    // earlier session are not matched to new commands.
                    messageQ.Clear();
                    Trace.WriteLine("Close: " + serialPort1.PortName + " Port Closed ");
                    pictureBoxConnect.Image = EvleLio.Properties.Resources.LampRedOn;
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
            }
            else
            {
                // If the selected text is empty, BaudRate keeps its previous value.
                if (comboBoxBaudRate.SelectedItem.ToString().Length > 0)
                {
                    BaudRate = Convert.ToInt32(comboBoxBaudRate.SelectedItem.ToString());
                }
                bDailyCapture = radioButtonDailyOn.Checked;

                try
                {
                    PortClosing = false;
                    // With no port name entered the port is not touched, and only a message box is
                    // shown.
                    if (ComboBoxPrimaryPort.Text.Length > 0)
                    {
                        //attempt to set up the serial port from the parameters provided
                        serialPort1.PortName = ComboBoxPrimaryPort.Text;
                        serialPort1.BaudRate = BaudRate;
                        serialPort1.Parity = Parity.None;
                        serialPort1.StopBits = StopBits.One;
                        serialPort1.DataBits = 8;
                        // Reads and writes give up after 500 ms instead of blocking the UI thread
                        // indefinitely.
                        serialPort1.ReadTimeout = 500;
                        serialPort1.WriteTimeout = 500;
                        serialPort1.Open();

                        appState = appStates.CONNECTED;
                        buttonConnect.Text = "Close";
                        ComboBoxPrimaryPort.Enabled = false;
                        comboBoxBaudRate.Enabled = false;
                        listBoxResponses.Items.Clear();
                        dtRunStart = DateTime.Now;
                        Trace.WriteLine("Connected");
                        msgQ.Clear();
                        messageQ.Clear();
                        // While bInStartup is true, SendCommand does not echo the handshake
                        // commands to the list unless debug is active.
                        bInStartup = true;
                        // The new-file timer runs here only when bNewLogFile is already true, so
                        // its first tick takes the branch that may send "AC" and clears the flag.
                        if( bNewLogFile )
                        {
                            timerNewFile.Start();
                        }
                        //attempt to connect to the sensor by asking for the model
                        SendCommand("JM?");
                        bStartup = true;
                        bStandaloneALS = false;
                        bRequestedModel = true;
                        nStartupStep = 0;
                        ConnectDlg = new ConnectingDialog();
                        ConnectDlg.Show();
                        // timerStartup_Tick drives every later handshake step, and the dialog
                        // stays open until a step closes it.
                        timerStartup.Start();
                        
                    }
                    else
                    {
                        MessageBox.Show("No Com Port Selected", "Error");

                    }
                }
                catch (Exception ex)
                {
                    // Reached if Open throws or the first write fails, for example a busy or
                    // missing port or a bad baud rate.
                    string sMess = "Open Error: " + serialPort1.PortName + ", " + ex.Message;
                    Trace.WriteLine("Error: " + sMess);
                    MessageBox.Show(sMess, "Open Error");
                    // After a failed open or first send, the port is marked as closing and closed,
                    // and the window returns to its disconnected state.
                    PortClosing = true;
                    serialPort1.Close();
                    appState = appStates.DISCONNECTED;
                    buttonConnect.Text = "Connect";
                    ComboBoxPrimaryPort.Enabled = true;
                    comboBoxBaudRate.Enabled = true;

                }

            }
        }

        /// <summary>
        /// Each tick stops the timer first and restarts it only while the handshake is still
        /// pending. As an example: JM? is sent on connect; when its reply arrives, step 0 sends
        /// PV?; after that reply, step 1 sends OS?; then step 2 sends OP?; and after that reply,
        /// step 3 ends the handshake.
        /// </summary>
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            timerStartup.Stop();
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Because SendCommand sets bGotReply to false, a tick that comes before the reply
            // falls through to the dialog check below.
            if( bGotReply )
            {
                // A standalone ALS sensor finishes right after the model reply, and the
                // PV?/OS?/OP? queries are skipped.
                if (bStandaloneALS)
                {
                    ConnectDlg?.Close();
                    bInStartup = false;
                    AddDataToDisplay("ALS Sensor Connected");
                    pictureBoxConnect.Image = EvleLio.Properties.Resources.LampGreenOn;

                    return;
                }

                switch (nStartupStep) {
                    case 0:
                        SendCommand("PV?");
                        bRequestedVersion = true;
                        timerStartup.Start();
                        nStartupStep++;
                    break;
                    case 1:
                        SendCommand("OS?");
                        bRequestedOS = true;
                        timerStartup.Start();
                        nStartupStep++;
                    break;
                    case 2:
                        SendCommand("OP?");
                        bRequestedOP = true;
                        timerStartup.Start();
                        nStartupStep++;
                    break;
                    // nStartupStep becomes 4, which matches no case. If the dialog does not report
                    // a connection, the timer stays stopped and the lamp is not set to green.
                    case 3:
                        timerStartup.Stop();
                        nStartupStep++;
                        if (ConnectDlg?.IsConnected() ?? false)
                        {
                            ConnectDlg?.Close();
                            bInStartup = false;
                            AddDataToDisplay("Sensor Connected");
                            pictureBoxConnect.Image = EvleLio.Properties.Resources.LampGreenOn;
                        }
                        
                    break;

                }
            }
            else if (ConnectDlg?.bFinished ?? false)
            {
                if (!ConnectDlg.IsConnected())
                {
                    ConnectDlg?.Close();
                    AddDataToDisplay("Failed to connect to sensor, check Port and baud rate");
                    serialPort1.Close();

                    buttonConnect.Text = "Connect";
                    appState = appStates.DISCONNECTED;
                    ComboBoxPrimaryPort.Enabled = true;
                    comboBoxBaudRate.Enabled = true;
                    //clear the queues so we don't get old tx responses
                    msgQ.Clear();
                    messageQ.Clear();
                    timerStartup.Stop();
                    pictureBoxConnect.Image = EvleLio.Properties.Resources.LampRedOn;
                }
                else
                {
                    timerStartup.Start();
                }
            }
            else
            {
                timerStartup.Start();                
            }
        }

        /// <summary>
        /// Builds the byte frame. For "pv?" without RS-485 this gives 'P','V','?',13,10, so nLen =
        /// 3+2 = 5. With address "01" it gives ":01PV?" plus two checksum characters plus CR LF, so
        /// nLen = 5+3+2 = 10.
        /// </summary>
        private void SendCommand( String cmd)
        {
            byte[] buf = null;
            string newCmd = cmd.ToUpper();
            
            int nLen = newCmd.Length + 2;
            // These compare the text as passed, before it is uppercased, so only the exact
            // uppercase forms set the flags.
            if (cmd == "OP?") bRequestedOP = true;
            if (cmd == "OS?") bRequestedOS = true;
            if( checkBoxRS485.Checked)
            {
                nLen += 3 + textBoxRS485Add.Text.Length; //':', the address chars, two checksum chars
            }

            // nLen is fixed before newCmd gains its prefix, so the buffer must already include
            // room for the colon, the address and the checksum.
            buf = new byte[nLen];   
            
            if (checkBoxRS485.Checked)
            {
                newCmd = (":"+textBoxRS485Add.Text) + cmd.ToUpper();
            }

            int z = 0;
            for (int i = 0; i < newCmd.Length; i++)
            {
                // Each char is cast straight to a byte, so only single-byte ASCII survives intact.
                buf[z++] = (byte)newCmd[i];
            }

            if (checkBoxRS485.Checked)
            {
                // The checksum covers the address and the command, and it is appended before the
                // CR LF.
                string cs = CalcLRCChecksum(newCmd);
                buf[z++] = (byte)cs[0];
                buf[z++] = (byte)cs[1];
                newCmd += cs;
            }
            
            buf[z++] = 13;   //<CR>
            buf[z++] = 10;   //<LF>

            if (serialPort1.IsOpen)
            {
                Trace.WriteLine("Tx Command :" + newCmd);

                if (!bInStartup || bDebugActive)
                {
                    AddDataToDisplay(" TX:, " + newCmd);
                }
                // z equals nLen here, so the whole frame is written in one call.
                serialPort1.Write(buf, 0, z);
            }
            else
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // bGotReply is cleared even if nothing was sent, so the startup sequence keeps
            // waiting.
            bGotReply = false;

        }


        /// <summary>
        /// Sums every char after the colon modulo 256, takes the two's complement, and returns two
        /// uppercase hex digits. For ":01PV?" the sum is 0x30+0x31+0x50+0x56+0x3F = 0x146, giving
        /// byte 0x46. Then 0xFF-0x46 = 0xB9 and +1 = 0xBA, so the result is "BA". With no colon,
        /// IndexOf returns -1 and the whole string is summed.
        /// </summary>
        private string CalcLRCChecksum(string cmd)
        {
            string sRet = "";

            //assumes the combined command string will be formatted ":xxCCC..CCC" where 
            //xx is the address of the RS-485 node
            //CCC..CCC is the command string
            int nCmdStart = cmd.IndexOf(':');  //the colon preceeds the xx in above example
            byte check = 0x00;
            byte mask = 0xFF;

            for (int i = nCmdStart + 1; i < cmd.Length; i++)   //note start at + 1 skips the colon, sums the address and command chars
            {
                check += (byte)cmd[i];
            }

            check = (byte)(mask - check);
            check = (byte)(check + 1);

            sRet = check.ToString("X2");

            return sRet;
        }

        private void AddDataToDisplay(string sData)
        {
            string strRx = sData;
            // Logging happens before the list is trimmed, so the file keeps every line even after
            // it drops off the screen.
            if (cbSaveData.Checked)
            {
                CurLogFile.Write(strRx);
            }

            listBoxResponses.Items.Add(strRx);

            // One line is added and at most one removed per call, which keeps the list at no more
            // than TER_LINES entries.
            if (TER_LINES < listBoxResponses.Items.Count)
            {
                listBoxResponses.Items.RemoveAt(0);
            }
            listBoxResponses.SelectedItem = listBoxResponses.Items.Count;
            // Scrolls so the newest line is visible.
            listBoxResponses.TopIndex = listBoxResponses.Items.Count - 1;
        }

        private void listBoxResponses_DoubleClick(object sender, EventArgs e)
        {
            listBoxResponses.Items.Clear();
        }



        /// <summary>
        /// Runs in two phases. If bNewLogFile is false, the current file is closed, a timestamped
        /// one is opened, the flag is set and the timer restarts. On the next tick "AC" is sent if
        /// auto-reset is checked, the flag is cleared and the timer stays stopped.
        /// </summary>
        private void timerNewFile_Tick(object sender, EventArgs e)
        {
            timerNewFile.Stop();
            
            if (!bNewLogFile)
            {
                CurLogFile.Close();
                DateTime dt = DateTime.Now;
                CurLogFile.Open(CaptureFolder, FilePrefix, dt);
                string sFilePath = CurLogFile.GetPathName();
                lblLogFile.Text = Path.GetFileName(sFilePath);
                bNewLogFile = true;
                timerNewFile.Start();
                dtStart = DateTime.Now;
            }
            else
            {
                if( checkBoxAReset.Checked)
                {
                    SendCommand("AC");
                }
                bNewLogFile = false;
            }

        }

        private void buttonDataDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folders = new FolderBrowserDialog();
            // The dialog starts at the current folder, and cancelling leaves CaptureFolder
            // unchanged.
            folders.SelectedPath = CaptureFolder;

            if (folders.ShowDialog() == DialogResult.OK)
            {
                CaptureFolder = folders.SelectedPath;
                LblDataDir.Text = CaptureFolder;
            }
        }

        private void buttonNewFile_Click(object sender, EventArgs e)
        {
            // The old file is always closed first. If Open fails, the label and dtStart are still
            // updated from whatever GetPathName returns.
            CurLogFile.Close();
            FilePrefix = textBoxFilePrefix.Text;
            if( !CurLogFile.Open(CaptureFolder, FilePrefix, DateTime.Now) )
            {
                MessageBox.Show("Cannot Create Log File", "Error");
            }
            string sFilePath = CurLogFile.GetPathName();
            lblLogFile.Text = Path.GetFileName(sFilePath);
            dtStart = DateTime.Now;
        }

        /// <summary>
        /// Switching tabs is cancelled while the port is closed, unless debug mode is on.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!bDebugActive)
            {
                if (!serialPort1.IsOpen)
                {
                    MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, and then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
