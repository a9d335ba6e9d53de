/*
 * Hosts the main sensor terminal form. It loads and saves INI settings, lists serial ports, shows
 * or hides optional tabs, and turns raw serial bytes into complete text lines for the command
 * dispatcher. Bytes read on the port's event thread are posted to the UI thread. There GotData
 * splits them into CR LF frames, and msgGet strips the terminators and queues each line in
 * messageQ. A 10 ms timer drains that queue through Process_Msg only while appState is CONNECTED.
 * ProcessCommand then logs each line, records EEPROM dump lines and posts the line on to
 * MessageHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using solbeRo;
using BRATEVEL.Assembly;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace EvleLio
{
	public partial class SensorInterface : Form
	{
        #region Interface
        /// <summary>
        /// SetAppIniObject runs here, before Load, so AppSettings already exists when Load calls
        /// IniReadSettings. The delegates built below are the targets the serial handlers post to
        /// with BeginInvoke.
        /// </summary>
        public SensorInterface()
        {
            InitializeComponent();

            SetAppIniObject();

            serialPort1 = new SerialPort();

            serialPort1.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort1_ErrorReceived);
            serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);

            SDataDlgt = new SerialDataDelegate(GotData);
            MsgDlgt = new MessageGetDelegate(msgGet);
            SErrorDlgt = new SerialErrorDelegate(Serial_Error);
            // messageQ holds finished lines, each as its own byte queue without CR LF, while msgQ
            // collects the bytes of the line still being received.
            messageQ = new Queue<Queue<byte>>();
            msgQ = new Queue<byte>();
        }
        #endregion

        #region Application Data
        #region Variables

        private SensorSettings SWSSettings = new SensorSettings();

        private DateTime dtStart = System.DateTime.Now;
        private DateTime dtRunStart = System.DateTime.Now;

        private string SelectedPortName = "";
        private int BaudRate = 9600;
        /// <summary>
        /// Held in serialPort1_DataReceived so that the PortClosing check and the read from the
        /// port are done under one lock.
        /// </summary>
        private readonly object PortLock = new object();

        private string CaptureFolder = "";
        private string FilePrefix = "";

        /// <summary>
        /// Set by ProcessCommand to each line just before that line is posted to MessageHandler.
        /// </summary>
        private string sLastMessageReceived = "";

        // EEPROM Dump //
        private string extraFilesPath = "";

        private String tbOptionsWord = "";
        private String tbOperatingState = "";
        private String sEEValue = "";
        private String sTemperature = "";
        private string EEPROMReadFilePath = "";
        private string EEPROMDumpFilePath = "";
        private Int32 nMaxDumpSteps = 600;
        private Int32 nMaxReadSteps = 520;
        private Int32 nMaxEEArraySize = 800;
        private Int32 nMaxEEPROMSteps = 511;
        private Int32 nMaxProgBar = 554;

        private string DumpLogTxt = "";

        private List<string> sParamStrings = new List<string>();

        // UserButtons
        private String szUser1 = "";
        private String szUser2 = "";
        private String szUser3 = "";
        private String szUser4 = "";

        #endregion Variables

        // ALS EEPROM Dump
        private string ALSEEPROMDumpFilePath = "";
        private Int32 nALSMaxDumpSteps = 60;
        private Int32 nALSMaxEEArraySize = 100;
        private Int32 nALSMaxEEPROMSteps = 48;
        private Int32 nALSMaxProgBar = 60;
        private string ALSDumpLogTxt = "";
        private List<string> sALSParamStrings = new List<string>();

		#endregion
		#region Form Events

		/// <summary>
		/// The order of calls matters here. IniReadSettings fills CaptureFolder and FilePrefix
		/// before the log file is opened with them, and it fills SelectedPortName before
		/// RefreshComPorts tries to reselect that port. MessageHandlerInit builds the command table
		/// that MessageHandler looks up.
		/// </summary>
		private void SensorInterface_Load(object sender, EventArgs e)
		{
			string sPartNumber = "";
			FileVersionInfo file = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly()?.Location);
			var customAttribute = (AssemblyPartNumber)Assembly.GetExecutingAssembly().GetCustomAttribute( typeof(AssemblyPartNumber));
			if (customAttribute != null) 
				sPartNumber = customAttribute.PartNumber;

			var customAttribute2 = (AssemblyAppBuildDate)Assembly.GetExecutingAssembly().GetCustomAttribute( typeof(AssemblyAppBuildDate));
			if (customAttribute2 != null) 
				_ = customAttribute2.BuildDate;

			DateTime sysTime = DateTime.Now;
			dtStart = DateTime.Now;
			toolStripStatusLabel2.Text = sysTime.ToLongTimeString();
			toolStripStatusLabel6.Text = sPartNumber;
			toolStripStatusLabel7.Text = "";
			toolStripStatusLabel4.Text = "";

			// In IDLE, App_Tasks does nothing on each tick, so received lines stay in messageQ
			// until appState becomes CONNECTED.
			appState = appStates.IDLE;
			EEPROMState = EEPROMStates.NONE;

			pictureBoxConnect.Image = Properties.Resources.LampRedOn;

			IniReadSettings();
			InitialiseDataCaptureTab();
			LoadUserButtons();

			CurLogFile = new LogFile();
			// When no folder was saved, IniReadSettings has already pointed CaptureFolder at the
			// settings folder, so on first run the log opens there.
			CurLogFile.Open(CaptureFolder, FilePrefix, DateTime.Now);
			string szFile = CurLogFile.GetPathName();
			lblLogFile.Text = Path.GetFileName(szFile);

			bNewLogFile = true;

            // While bInStartup is false, ProcessCommand echoes each received line to the display.
            bInStartup = false;
            RefreshComPorts();
			MessageHandlerInit();
			UpdateTabDisplay();

			InitTestModeTab();

			// Start the timers.
			timerDataCapture.Stop();
			timerDataCapture.Interval = 60000; // 60 seconds
			timerDataCapture.Start();
			timer1SecTick.Start();
			// With a 10 ms interval, App_Tasks checks messageQ up to a hundred times a second.
			timer1.Interval = 10;   
			timer1.Start();

			timerStartup.Stop();
			timerEEPROM.Stop();
			timerLoadParam.Stop();
			timerPoll.Stop();
		}

		/// <summary>
		/// Settings are saved from fields and controls, so this step does not depend on the port.
		/// The handlers are detached before Dispose so that later port events do not call into this
		/// form.
		/// </summary>
		private void SensorInterface_FormClosing(object sender, FormClosingEventArgs e)
		{
			CurLogFile.Close();
			IniWriteSettings();

			if (serialPort1.IsOpen == true)
				serialPort1.Close();

			serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
			serialPort1.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort1_ErrorReceived);
			serialPort1.Dispose();

			// close the connections form if it's open
			if (ConnectDlg != null)
				ConnectDlg.Close();

            // Blocks the UI thread for one second before the form finishes closing.
            Thread.Sleep(1000);
		}
        #endregion

        #region Misc functions (send/receive messages, etc.)

        /// <summary>
        /// The settings file sits under CommonApplicationData\CompanyName\ProductName and is named
        /// after the executable; for example, "VelveRa.exe" gives "VelveRa.ini". The folder is
        /// created if it is missing.
        /// </summary>
        private void SetAppIniObject()
		{
			// CommonApplicationData is shared by all users of the machine, so every user reads and
			// writes the same settings file.
			string sLocalPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			extraFilesPath = Path.Combine(sLocalPath, Application.CompanyName, Application.ProductName);
			if (!Directory.Exists(extraFilesPath))
			{
				Directory.CreateDirectory(extraFilesPath);
			}

			string szIniFile;
			szIniFile = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
	        szIniFile = Path.Combine(extraFilesPath, szIniFile + ".ini");
			// Both IniReadSettings and IniWriteSettings use AppSettings, and both rely on this
			// having run in the constructor.
			AppSettings = new solbeRo.cIniFile(szIniFile);

        }

		/// <summary>
		/// Copies saved values into fields and controls, passing a fallback for each read, such as
		/// 9600 for BaudRate and an empty string for PortName.
		/// </summary>
		private void IniReadSettings()
		{
			string IniStr = "";

			IniStr = "";
			IniStr = AppSettings.ReadString("Misc", "PortName", IniStr, true);
			this.SelectedPortName = IniStr;

			int BaudInt = 9600;
			BaudInt = AppSettings.ReadInt("Misc", "BaudRate", 9600, true);
			this.BaudRate = BaudInt;
			this.comboBoxBaudRate.Text = this.BaudRate.ToString();

			string DefaultDataDir = "";
			this.CaptureFolder = this.AppSettings.ReadString("Misc", "CaptureFolder", DefaultDataDir, true);
			// An empty saved folder falls back to the application's settings folder, so
			// CaptureFolder is not left empty.
			if (this.CaptureFolder == "")
				this.CaptureFolder = extraFilesPath;
			this.LblDataDir.Text = this.CaptureFolder;

			this.FilePrefix = this.AppSettings.ReadString("Misc", "FilePrefix",  this.FilePrefix, true);
			this.textBoxFilePrefix.Text = this.FilePrefix;

			this.CaptureStartHours = this.AppSettings.ReadInt("Misc", "CaptureHours", 0, true);
			this.CaptureStartMins = this.AppSettings.ReadInt("Misc", "CaptureMins", 0, true);

			// Debug options check box
			bool bDebugOldUnits = this.AppSettings.ReadBool("Misc", "ShowDebugOldSensorCheckBox", false, false);
			// The check box's visibility doubles as the stored flag. IniWriteSettings saves
			// Visible back under the same key, so the setting survives a restart.
			if (bDebugOldUnits)
			{
				checkBoxSensorType.Enabled = true;
				checkBoxSensorType.Visible = true;
			}
			else
			{
				checkBoxSensorType.Enabled = false;
				checkBoxSensorType.Visible = false;
			}

			bDebugActive = this.AppSettings.ReadBool("Misc", "DebugActive", false, false);

			// User buttons settings

			szUser1 = this.AppSettings.ReadString("UserButtons", "User1", this.szUser1, true);
			szUser2 = this.AppSettings.ReadString("UserButtons", "User2", this.szUser2, true);
			szUser3 = this.AppSettings.ReadString("UserButtons", "User3", this.szUser3, true);
			szUser4 = this.AppSettings.ReadString("UserButtons", "User4", this.szUser4, true);
        }

        private void IniWriteSettings()
		{
			// An empty port choice is not written, so the last saved PortName is kept when no port
			// was selected.
			if ( ComboBoxPrimaryPort.Text.Trim() != "" )
				AppSettings.WriteString("Misc", "PortName", ComboBoxPrimaryPort.Text.Trim() );

			AppSettings.WriteInt("Misc", "BaudRate", this.BaudRate);

			AppSettings.WriteString("Misc", "CaptureFolder", this.CaptureFolder );

			// The prefix and capture time are read from the controls here, so edits made in the
			// form are saved even if nothing copied them into the fields earlier.
			FilePrefix = this.textBoxFilePrefix.Text;
			AppSettings.WriteString("Misc", "FilePrefix", FilePrefix);

			CaptureStartHours = (int)this.numericUpDownHours.Value;
			CaptureStartMins = (int)this.numericUpDownMins.Value;
			AppSettings.WriteInt("Misc", "CaptureHours", this.CaptureStartHours);
			AppSettings.WriteInt("Misc", "CaptureMins", this.CaptureStartMins);

			// Debug options
			bool bDebugOldUnits = this.checkBoxSensorType.Visible;
			AppSettings.WriteBool("Misc", "ShowDebugOldSensorCheckBox", bDebugOldUnits);
			AppSettings.WriteBool("Misc", "DebugActive", bDebugActive);

			// User buttons

			AppSettings.WriteString("UserButtons", "User1", this.szUser1);
			AppSettings.WriteString("UserButtons", "User2", this.szUser2);
			AppSettings.WriteString("UserButtons", "User3", this.szUser3);
			AppSettings.WriteString("UserButtons", "User4", this.szUser4);


		}

		/// <summary>
		/// Adds or removes each optional page to match its flag. Add places a page at the end of
		/// the tab strip. The RS-485 controls are hidden and also disabled when their option is
		/// off.
		/// </summary>
		private void UpdateTabDisplay()
		{
			// SWS Temperature Cal tab
			if (bShowTempCalOption)
			{
				this.tabControl1.TabPages.Add(tabPageSWSTempCal);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageSWSTempCal);
			}

			// ALS Terminal tab
			if (bShowALSOption)
			{
				this.tabControl1.TabPages.Add(tabPageALSTerminal);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageALSTerminal);
			}

			// Test Protocol Test tab
			if (bShowTestOption)
			{
				this.tabControl1.TabPages.Add(tabPageTestProtocol);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageTestProtocol);
			}

			if (bShowRS485Option)
			{
				labelRS485Add.Enabled = true;
				labelRS485Add.Visible = true;

				textBoxRS485Add.Enabled = true;
				textBoxRS485Add.Visible = true;

				checkBoxRS485.Enabled = true;
				checkBoxRS485.Visible = true;
			}
			else
			{
				labelRS485Add.Enabled = false;
				labelRS485Add.Visible = false;

				textBoxRS485Add.Enabled = false;
				textBoxRS485Add.Visible = false;

				checkBoxRS485.Enabled = false;
				checkBoxRS485.Visible = false;
			}

		}

		/// <summary>
		/// Rebuilds the port list from the names the system reports. SelectedPortName is reselected
		/// only if it is still among them; otherwise the combo text is not set here. A
		/// Win32Exception during enumeration is traced, and the names added before it stay in the
		/// list.
		/// </summary>
		private void RefreshComPorts()
		{
			string LastPort = "";
			bool bGoodPort = false;

			this.ComboBoxPrimaryPort.Items.Clear();
			try
			{
				foreach (string s in SerialPort.GetPortNames())
				{
					if (LastPort == "")
						LastPort = s;
					this.ComboBoxPrimaryPort.Items.Add(s); 

					if ( s == this.SelectedPortName )
						bGoodPort = true;
				}
			}
			catch (System.ComponentModel.Win32Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.Message);
			}

			if (bGoodPort)
				this.ComboBoxPrimaryPort.Text = this.SelectedPortName;
		}

        #endregion

        
        #region Event Handlers

        /// <summary>
        /// Runs on the serial port's own event thread, so it only copies the waiting bytes under
        /// PortLock and posts them to the UI thread. Nothing is posted when PortClosing is set,
        /// when no bytes are waiting or when the read throws. One call may carry part of a line,
        /// several lines or both; GotData sorts this out.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			int nBytes = 0;
			byte[] dispBytes = null;
			lock (PortLock)
			{
				// Dont handle response from serial port if the app is closing...
				if (PortClosing != true)
				{
					try
					{
						nBytes = serialPort1.BytesToRead;
						if (nBytes > 0)
						{
							dispBytes = new byte[nBytes];
							serialPort1.Read(dispBytes, 0, nBytes);
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine("Serial Error: " + ex.Message);
					}
				}
			}

			if ( dispBytes != null )
				BeginInvoke(SDataDlgt, dispBytes);

		}

		/// <summary>
		/// Splits the byte stream into frames ending in CR LF, keeping a partial line in msgQ
		/// across calls. NUL bytes are dropped, and an LF not preceded by CR stays inside the
		/// current line. For example, 'O','K',CR in one call and LF in the next give one frame
		/// 'O','K',CR,LF for msgGet.
		/// </summary>
		private void GotData(ref byte[] DispBytes)
		{
			int i = 0;
			byte[] tempbytes = null;

			if (DispBytes.Length > 0)
			{
				for (i = 0; i < DispBytes.Length; i++)
				{
					if (DispBytes[i] == 0x00)
						continue;

					if (DispBytes[i] == 0x0A)
					{
						// An empty msgQ yields 0 here, so an LF at the very start of a line never
						// ends a frame.
						byte Last = msgQ.Count > 0 ? msgQ.Last() : (byte)0;
						if (Last == 0x0D)
						{
							msgQ.Enqueue(DispBytes[i]);
							tempbytes = new byte[msgQ.Count];
							msgQ.CopyTo(tempbytes, 0);
							msgQ.Clear();
							// The finished frame is copied into its own array before msgQ is
							// cleared, so the next bytes start a new line while this one waits for
							// msgGet.
							BeginInvoke(MsgDlgt, tempbytes);
						}
						else
						{
							msgQ.Enqueue(DispBytes[i]);
						}
					}
					else                    
						msgQ.Enqueue(DispBytes[i]);
				}
			}
		}

		/// <summary>
		/// Drops the last two bytes, the CR LF that GotData kept, and queues the rest for
		/// Process_Msg. For example, 'O','K',CR,LF becomes the queued line 'O','K'.
		/// </summary>
		private void msgGet(ref byte[] msgBytes)
		{
			Queue<byte> tempQ = new Queue<byte>();
			int j = 0;

			// otherwise empty message, just <CR><LF>
			if (msgBytes.Length > 2)
			{
				// Message might be <CR><LF><message><CR><LF>, where <CR><LF> are EOL markers from the network ports (RS232/RS422/RS485)
				// We want to strip off the EOL's before sending to message handler, so set count to be msgBytes.Length-2

				for (j = 0; j < msgBytes.Length - 2; j++)
					tempQ.Enqueue(msgBytes[j]);

				messageQ.Enqueue(tempQ);
			}
		}

		/// <summary>
		/// Each error is traced twice: once here on the port's thread and again in Serial_Error
		/// after the post to the UI thread.
		/// </summary>
		private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			Trace.WriteLine("Serial Error: " + e.EventType.ToString());
			BeginInvoke(SErrorDlgt, e);
		}

		private void Serial_Error(ref SerialErrorReceivedEventArgs e)
		{
			Trace.WriteLine("Serial Error: " + e.EventType.ToString());
		}


        #endregion
	
		/// <summary>
		/// Shows the wall clock and the time since dtRunStart. dtRunStart is set when the form is
		/// created and reset by CmdDefault when a line contains 'Startup'. For example, 1 day 2 h 3
		/// min 4 s shows as 01.02:03:04.
		/// </summary>
		private void timer1SecTick_Tick(object sender, EventArgs e)
		{
			DateTime  datTm = System.DateTime.Now;
			System.TimeSpan totTm;

			totTm = datTm - dtStart;
			toolStripStatusLabel2.Text = datTm.ToLongTimeString();

			totTm = datTm - dtRunStart;
			toolStripStatusLabel4.Text = totTm.ToString(@"dd\.hh\:mm\:ss");
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			App_Tasks();
		}

		/// <summary>
		/// Only the CONNECTED state drains messages; in every other state, lines wait in messageQ.
		/// </summary>
		private void App_Tasks()
		{
			switch (appState)
			{
				case appStates.CONNECTED:
					Process_Msg();
					break;
				case appStates.DISCONNECTED:
					break;
				case appStates.IDLE:
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Dequeue shrinks messageQ while the for loop tests its Count, so the outer while keeps
		/// going until the queue is empty. Each line is decoded as ASCII, and bGotReply is set for
		/// every non-empty one.
		/// </summary>
		private void Process_Msg()
		{
			int i = 0;
			string current_cmd = "";
			Queue<byte> MsgQueue = new Queue<byte>();

			while (messageQ.Count > 0)
			{
				for (i = 0; i < messageQ.Count; i++)
				{
					Queue<byte> dataBytes = messageQ.Dequeue();
					byte[] databytes = new byte[dataBytes.Count];
					dataBytes.CopyTo(databytes, 0);

					current_cmd = Encoding.ASCII.GetString(databytes);

					if (current_cmd.Length > 0)
					{
						ProcessCommand(current_cmd);
						bGotReply = true;
					}
				}
			}
		}

		/// <summary>
		/// Echoes the line unless startup is running without debug, then stores it as the next
		/// diagnostics entry for each EEPROM or ALS EEPROM dump in progress. Last, it posts the
		/// line to MessageHandler, so decoding runs later on the UI thread rather than inside this
		/// call.
		/// </summary>
		private void ProcessCommand(string cmd)
		{
			string sCmd = cmd;

			// if not startup, log message
			if (!bInStartup || bDebugActive)
			{
				AddDataToDisplay("RX:, " + cmd);
			}

			// handle continuous EEPROM dump: log to EEPROMDiagnostics
			if (bEEPROMDumpInProgress == true)
			{
				// Create an incremental string that gets built up with each reply.
				DumpLogTxt = DumpLogTxt + cmd;
				// The QEEPROM value are all on one line.
				EEPROMDiagnostics[nEEPROMLine] = DumpLogTxt.Replace("\0", "");
				// nEEPROMLine advances once per received line, so each dump reply fills the next
				// slot of EEPROMDiagnostics.
				nEEPROMLine++;

				// Clear incremental string.
				DumpLogTxt = "";
			}

			// handle continuous ALSEEPROM dump: log to ALSEEPROMDiagnostics
			if (bALSEEPROMDumpInProgress == true)
			{
				ALSDumpLogTxt = ALSDumpLogTxt + cmd;
				// The QEEPROM value are all on one line.
				ALSEEPROMDiagnostics[nALSEEPROMLine] = ALSDumpLogTxt.Replace("\0", "");
				// nALSEEPROMLine advances once per received line, so each dump reply fills the
				// next slot of ALSEEPROMDiagnostics.
				nALSEEPROMLine++;

				// Clear incremental string.
				ALSDumpLogTxt = "";
			}

			sLastMessageReceived = sCmd;
			//** post received command to UI thread
			BeginInvoke( new MessageHandlerDelegate( MessageHandler ) , sCmd);
		}
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SISAbout About = new SISAbout();
			About.ShowDialog();
		}

		private void testOptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The flag follows the menu item's checked state, and the page is added or removed the
			// same way UpdateTabDisplay does it.
			bShowTestOption = testOptionToolStripMenuItem.Checked;
			if (bShowTestOption)
			{
				this.tabControl1.TabPages.Add(tabPageTestProtocol);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageTestProtocol);
			}

		}

		private void aLSOptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bShowALSOption = aLSOptionToolStripMenuItem.Checked;
			if (bShowALSOption)
			{
				this.tabControl1.TabPages.Add(tabPageALSTerminal);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageALSTerminal);
			}

		}

		private void rS485OptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The flag follows the menu item, and the same three RS-485 controls are shown or
			// hidden as in UpdateTabDisplay.
			bShowRS485Option = rS485OptionToolStripMenuItem.Checked;
			if (bShowRS485Option)
			{
				labelRS485Add.Enabled = true;
				labelRS485Add.Visible = true;
				textBoxRS485Add.Enabled = true;
				textBoxRS485Add.Visible = true;
				checkBoxRS485.Enabled = true;
				checkBoxRS485.Visible = true;
			}
			else
			{
				labelRS485Add.Enabled = false;
				labelRS485Add.Visible = false;
				textBoxRS485Add.Enabled = false;
				textBoxRS485Add.Visible = false;
				checkBoxRS485.Enabled = false;
				checkBoxRS485.Visible = false;
			}

		}

		private void sWSTempCalOptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bShowTempCalOption = sWSTempCalOptionToolStripMenuItem.Checked;
			if (bShowTempCalOption)
			{
				this.tabControl1.TabPages.Add(tabPageSWSTempCal);
			}
			else
			{
				this.tabControl1.TabPages.Remove(tabPageSWSTempCal);
			}

		}

		private void buttonRefreshPorts_Click(object sender, EventArgs e)
		{
			RefreshComPorts();
		}

	}


}
