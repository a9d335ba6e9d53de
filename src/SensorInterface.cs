/*
 * Handles the sensor's command, diagnostic and capture tabs: quick buttons and command boxes pass
 * their text to SendCommand, and Windows Forms timers pace the multi-step exchanges. The SWS and
 * ALS diagnostic dumps each keep a step counter and a one-shot timer. That timer sends the next
 * query only on a tick that finds the shared bGotReply flag set. Each dump gathers lines into an
 * array that gets a closing '#' line, is cut to the lines used and is written to the chosen file.
 * Parameter loads send OSNVW5 or ALS-OSNVW5, read a text file and start a timer that hands out its
 * lines; the ALS timer waits for a reply before each line. The capture tab repeats a poll command,
 * sends an automatic command after data messages and rotates the log file at a daily hour and
 * minute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using solbeRo;

namespace EvleLio
{
    public partial class SensorInterface : Form
    {
        /// <summary>
        /// timerALSDump_Tick sends queries only while this is DUMP, and sets it back to NONE once
        /// the file is written; with NONE a later tick just shows "Finished" and stops.
        /// </summary>
        private EEPROMStates ALSEEPROMState;
        /// <summary>
        /// Lines of the ALS dump file, with the header at index 0; replaced at each start and cut
        /// to nALSEEPROMLine entries before being written.
        /// </summary>
        private string[] ALSEEPROMDiagnostics;
        private Boolean bALSEEPROMDumpInProgress;
        /// <summary>
        /// Index of the next free slot in ALSEEPROMDiagnostics, and after the resize the number of
        /// lines that go into the file.
        /// </summary>
        private int nALSEEPROMLine;
        /// <summary>
        /// Step for SendNextALSDiagnosticCommand: -1 for the opening ALS-OS?, then EEPROM
        /// locations, then 51 to 58 for fixed queries; the dump ends once it reaches
        /// nALSMaxDumpSteps.
        /// </summary>
        private int nALSEEPROMStep;
        /// <summary>
        /// Index into sALSParamStrings of the next file line that timerALSLoadParam_Tick handles;
        /// the load ends when it reaches the list's count.
        /// </summary>
        private int nALSParamPos;
        /// <summary>
        /// Set from the daily radio buttons; timerDataCapture_Tick and CheckForNewLogFile both need
        /// it before the log file is rotated.
        /// </summary>
        private Boolean bDailyCapture;
        /// <summary>
        /// While true, GotDataMessage starts timerAutoCmd so the auto command text goes out after a
        /// data message; radioButtonAutoROn_CheckedChanged keeps it false when that text is exactly
        /// D?.
        /// </summary>
        private Boolean bAutoRCommand;
        private int PollStep = 0;
        private int nSettingStep;
        private int nUpdateTicks;
        private Boolean bTempCalInInitSequence;
        private Boolean bTempCalInUpdateSequence;
        private Boolean bTempCalSettleSequence;
        private int nTempCalInitStep;
        private int nTempCalUpdateStep;
        private Boolean bRequestedEEVar;
        private double dSensorTemp;
        private double dTempOffset;
        private int nEEOffsetValue;
        private Dictionary<string, CommandDef> commandTable;
        private appStates appState; 
        /// <summary>
        /// Same NONE/DUMP cycle as ALSEEPROMState, read by timerEEPROM_Tick for the SWS dump.
        /// </summary>
        private EEPROMStates EEPROMState;
        /// <summary>
        /// Lines of the SWS dump file, header first, cut to nEEPROMLine entries before being
        /// written.
        /// </summary>
        private string[] EEPROMDiagnostics;
        private Boolean bEEPROMDumpInProgress;
        private int nEEPROMLine;
        /// <summary>
        /// SWS dump step, set to -2 at the start; the dump ends at the first reply-ready tick that
        /// finds it at or past nMaxDumpSteps.
        /// </summary>
        private int nEEPROMStep;
        /// <summary>
        /// Index into sParamStrings of the next SWS parameter line; LoadParamFile resets it to 0
        /// each time it reads a file.
        /// </summary>
        private int nParamPos;
        private Boolean bStartTest;
        private cIniFile AppSettings;
        private const int TER_LINES = 50;

        // serial port
        private SerialPort serialPort1;
        private Boolean PortClosing = false;

        private SerialDataDelegate SDataDlgt;
        private MessageGetDelegate MsgDlgt;
        private SerialErrorDelegate SErrorDlgt;

        // queue for new messages
        private Queue<Queue<byte>> messageQ;
        private Queue<byte> msgQ;

        private Boolean bStartup;
        private Boolean bStandaloneALS;
        private Boolean bRequestRS485Add;
        private Boolean bRequestedOS;
        private Boolean bRequestedOP;
        /// <summary>
        /// Reply handshake shared by the SWS dump, the ALS dump and the ALS parameter load: their
        /// timers send the next command only on a tick that finds it true. Each of those starts
        /// sets it true, so the first tick sends at once.
        /// </summary>
        private Boolean bGotReply;
        private Boolean bRequestedModel;
        private Boolean bIsNewSensor;
        private Boolean bRequestedVersion;

        private int nStartupStep;

        private Boolean bShowTestOption;
        private Boolean bShowALSOption;
        private Boolean bShowRS485Option;
        private Boolean bShowTempCalOption;

        private ConnectingDialog ConnectDlg;

        /// <summary>
        /// Current capture file: CheckForNewLogFile closes it and opens a new one at the daily
        /// time, and the log text box writes to it on Return while saving is on.
        /// </summary>
        private LogFile CurLogFile;
        /// <summary>
        /// Starting values for the daily hour and minute boxes, applied in
        /// InitialiseDataCaptureTab; CheckForNewLogFile reads the boxes, not these fields.
        /// </summary>
        private int CaptureStartHours;
        private int CaptureStartMins;
        /// <summary>
        /// Set once CheckForNewLogFile has rotated the file, so while it stays true the remaining
        /// ticks of the matching minute do not close and reopen the file again.
        /// </summary>
        private bool bNewLogFile;

        private Boolean bDebugActive;
        private Boolean bInStartup = false;

        // controls
        private IContainer components;
        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem testOptionToolStripMenuItem;
        private ToolStripMenuItem aLSOptionToolStripMenuItem;
        private ToolStripMenuItem rS485OptionToolStripMenuItem;
        private ToolStripMenuItem sWSTempCalOptionToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer1SecTick;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ListBox listBoxResponses;
        private TabControl tabControl1;
        private TabPage tabPagePortSettings;
        private TabPage tabPageTerminal;
        private TabPage tabPageDataCapture;
        private TabPage tabPageSensorSettings;
        private TabPage tabPageTestProtocol;
        private TabPage tabPageALSTerminal;
        private TabPage tabPageSWSTempCal;
        private GroupBox groupBox1;
        private Button buttonRefreshPorts;
        private Button buttonConnect;
        private ComboBox comboBoxBaudRate;
        private Label label2;
        private ComboBox ComboBoxPrimaryPort;
        private Label label1;
        private CheckBox checkBoxRS485;
        private TextBox textBoxRS485Add;
        private Label labelRS485Add;
        private System.Windows.Forms.Timer timerStartup;
        private GroupBox groupBoxCmds;
        private Button buttonTM60;
        private Button buttonTM30;
        private Button buttonRQ;
        private Button buttonPVQ;
        private Button buttonDHX;
        private Button buttonDHO;
        private Button buttonDQ;
        private Button buttonSNQ;
        private Button buttonBTQ;
        private Button buttonMQ;
        private Button buttonGetAddress;
        private Button buttonBBQ;
        private Button buttonAC;
        private Button buttonAQ;
        private GroupBox groupBoxCalCmds;
        private Button buttonCE;
        private Button buttonCO;
        private Button buttonRST;
        private Button buttonCX;
        private Button buttonCA;
        private GroupBox groupBoxCmdLine;
        private GroupBox groupBoxParamload;
        private Button buttonLoadParamFile;
        private GroupBox groupBoxDiag;
        private Button buttonSaveDiag;
        private Button buttonSendCmd;
        private TextBox textBoxTermCmd;
        private Label labelCmd;
        private GroupBox groupBoxSettings9;
        private GroupBox groupBoxMsgType;
        private RadioButton rbExpandedMsg;
        private RadioButton rbCompressedMsg;
        private RadioButton rbSendOnDQ;
        private RadioButton rbSendOnCalc;
        private GroupBox groupBoxSettings6;
        private RadioButton rbWindowHeatAuto;
        private RadioButton rbWindowHeatOff;
        private RadioButton rbWindowHeatOn;
        private GroupBox groupBoxSetting5;
        private RadioButton rbHoodHeatOff;
        private RadioButton rbHoodHeatAuto;
        private GroupBox groupBoxSetting3;
        private RadioButton rbRS485Off;
        private RadioButton rbRS485On;
        private GroupBox groupBoxSetting2;
        private RadioButton rbChecksumOff;
        private RadioButton rbChecksumOn;
        private Button buttonReadSettings;
        private Button buttonUpdateSettings;
        private System.Windows.Forms.Timer timerSettings;
        private Button buttonStopTestMode;
        private Button buttonStartTestMode;
        private ComboBox comboBoxTestWMOCode;
        private ComboBox comboBoxTestContamination;
        private ComboBox comboBoxTestFault;
        private Label label38;
        private Label label37;
        private Label label36;
        private ComboBox comboBoxTestVis;
        private Label label35;
        private ComboBox comboBoxTestTime;
        private Label label34;
        private Label label33;
        private System.Windows.Forms.Timer timerTestStart;
        private GroupBox groupBox2;
        private Button buttonALSRQ;
        private Button buttonALSDQ;
        private Button buttonALSADRQ;
        private Button buttonALSRST;
        private Button buttonALSPVQ;
        private Button buttonALSSNQ;
        private GroupBox groupBox4;
        private Button buttonALSLoadParam;
        private GroupBox groupBox3;
        private Button buttonALSDIAG;
        private GroupBox groupBoxALSCmdWin;
        private Button buttonALSSend;
        private TextBox textBoxALSCommand;
        private Label label47;
        private ProgressBar progressBarTempStability;
        private Label label7;
        private Label labelTempCalStatus;
        private Label label5;
        private Label label4;
        private Label label3;
        private Button buttonDoTempCalib;
        private TextBox textBoxReferenceTemp;
        private TextBox textBoxSensorTemp;
        private PictureBox pictureBoxConnect;
        /// <summary>
        /// One-shot pacing timer for the SWS dump: each tick stops it, and only a tick that
        /// continues the dump starts it again, at 300 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerEEPROM;
        private ProgressBar progressBarEE;
        private Label label31;
        private Label LblEEStatus;
        private Label labelTermStat;
        /// <summary>
        /// Timer for sending SWS parameter lines; LoadParamFile starts it at 300 ms, and it is
        /// stopped whenever a dump or a new load begins.
        /// </summary>
        private System.Windows.Forms.Timer timerLoadParam;
        /// <summary>
        /// When visible and ticked, this makes SetSensorTypeInfo use the 256-location limits even
        /// for a current sensor.
        /// </summary>
        private CheckBox checkBoxSensorType;
        private PictureBox pictureBoxLogo;
        private Button buttonAddLogText;
        private TextBox textBoxLogText;
        private Label lblLogFile;
        private CheckBox cbSaveData;
        private Label LblDataDir;
        private Button buttonDataDir;
        private Label label6;
        private Button buttonNewFile;
        private Label label8;
        private Label label9;
        private TextBox textBoxFilePrefix;
        private GroupBox groupBoxDailyCapture;
        private GroupBox groupBoxACmd;
        private CheckBox checkBoxACapture;
        private CheckBox checkBoxAReset;
        private CheckBox checkBoxDailyAddCommands;
        private NumericUpDown numericUpDownMins;
        private NumericUpDown numericUpDownHours;
        private Label label13;
        private Label label12;
        private RadioButton radioButtonDailyOff;
        private RadioButton radioButtonDailyOn;
        private GroupBox groupBox5;
        private RadioButton radioButtonAutoROff;
        private RadioButton radioButtonAutoROn;
        private GroupBox groupBox6;
        private Button buttonStartPoll;
        private NumericUpDown numericUpDownPolltime;
        private Label label21;
        private TextBox textBoxPollText;
        private Label label10;
        /// <summary>
        /// Repeats the poll text every numericUpDownPolltime seconds; the start button, an empty
        /// poll text or a closed port stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerPoll;
        private System.Windows.Forms.Timer timerNewFile;
        /// <summary>
        /// Each tick calls CheckForNewLogFile when saving and daily capture are both on.
        /// </summary>
        private System.Windows.Forms.Timer timerDataCapture;
        private System.Windows.Forms.Timer timerALSDump;
        /// <summary>
        /// Waits 3000 ms after ALS-OSNVW5 before the first ALS parameter line, then 300 ms between
        /// later checks.
        /// </summary>
        private System.Windows.Forms.Timer timerALSLoadParam;
        private ProgressBar progressBarALS;
        private Label label11;
        private Label LblALSStatus;
        private Label label15;
        private TextBox textBoxTempOffset;
        private Label labeTOff;
        private Button buttonReadTempValues;
        private System.Windows.Forms.Timer timerTempCal;
        private System.Windows.Forms.Timer timerLoadStart;
        private MyButtonClass buttonUser4;
        private MyButtonClass buttonUser3;
        private MyButtonClass buttonUser2;
        private MyButtonClass buttonUser1;
        /// <summary>
        /// One-shot: GotDataMessage starts it, and its tick stops it before sending the auto
        /// command once.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoCmd;
        private TextBox textBoxAutoCmdText;
        private Label label14;


        // Terminal tab: as on the ALS tab, each quick command button sends its caption.
        private void buttonAQ_Click(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached to a Button, and any other sender throws
            // InvalidCastException. The caption is sent unchanged, so renaming a button in the
            // designer changes the command it sends.
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonAC_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonBBQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonGetAddress_Click(object sender, EventArgs e)
        {
            // MessageHandler takes a two-character reply as the RS-485 address while this is set.
            bRequestRS485Add = true;
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonMQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonBTQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonSNQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonDQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonDHO_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonDHX_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonPVQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonRQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonTM30_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonTM60_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonRST_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonCO_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonCE_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonCA_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonCX_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonSendCmd_Click(object sender, EventArgs e)
        {
            // Nothing is sent for an empty box, and the box keeps its text after sending, so the
            // same command can be sent again.
            if (textBoxTermCmd.Text.Length > 0)
            {
                SendCommand(textBoxTermCmd.Text);
            }
        }

        /// <summary>
        /// The key is not marked handled, so the text box still receives the carriage return after
        /// the command has gone out.
        /// </summary>
        private void textBoxTermCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // carriage return, send the current text entered
            if (e.KeyChar == '\r' && textBoxTermCmd.Text.Length > 0)
            {
                SendCommand(textBoxTermCmd.Text);
            }
        }

        private void buttonSaveDiag_Click(object sender, EventArgs e)
        {
            // Stopped before the checks and the dialog so a tick of an earlier dump cannot send
            // commands while the file is being chosen; cancelling leaves it stopped.
            timerEEPROM.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Run before the dialog so nMaxEEPROMSteps and the progress bar limit match the sensor
            // found before the dump starts.
            SetSensorTypeInfo();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "txt";
            sfd.FileName = "Diagnostic Data";
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.InitialDirectory = CaptureFolder;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // A new buffer each time, since the last dump trimmed the old one to its length.
                EEPROMDiagnostics = new string[nMaxEEArraySize];
                nEEPROMLine = 0;
                // write header info - datetime
                EEPROMDiagnostics[nEEPROMLine] = "Diagnostic Download :," + DateTime.Now.ToShortDateString() + "," + DateTime.Now.ToLongTimeString();
                nEEPROMLine++;

                // Kept for timerEEPROM_Tick, which writes the file only after the last step.
                EEPROMDumpFilePath = sfd.FileName;

                EEPROMState = EEPROMStates.DUMP;

                progressBarEE.Maximum = nMaxProgBar;
                progressBarEE.Value = 0;
                progressBarEE.Step = 1;

                // -2 makes PV? and then OSAM0 the first commands, before the variable locations.
                nEEPROMStep = -2;

                // Marks a dump as running; timerEEPROM_Tick clears it when the file is written.
                bEEPROMDumpInProgress = true;
                // Set so the first tick sends PV? at once instead of waiting for a reply.
                bGotReply = true;

                // Each tick re-checks for a reply after 300 ms; a slow reply only delays the dump,
                // because a tick without bGotReply just re-arms the timer.
                timerEEPROM.Interval = 300;
                timerEEPROM.Start();
                // Any SWS parameter load is halted so its timer does not send lines while the dump
                // runs.
                timerLoadParam.Stop();
                LblEEStatus.Text = "Reading Diagnostic Data, Please wait";
            }
        }

        /// <summary>
        /// Runs the SWS dump one step per tick. A closed port shows a warning and returns without
        /// re-arming, so the dump halts with EEPROMState still DUMP.
        /// </summary>
        private void timerEEPROM_Tick(object sender, EventArgs e)
        {
            // One-shot timer, as timerALSDump: only the paths that continue the dump re-arm it.
            timerEEPROM.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            switch (EEPROMState)
            {
                // With no dump running, the tick only updates the label and does not re-arm.
                case EEPROMStates.NONE:
                    {
                        LblEEStatus.Text = "Finished";
                    }
                    break;
                case EEPROMStates.DUMP:
                    {
                        if (bGotReply)
                        {
                            // Once the step has reached nMaxDumpSteps and the last reply is in,
                            // the buffer is closed off and saved.
                            if (nMaxDumpSteps <= nEEPROMStep)
                            {
                                // finished dump
                                EEPROMDiagnostics[nEEPROMLine] = "#";
                                nEEPROMLine++;
                                // Cutting the array to the lines used drops the empty tail of the
                                // nMaxEEArraySize buffer; if 302 slots were filled, the file gets
                                // exactly 302 lines.
                                Array.Resize<string>(ref EEPROMDiagnostics, nEEPROMLine);
                                // WriteAllLines replaces any existing file at the chosen path.
                                System.IO.File.WriteAllLines(EEPROMDumpFilePath, EEPROMDiagnostics);
                                EEPROMState = EEPROMStates.NONE;
                                LblEEStatus.Text = "Finished Diagnostic Download";
                                progressBarEE.Value = 0;
                                bEEPROMDumpInProgress = false;
                                DumpLogTxt = "";
                            }
                            else
                            {
                                // send next command
                                SendNextDiagnosticCommand();
                                // Re-armed after sending so the next tick can check for the reply
                                // to this command.
                                timerEEPROM.Start();
                            }
                        }
                        else
                        {
                            // No reply yet: check again after the current interval without moving
                            // the step.
                            timerEEPROM.Start();
                        }
                    }
                    break;
            } // switch
        } // timerEEPROM_Tick

        private Int32 GetEEPROMVariableType(Int32 nLoc)
        {
            // The codes of GetALSEEPROMVariableType: 1 unsigned 8 bit, 2 unsigned 16 bit, 3 a long
            // read with VL and 5 a float read with VF, each of the last two over two locations.
            Int32 nByteType = 1;

            switch (nLoc)
            {
                // 32 Bit float
                case 7:
                    {
                        nByteType = 5;
                    }
                    break;

                // Any other location, including ones past the sensor's range, reads as one
                // unsigned byte.
                default:
                    {
                        nByteType = 1;
                    }
                    break;
            }

            return nByteType;
        }

        /// <summary>
        /// Sets the SWS dump's limits for the sensor found. Current sensors have 512 EEPROM
        /// locations; old ones (a part-number reply to PV?, or the OldSensor debug check box when
        /// it is shown and ticked) have 256, so their variable reads end at 255.
        /// </summary>
        private void SetSensorTypeInfo()
        {
            if (!bIsNewSensor || (checkBoxSensorType.Visible && checkBoxSensorType.Checked))
            {
                nMaxEEPROMSteps = 255;
            }
            else
            {
                nMaxEEPROMSteps = 511;
            }
            // The settings queries from step 512 to 554 follow the variable reads.
            nMaxProgBar = nMaxEEPROMSteps + 43;
            // With 511 this gives 554, and with 255 it gives 298; progressBarEE takes the new
            // limit at once, before any file dialog opens.
            progressBarEE.Maximum = nMaxProgBar;
        }

        private void buttonLoadParamFile_Click(object sender, EventArgs e)
        {
            // Both SWS timers are stopped first, so neither a dump nor an earlier load keeps
            // running while the new file is chosen.
            timerEEPROM.Stop();
            timerLoadParam.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
            sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Only the path is stored here, and LoadParamFile reads the file later, so the
                // file's content is not checked before OSNVW5 goes out.
                EEPROMReadFilePath = sfd.FileName;
                LblEEStatus.Text = "Loading Parameter File, Please wait";
                // Sent before any line of the file; timerLoadStart reads the file 3000 ms later.
                SendCommand("OSNVW5");
                timerLoadStart.Interval = 3000;
                timerLoadStart.Start();
            }
        }

        /// <summary>
        /// Reads every line of EEPROMReadFilePath into sParamStrings and, when there is at least
        /// one, starts timerLoadParam at 300 ms to hand them out.
        /// </summary>
        private void LoadParamFile()
        {
            // Read Param File
            sParamStrings.Clear();

            // An exception from opening or reading the file is not caught here and passes to the
            // caller.
            using (var sr = new StreamReader(EEPROMReadFilePath))
            {
                // Peek returns -1 at the end of the stream, so every line is read, with blank
                // lines kept as empty strings.
                while (sr.Peek() >= 0)
                {
                    sParamStrings.Add(sr.ReadLine());
                }
            }

            nParamPos = 0;

            if (sParamStrings.Count > 0)
            {
                AddDataToDisplay("Loading Parameter File");

                progressBarEE.Minimum = 0;
                // The maximum equals the line count, so one step per line fills the bar, for
                // example 120 steps for a 120-line file.
                progressBarEE.Maximum = sParamStrings.Count;
                progressBarEE.Value = 0;
                progressBarEE.Step = 1;
                timerLoadParam.Interval = 300;
                timerLoadParam.Start();
            }
            else
            {
                // An empty file clears the status that buttonLoadParamFile_Click set and starts no
                // timer, so nothing from the file is sent.
                LblEEStatus.Text = "";
                MessageBox.Show("Empty Parameter File", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void UpdateModel()
        {
            // The label shows whatever SWSSettings.GetModelNumber returns, converted with
            // ToString.
            toolStripStatusLabel7.Text = "Model: " + SWSSettings.GetModelNumber().ToString();
        }

        private void LoadUserButtons()
        {
            // An empty setting keeps the designer caption.
            if (szUser1.Length > 0)
                buttonUser1.Text = szUser1;
            if (szUser2.Length > 0)
                buttonUser2.Text = szUser2;
            if (szUser3.Length > 0)
                buttonUser3.Text = szUser3;
            if (szUser4.Length > 0)
                buttonUser4.Text = szUser4;
        }

        private void buttonALSADRQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonALSDQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonALSRQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonALSSNQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonALSPVQ_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }

        private void buttonALSRST_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SendCommand(btn.Text);
        }


        private void buttonALSSend_Click(object sender, EventArgs e)
        {
            if (textBoxALSCommand.Text.Length > 0)
            {
                SendCommand(textBoxALSCommand.Text);
            }
        }

        private void textBoxALSCommand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // carriage return, send the current text entered
            if (e.KeyChar == '\r' && textBoxALSCommand.Text.Length > 0)
            {
                SendCommand(textBoxALSCommand.Text);
            }
        }

        /// <summary>
        /// Same pattern as buttonSaveDiag_Click, with its own buffer, step counter, timer and
        /// progress bar but the same bGotReply flag.
        /// </summary>
        private void buttonALSDIAG_Click(object sender, EventArgs e)
        {
            timerALSDump.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // This sets the SWS limits and progressBarEE; the ALS dump runs on nALSMaxEEPROMSteps,
            // nALSMaxDumpSteps and nALSMaxProgBar.
            SetSensorTypeInfo();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "txt";
            sfd.FileName = "Diagnostic Data";
            sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.InitialDirectory = CaptureFolder;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // A new buffer each time, since the last dump trimmed the old one to its length. It
                // must leave room for every dump line plus the closing '#' line.
                ALSEEPROMDiagnostics = new string[nALSMaxEEArraySize];
                nALSEEPROMLine = 0;
                // write header info - datetime
                ALSEEPROMDiagnostics[nALSEEPROMLine] = "ALS Diagnostic Download :," + DateTime.Now.ToShortDateString() + "," + DateTime.Now.ToLongTimeString();
                nALSEEPROMLine++;

                ALSEEPROMDumpFilePath = sfd.FileName;

                ALSEEPROMState = EEPROMStates.DUMP;

                progressBarALS.Maximum = nALSMaxProgBar;
                progressBarALS.Value = 0;
                progressBarALS.Step = 1;

                // -1 makes ALS-OS? the first command, before location 0.
                nALSEEPROMStep = -1;

                bALSEEPROMDumpInProgress = true;
                // True so the first tick sends ALS-OS? at once instead of waiting for a reply.
                bGotReply = true;

                // Stopping before setting the interval and starting again restarts the countdown
                // from a full 300 ms.
                timerALSDump.Stop();
                timerALSDump.Interval = 300;
                timerALSDump.Start();
                // Any ALS parameter load is halted so its timer does not send file lines during
                // the dump.
                timerALSLoadParam.Stop();
                LblALSStatus.Text = "Reading ALS Diagnostic Data, Please wait";
            }
        }

        /// <summary>
        /// Same one-shot stepping as timerEEPROM_Tick, applied to the ALS dump.
        /// </summary>
        private void timerALSDump_Tick(object sender, EventArgs e)
        {
            timerALSDump.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            switch (ALSEEPROMState)
            {
                case EEPROMStates.NONE:
                    {
                        LblALSStatus.Text = "Finished";
                    }
                    break;
                case EEPROMStates.DUMP:
                    {
                        if (bGotReply)
                        {
                            if (nALSMaxDumpSteps <= nALSEEPROMStep)
                            {
                                // finished dump
                                ALSEEPROMDiagnostics[nALSEEPROMLine] = "#\n";
                                // WriteAllLines adds a line break after each entry, so the "#\n"
                                // entry ends the file with a '#' line followed by an empty line.
                                nALSEEPROMLine++;
                                // Cutting to nALSEEPROMLine drops the unused tail of the
                                // nALSMaxEEArraySize buffer before the file is written.
                                Array.Resize<string>(ref ALSEEPROMDiagnostics, nALSEEPROMLine);
                                System.IO.File.WriteAllLines(ALSEEPROMDumpFilePath, ALSEEPROMDiagnostics);
                                ALSEEPROMState = EEPROMStates.NONE;
                                LblALSStatus.Text = "Finished ALS Diagnostic Download";
                                progressBarALS.Value = 0;
                                bALSEEPROMDumpInProgress = false;
                                ALSDumpLogTxt = "";
                            }
                            else
                            {
                                // send next command
                                SendNextALSDiagnosticCommand();
                                timerALSDump.Start();
                            }
                        }
                        else
                        {
                            // No reply yet: try again after the interval, with the step unchanged.
                            timerALSDump.Start();
                        }
                    }
                    break;
            } // switch
        } // timerALSDump_Tick


        private Int32 GetALSEEPROMVariableType(Int32 nLoc)
        {
            // Codes as in GetEEPROMVariableType: locations 23, 40 and 47 are 16-bit, 1 and 44 are
            // 32-bit floats read over two locations, and every other location is a single byte.
            Int32 nByteType = 1;

            // return 1 for unsigned 8 bit
            // return 2 for unsigned 16 bit

            switch (nLoc)
            {
                // 16 Bit
                case 23:
                case 40:
                case 47:
                    {
                        // Code 2 gets no special command in SendNextALSDiagnosticCommand: it falls
                        // through to the plain ALS-Vn? read and a one-location step.
                        nByteType = 2;
                    }
                    break;

                // 32 Bit
                case 1:
                case 44:
                    {
                        // Location 1 is read with ALS-VF1? and the step then jumps to 3, so
                        // location 2 is never queried on its own; in the same way 44 skips 45.
                        nByteType = 5;
                    }
                    break;

                default:
                    {
                        nByteType = 1;
                    }
                    break;
            }

            return nByteType;
        }

        /// <summary>
        /// Sends the ALS dump command for the current step and moves the step on. Step -1 sends
        /// ALS-OS?, and steps 0 to nALSMaxEEPROMSteps read locations. The first step past that
        /// jumps to 51, and steps 51 to 57 send the fixed queries. Step 58 sets the step to
        /// nALSMaxDumpSteps, so the next reply-ready tick writes the file.
        /// </summary>
        private void SendNextALSDiagnosticCommand()
        {
            string SendText = "";
            // Cleared so that calls sending nothing, the jump to 51 and the finish at 58, leave it
            // empty.
            ALSDumpLogTxt = "";

            // Reset on each call, so every later tick waits 300 ms.
            timerALSDump.Interval = 300;

            int nByteType = 0;

            // Cases -1 and 51 to 58 take precedence over the default, so the location reads in the
            // default only ever run for steps outside those values.
            switch (nALSEEPROMStep)
            {
                case -1:
                    {
                        ALSDumpLogTxt = "ALS-OS?:, ";
                        SendCommand("ALS-OS?");
                        nALSEEPROMStep++;
                    }
                    break;

                case 51:
                    {
                        ALSDumpLogTxt = "Version:, ";
                        SendCommand("ALS-PV?");
                        nALSEEPROMStep++;
                    }
                    break;
                case 52:
                    {
                        ALSDumpLogTxt = "Serial Number:, ";
                        SendCommand("ALS-SN?");
                        nALSEEPROMStep++;
                    }
                    break;

                case 53:
                    {
                        ALSDumpLogTxt = "Status:, ";
                        SendCommand("ALS-R?");
                        nALSEEPROMStep++;
                    }
                    break;
                case 54:
                    {
                        ALSDumpLogTxt = "Data:, ";
                        SendCommand("ALS-D?");
                        nALSEEPROMStep++;
                        break;
                    }
                case 55:
                    {
                        ALSDumpLogTxt = "CAL:, ";
                        SendCommand("ALS-C?");
                        nALSEEPROMStep++;
                    }
                    break;
                case 56:
                    {
                        ALSDumpLogTxt = "XF:, ";
                        SendCommand("ALS-XF?");
                        nALSEEPROMStep++;
                    }
                    break;


                case 57:
                    {
                        ALSDumpLogTxt = "OS:, ";
                        SendCommand("ALS-OS?");
                        nALSEEPROMStep++;
                    }
                    break;


                case 58:
                    {
                        // Finish
                        nALSEEPROMStep = nALSMaxDumpSteps;
                    }
                    break;

                default:
                    {
                        // send next
                        if (nALSEEPROMStep <= nALSMaxEEPROMSteps)
                        {
                            // For example, step 3 sends ALS-V3? and moves to 4, while step 44
                            // sends ALS-VF44? and moves to 46.
                            SendText = "ALS-V" + nALSEEPROMStep.ToString() + "?";
                            nByteType = GetALSEEPROMVariableType(nALSEEPROMStep);

                            if (nByteType == 5)
                            {
                                SendText = "ALS-VF" + nALSEEPROMStep.ToString() + "?";
                                nALSEEPROMStep += 2;
                            }
                            else if (nByteType == 3)
                            {
                                SendText = "ALS-VL" + nALSEEPROMStep.ToString() + "?";
                                nALSEEPROMStep += 2;
                            }
                            else
                            {
                                nALSEEPROMStep++;
                            }
 
                            // The label for this read is the command with '?' turned into ',', for
                            // example ALS-VF44, for ALS-VF44?.
                            ALSDumpLogTxt = SendText.Replace("?", ",");
                            SendCommand(SendText);
                        }
                        else
                        {
                            // Past the last location the step jumps to the fixed queries without
                            // sending, so this call adds a progress step but no command.
                            nALSEEPROMStep = 51;
                        }
                    }
                    break;
            }// switch

            // One step per call, including the calls that send nothing; PerformStep stops at the
            // bar's Maximum.
            progressBarALS.PerformStep();

            Trace.WriteLine("Progress Bar Value:" + progressBarALS.Value);

        }


        /// <summary>
        /// Unlike the SWS load, the file is read and checked for lines before anything is sent, so
        /// an empty file sends no ALS-OSNVW5.
        /// </summary>
        private void buttonALSLoadParam_Click(object sender, EventArgs e)
        {
            String TextLine = string.Empty;

            timerALSDump.Stop();
            timerALSLoadParam.Stop();

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial Port Not Connected", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
            sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

              if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Read Param File
                string filePath = sfd.FileName;

                // Each line of the file becomes one entry, with blank lines kept as empty strings.
                sALSParamStrings.Clear();

                using (var sr = new StreamReader(filePath))
                {
                    while (sr.Peek() >= 0)
                    {
                        sALSParamStrings.Add(sr.ReadLine());
                    }
                }

                nALSParamPos = 0;

                if (sALSParamStrings.Count > 0)
                {
                    LblALSStatus.Text = "Loading ALS Parameter File, Please wait";
                    AddDataToDisplay("Loading ALS Parameter File");

                    progressBarALS.Minimum = 0;
                    // Set to the line count plus one, for example 41 for a 40-line file; each
                    // handled line adds one step.
                    progressBarALS.Maximum = sALSParamStrings.Count + 1;
                    progressBarALS.Value = 0;
                    progressBarALS.Step = 1;
                    timerALSDump.Stop();
                    SendCommand("ALS-OSNVW5");
                    // The first tick waits 3000 ms after ALS-OSNVW5, and that tick then lowers the
                    // interval to 300 ms.
                    timerALSLoadParam.Interval = 3000;
                    timerALSLoadParam.Start();
                    bGotReply = true;
                }
                else
                {
                    MessageBox.Show("Empty ALS Parameter File", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }


        }

        /// <summary>
        /// Handles one ALS parameter line on each tick that finds bGotReply set.
        /// </summary>
        private void timerALSLoadParam_Tick(object sender, EventArgs e)
        {
            string sSendCommand = "";

            timerALSLoadParam.Stop();
            timerALSLoadParam.Interval = 300;

            // Running past the last line ends the load here without sending ALS-OSNVW0; only a
            // line starting with '#' sends it.
            if (nALSParamPos >= sALSParamStrings.Count)
            {
                progressBarALS.Value = 0;
                AddDataToDisplay("Finished Loading ALS Parameter File");
                LblALSStatus.Text = "Finished Loading ALS Parameter File";
                timerALSLoadParam.Stop();
            }
            else if (bGotReply)
            {
                // Send line from file
                progressBarALS.PerformStep();

                Trace.WriteLine("ALS Progress Bar Value:" + progressBarALS.Value);

                sSendCommand = sALSParamStrings[nALSParamPos];
                // A line beginning with '#', as the closing line of an ALS dump file does, ends
                // the load; no later line is sent.
                if (sSendCommand.IndexOf('#') == 0)
                {
                    // end param load:
                    progressBarALS.Value = 0;
                    LblALSStatus.Text = "Finished Loading ALS Parameter File";
                    AddDataToDisplay("Finished Loading ALS Parameter File");
                    timerALSLoadParam.Stop();
                    SendCommand("ALS-OSNVW0");

                }
                else
                {
                    // Lines containing ':' are skipped, such as the dump header "ALS Diagnostic
                    // Download :,". A blank line contains neither character and goes to
                    // SendCommand as an empty string.
                    if (sSendCommand.IndexOf(':') == -1)
                    {
                        SendCommand(sSendCommand);
                    }
                    // Re-armed for both sent and skipped lines; a skipped line still takes a
                    // progress step above and moves nALSParamPos below.
                    timerALSLoadParam.Start();
                }

                nALSParamPos++;
            }
            else
            {
                // No reply yet to the last line sent: check again after another interval.
                timerALSLoadParam.Start();
            }
        }


        /// <summary>
        /// Selects daily capture and loads the stored start time into the boxes; a stored value
        /// outside a box's Minimum to Maximum range makes the Value setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void InitialiseDataCaptureTab()
        {
            radioButtonDailyOn.Checked = true;
            radioButtonDailyOff.Checked = false;

            numericUpDownHours.Value = CaptureStartHours;
            numericUpDownMins.Value = CaptureStartMins;

        }

        private void buttonAddLogText_Click(object sender, EventArgs e)
        {
            // The text is only shown, with a "LOG: " prefix, through AddDataToDisplay, and the box
            // is not cleared; the Return key handler below writes to the log file instead.
            if (textBoxLogText.TextLength > 0)
            {
                AddDataToDisplay("LOG: " + textBoxLogText.Text);
            }
        }

        private void textBox1LogMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // carriage return, write the entered text to the log file
            if (e.KeyCode == Keys.Return && textBoxLogText.TextLength > 0)
            {
                // Return writes the raw text straight to CurLogFile, and only while cbSaveData is
                // ticked; the text is not shown in the display.
                if (cbSaveData.Checked)
                {
                    CurLogFile.Write(textBoxLogText.Text);
                }
            }
        }

        private void buttonStartPoll_Click(object sender, EventArgs e)
        {
            // While a poll is running, this button acts as the stop button.
            if (timerPoll.Enabled)
            {
                timerPoll.Stop();
                buttonStartPoll.Text = "Start Polling";
                return;
            }

            PollStep = 0;

            if (textBoxPollText.TextLength > 0)
            {
                // Converts seconds to milliseconds, for example 2.5 gives 2500; the result must be
                // at least 1, or the Interval setter throws ArgumentOutOfRangeException.
                int nTimer = (int)(numericUpDownPolltime.Value * 1000);

                // The first command goes out at once, and timerPoll_Tick sends the rest at each
                // interval.
                SendCommand(textBoxPollText.Text);
                timerPoll.Interval = nTimer;
                timerPoll.Start();
                buttonStartPoll.Text = "Stop Polling";

            }
            else
            {
                // With empty poll text, polling stays off.
                timerPoll.Stop();
                buttonStartPoll.Text = "Start Polling";
            }
        }

        /// <summary>
        /// Sets bDailyCapture, which both timerDataCapture_Tick and CheckForNewLogFile require
        /// before a rotation.
        /// </summary>
        private void radioButtonDailyOn_CheckedChanged(object sender, EventArgs e)
        {
            bDailyCapture = true;
        }

        private void radioButtonDailyOff_CheckedChanged(object sender, EventArgs e)
        {
            bDailyCapture = false;

        }

   
        /// <summary>
        /// Only an exact, case-sensitive D? is refused, and only at the moment this button is
        /// checked; timerAutoCmd_Tick later sends the text as it stands.
        /// </summary>
        private void radioButtonAutoROn_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAutoROn.Checked)
            {
                if (textBoxAutoCmdText.Text == "D?")
                {
                    MessageBox.Show("D? not allowed", "Warning");
                    textBoxAutoCmdText.Text = "";
                    bAutoRCommand = false;
                    radioButtonAutoROff.Checked = true;
                }
                else
                {
                    bAutoRCommand = true;
                }
            }
        }

        private void radioButtonAutoROff_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAutoROff.Checked)
            {
                bAutoRCommand = false;
            }
        }


        /// <summary>
        /// Starts the one-shot timerAutoCmd; starting a timer that is already running adds no extra
        /// tick, so several data messages within one interval lead to one send.
        /// </summary>
        private void GotDataMessage()
        {
            if (bAutoRCommand && textBoxAutoCmdText.TextLength > 0)
            {
                timerAutoCmd.Start();
            }
        }


        /// <summary>
        /// Rotates the capture file, or sends A? instead, when the clock matches the daily hour and
        /// minute. timerDataCapture calls this on every tick, so the match holds for the whole
        /// minute: hours 0 and minutes 5 match from 00:05:00 to 00:05:59.
        /// </summary>
        private void CheckForNewLogFile()
        {
            int hrs, mins;

            if (bDailyCapture)
            {
                hrs = (int)numericUpDownHours.Value;
                mins = (int)numericUpDownMins.Value;

                DateTime dt_Time = DateTime.Now;

                Trace.WriteLine("CheckForNewLogFile, Expected at " + hrs.ToString() + ":" + mins.ToString());
                Trace.WriteLine("CheckForNewLogFile, NowTime " + dt_Time.Hour.ToString() + ":" + dt_Time.Minute.ToString() + ":" + dt_Time.Second.ToString());

                if (dt_Time.Hour == hrs && dt_Time.Minute == mins)
                {
                    // With A? capture on, the file is not rotated here; on every matching tick A?
                    // is sent and timerNewFile is started instead.
                    if (checkBoxACapture.Checked)
                    {
                        SendCommand("A?");
                        timerNewFile.Start();
                    }
                    else
                    {
                        if (!bNewLogFile)
                        {
                            // save the old file
                            CurLogFile.Close();
                            // create a new file with the folder, prefix and datetime
                            CurLogFile.Open(CaptureFolder, FilePrefix, dt_Time);

                            // The label shows only the file name, not the folder.
                            String LogfilePathName = CurLogFile.GetPathName();
                            lblLogFile.Text = Path.GetFileName(LogfilePathName);

                            bNewLogFile = true;

                            timerNewFile.Start();
                        }
                    }
                }
            }
        }


        // timer generates poll string
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            // Each tick sends the poll text again. A closed port or empty text stops polling and
            // resets the caption, keeping the button in step with timerPoll.Enabled, which
            // buttonStartPoll_Click tests.
            if (serialPort1.IsOpen)
            {
                // send command from text box
                if (textBoxPollText.TextLength > 0)
                {
                    SendCommand(textBoxPollText.Text);
                    PollStep = 0;
                }
                else
                {
                    timerPoll.Stop();
                    buttonStartPoll.Text = "Start Polling";
                }
            }
            else
            {
                timerPoll.Stop();
                buttonStartPoll.Text = "Start Polling";
            }
        }


        private void timerDataCapture_Tick(object sender, EventArgs e)
        {
            // Both the save check box and daily capture must be on for the daily check to run.
            if (cbSaveData.Checked && bDailyCapture)
            {
                CheckForNewLogFile();
            }
        }


        private void timerAutoCmd_Tick(object sender, EventArgs e)
        {
            // Stopped first, so each start by GotDataMessage yields at most one send.
            timerAutoCmd.Stop();

            // Checked again because the text may have been cleared since the timer was started.
            if (textBoxAutoCmdText.TextLength > 0)
            {
                SendCommand(textBoxAutoCmdText.Text);
            }
        }


    }
}
