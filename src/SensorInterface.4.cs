/*
 * Builds the sensor form's tabs, menus and timers, and wires their handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace EvleLio
{
    public partial class SensorInterface : Form
    {
        
        /// <summary>
        /// Layout stays suspended until every control is added, then runs once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorInterface));
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            testOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aLSOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rS485OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sWSTempCalOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            timer1 = new System.Windows.Forms.Timer(components);
            timer1SecTick = new System.Windows.Forms.Timer(components);
            listBoxResponses = new System.Windows.Forms.ListBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPagePortSettings = new System.Windows.Forms.TabPage();
            checkBoxSensorType = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            pictureBoxConnect = new System.Windows.Forms.PictureBox();
            buttonRefreshPorts = new System.Windows.Forms.Button();
            buttonConnect = new System.Windows.Forms.Button();
            comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            ComboBoxPrimaryPort = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            tabPageTerminal = new System.Windows.Forms.TabPage();
            progressBarEE = new System.Windows.Forms.ProgressBar();
            label31 = new System.Windows.Forms.Label();
            LblEEStatus = new System.Windows.Forms.Label();
            labelTermStat = new System.Windows.Forms.Label();
            groupBoxCmdLine = new System.Windows.Forms.GroupBox();
            buttonSendCmd = new System.Windows.Forms.Button();
            textBoxTermCmd = new System.Windows.Forms.TextBox();
            labelCmd = new System.Windows.Forms.Label();
            groupBoxParamload = new System.Windows.Forms.GroupBox();
            buttonLoadParamFile = new System.Windows.Forms.Button();
            groupBoxDiag = new System.Windows.Forms.GroupBox();
            buttonSaveDiag = new System.Windows.Forms.Button();
            groupBoxCalCmds = new System.Windows.Forms.GroupBox();
            buttonCX = new System.Windows.Forms.Button();
            buttonCA = new System.Windows.Forms.Button();
            buttonCE = new System.Windows.Forms.Button();
            buttonCO = new System.Windows.Forms.Button();
            groupBoxCmds = new System.Windows.Forms.GroupBox();
            buttonRST = new System.Windows.Forms.Button();
            buttonTM60 = new System.Windows.Forms.Button();
            buttonTM30 = new System.Windows.Forms.Button();
            buttonRQ = new System.Windows.Forms.Button();
            buttonPVQ = new System.Windows.Forms.Button();
            buttonDHX = new System.Windows.Forms.Button();
            buttonDHO = new System.Windows.Forms.Button();
            buttonDQ = new System.Windows.Forms.Button();
            buttonSNQ = new System.Windows.Forms.Button();
            buttonBTQ = new System.Windows.Forms.Button();
            buttonMQ = new System.Windows.Forms.Button();
            buttonGetAddress = new System.Windows.Forms.Button();
            buttonBBQ = new System.Windows.Forms.Button();
            buttonAC = new System.Windows.Forms.Button();
            buttonAQ = new System.Windows.Forms.Button();
            buttonUser1 = new EvleLio.MyButtonClass();
            buttonUser2 = new EvleLio.MyButtonClass();
            buttonUser3 = new EvleLio.MyButtonClass();
            buttonUser4 = new EvleLio.MyButtonClass();
            tabPageDataCapture = new System.Windows.Forms.TabPage();
            groupBox6 = new System.Windows.Forms.GroupBox();
            buttonStartPoll = new System.Windows.Forms.Button();
            numericUpDownPolltime = new System.Windows.Forms.NumericUpDown();
            label21 = new System.Windows.Forms.Label();
            textBoxPollText = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            textBoxAutoCmdText = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            radioButtonAutoROff = new System.Windows.Forms.RadioButton();
            radioButtonAutoROn = new System.Windows.Forms.RadioButton();
            groupBoxDailyCapture = new System.Windows.Forms.GroupBox();
            groupBoxACmd = new System.Windows.Forms.GroupBox();
            checkBoxACapture = new System.Windows.Forms.CheckBox();
            checkBoxAReset = new System.Windows.Forms.CheckBox();
            checkBoxDailyAddCommands = new System.Windows.Forms.CheckBox();
            numericUpDownMins = new System.Windows.Forms.NumericUpDown();
            numericUpDownHours = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            radioButtonDailyOff = new System.Windows.Forms.RadioButton();
            radioButtonDailyOn = new System.Windows.Forms.RadioButton();
            buttonAddLogText = new System.Windows.Forms.Button();
            textBoxLogText = new System.Windows.Forms.TextBox();
            lblLogFile = new System.Windows.Forms.Label();
            cbSaveData = new System.Windows.Forms.CheckBox();
            LblDataDir = new System.Windows.Forms.Label();
            buttonDataDir = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            buttonNewFile = new System.Windows.Forms.Button();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            textBoxFilePrefix = new System.Windows.Forms.TextBox();
            tabPageSensorSettings = new System.Windows.Forms.TabPage();
            buttonReadSettings = new System.Windows.Forms.Button();
            buttonUpdateSettings = new System.Windows.Forms.Button();
            groupBoxSettings9 = new System.Windows.Forms.GroupBox();
            groupBoxMsgType = new System.Windows.Forms.GroupBox();
            rbExpandedMsg = new System.Windows.Forms.RadioButton();
            rbCompressedMsg = new System.Windows.Forms.RadioButton();
            rbSendOnDQ = new System.Windows.Forms.RadioButton();
            rbSendOnCalc = new System.Windows.Forms.RadioButton();
            groupBoxSettings6 = new System.Windows.Forms.GroupBox();
            rbWindowHeatAuto = new System.Windows.Forms.RadioButton();
            rbWindowHeatOff = new System.Windows.Forms.RadioButton();
            rbWindowHeatOn = new System.Windows.Forms.RadioButton();
            groupBoxSetting5 = new System.Windows.Forms.GroupBox();
            rbHoodHeatOff = new System.Windows.Forms.RadioButton();
            rbHoodHeatAuto = new System.Windows.Forms.RadioButton();
            groupBoxSetting3 = new System.Windows.Forms.GroupBox();
            rbRS485Off = new System.Windows.Forms.RadioButton();
            rbRS485On = new System.Windows.Forms.RadioButton();
            groupBoxSetting2 = new System.Windows.Forms.GroupBox();
            rbChecksumOff = new System.Windows.Forms.RadioButton();
            rbChecksumOn = new System.Windows.Forms.RadioButton();
            tabPageTestProtocol = new System.Windows.Forms.TabPage();
            buttonStopTestMode = new System.Windows.Forms.Button();
            buttonStartTestMode = new System.Windows.Forms.Button();
            comboBoxTestWMOCode = new System.Windows.Forms.ComboBox();
            comboBoxTestContamination = new System.Windows.Forms.ComboBox();
            comboBoxTestFault = new System.Windows.Forms.ComboBox();
            label38 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            comboBoxTestVis = new System.Windows.Forms.ComboBox();
            label35 = new System.Windows.Forms.Label();
            comboBoxTestTime = new System.Windows.Forms.ComboBox();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            tabPageALSTerminal = new System.Windows.Forms.TabPage();
            progressBarALS = new System.Windows.Forms.ProgressBar();
            label11 = new System.Windows.Forms.Label();
            LblALSStatus = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            buttonALSLoadParam = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            buttonALSDIAG = new System.Windows.Forms.Button();
            groupBoxALSCmdWin = new System.Windows.Forms.GroupBox();
            buttonALSSend = new System.Windows.Forms.Button();
            textBoxALSCommand = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            buttonALSRST = new System.Windows.Forms.Button();
            buttonALSPVQ = new System.Windows.Forms.Button();
            buttonALSSNQ = new System.Windows.Forms.Button();
            buttonALSRQ = new System.Windows.Forms.Button();
            buttonALSDQ = new System.Windows.Forms.Button();
            buttonALSADRQ = new System.Windows.Forms.Button();
            tabPageSWSTempCal = new System.Windows.Forms.TabPage();
            textBoxTempOffset = new System.Windows.Forms.TextBox();
            labeTOff = new System.Windows.Forms.Label();
            buttonReadTempValues = new System.Windows.Forms.Button();
            buttonDoTempCalib = new System.Windows.Forms.Button();
            textBoxReferenceTemp = new System.Windows.Forms.TextBox();
            textBoxSensorTemp = new System.Windows.Forms.TextBox();
            progressBarTempStability = new System.Windows.Forms.ProgressBar();
            label7 = new System.Windows.Forms.Label();
            labelTempCalStatus = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            checkBoxRS485 = new System.Windows.Forms.CheckBox();
            textBoxRS485Add = new System.Windows.Forms.TextBox();
            labelRS485Add = new System.Windows.Forms.Label();
            timerStartup = new System.Windows.Forms.Timer(components);
            timerSettings = new System.Windows.Forms.Timer(components);
            timerTestStart = new System.Windows.Forms.Timer(components);
            timerEEPROM = new System.Windows.Forms.Timer(components);
            timerLoadParam = new System.Windows.Forms.Timer(components);
            pictureBoxLogo = new System.Windows.Forms.PictureBox();
            timerPoll = new System.Windows.Forms.Timer(components);
            timerNewFile = new System.Windows.Forms.Timer(components);
            timerDataCapture = new System.Windows.Forms.Timer(components);
            timerALSDump = new System.Windows.Forms.Timer(components);
            timerALSLoadParam = new System.Windows.Forms.Timer(components);
            timerTempCal = new System.Windows.Forms.Timer(components);
            timerLoadStart = new System.Windows.Forms.Timer(components);
            timerAutoCmd = new System.Windows.Forms.Timer(components);
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPagePortSettings.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxConnect).BeginInit();
            tabPageTerminal.SuspendLayout();
            groupBoxCmdLine.SuspendLayout();
            groupBoxParamload.SuspendLayout();
            groupBoxDiag.SuspendLayout();
            groupBoxCalCmds.SuspendLayout();
            groupBoxCmds.SuspendLayout();
            tabPageDataCapture.SuspendLayout();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownPolltime).BeginInit();
            groupBox5.SuspendLayout();
            groupBoxDailyCapture.SuspendLayout();
            groupBoxACmd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownMins).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownHours).BeginInit();
            tabPageSensorSettings.SuspendLayout();
            groupBoxSettings9.SuspendLayout();
            groupBoxMsgType.SuspendLayout();
            groupBoxSettings6.SuspendLayout();
            groupBoxSetting5.SuspendLayout();
            groupBoxSetting3.SuspendLayout();
            groupBoxSetting2.SuspendLayout();
            tabPageTestProtocol.SuspendLayout();
            tabPageALSTerminal.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBoxALSCmdWin.SuspendLayout();
            groupBox2.SuspendLayout();
            tabPageSWSTempCal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3, toolStripStatusLabel4, toolStripStatusLabel7, toolStripStatusLabel5, toolStripStatusLabel6 });
            statusStrip1.Location = new System.Drawing.Point(0, 595);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1092, 22);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            toolStripStatusLabel1.Text = "LocalTime:";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(118, 17);
            toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new System.Drawing.Size(61, 17);
            toolStripStatusLabel3.Text = "Run Time:";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new System.Drawing.Size(118, 17);
            toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel7
            // 
            toolStripStatusLabel7.AutoSize = false;
            toolStripStatusLabel7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new System.Drawing.Size(400, 17);
            toolStripStatusLabel7.Text = "a";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new System.Drawing.Size(48, 17);
            toolStripStatusLabel5.Text = "Version:";
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new System.Drawing.Size(118, 17);
            toolStripStatusLabel6.Text = "toolStripStatusLabel6";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, optionsToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1092, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { testOptionToolStripMenuItem, aLSOptionToolStripMenuItem, rS485OptionToolStripMenuItem, sWSTempCalOptionToolStripMenuItem });
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            optionsToolStripMenuItem.Text = "Options";
            // 
            // testOptionToolStripMenuItem
            // 
            testOptionToolStripMenuItem.CheckOnClick = true;
            testOptionToolStripMenuItem.Name = "testOptionToolStripMenuItem";
            testOptionToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            testOptionToolStripMenuItem.Text = "Test Option";
            testOptionToolStripMenuItem.Click += new System.EventHandler(testOptionToolStripMenuItem_Click);
            // 
            // aLSOptionToolStripMenuItem
            // 
            aLSOptionToolStripMenuItem.CheckOnClick = true;
            aLSOptionToolStripMenuItem.Name = "aLSOptionToolStripMenuItem";
            aLSOptionToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            aLSOptionToolStripMenuItem.Text = "ALS Option";
            aLSOptionToolStripMenuItem.Click += new System.EventHandler(aLSOptionToolStripMenuItem_Click);
            // 
            // rS485OptionToolStripMenuItem
            // 
            rS485OptionToolStripMenuItem.CheckOnClick = true;
            rS485OptionToolStripMenuItem.Name = "rS485OptionToolStripMenuItem";
            rS485OptionToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            rS485OptionToolStripMenuItem.Text = "RS485 Option";
            rS485OptionToolStripMenuItem.Click += new System.EventHandler(rS485OptionToolStripMenuItem_Click);
            // 
            // sWSTempCalOptionToolStripMenuItem
            // 
            sWSTempCalOptionToolStripMenuItem.CheckOnClick = true;
            sWSTempCalOptionToolStripMenuItem.Name = "sWSTempCalOptionToolStripMenuItem";
            sWSTempCalOptionToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            sWSTempCalOptionToolStripMenuItem.Text = "SWS Temperature Cal Option";
            sWSTempCalOptionToolStripMenuItem.Click += new System.EventHandler(sWSTempCalOptionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // timer1
            // 
            timer1.Interval = 10;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // timer1SecTick
            // 
            timer1SecTick.Interval = 1000;
            timer1SecTick.Tick += new System.EventHandler(timer1SecTick_Tick);
            // 
            // listBoxResponses
            // 
            listBoxResponses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listBoxResponses.FormattingEnabled = true;
            listBoxResponses.HorizontalScrollbar = true;
            listBoxResponses.ItemHeight = 15;
            listBoxResponses.Location = new System.Drawing.Point(2, 348);
            listBoxResponses.Name = "listBoxResponses";
            listBoxResponses.Size = new System.Drawing.Size(1092, 244);
            listBoxResponses.TabIndex = 2;
            listBoxResponses.DoubleClick += new System.EventHandler(listBoxResponses_DoubleClick);
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPagePortSettings);
            tabControl1.Controls.Add(tabPageTerminal);
            tabControl1.Controls.Add(tabPageDataCapture);
            tabControl1.Controls.Add(tabPageSensorSettings);
            tabControl1.Controls.Add(tabPageTestProtocol);
            tabControl1.Controls.Add(tabPageALSTerminal);
            tabControl1.Controls.Add(tabPageSWSTempCal);
            tabControl1.Location = new System.Drawing.Point(4, 94);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1092, 250);
            tabControl1.TabIndex = 3;
            tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(tabControl1_Selecting);
            // 
            // tabPagePortSettings
            // 
            tabPagePortSettings.Controls.Add(checkBoxSensorType);
            tabPagePortSettings.Controls.Add(groupBox1);
            tabPagePortSettings.Location = new System.Drawing.Point(4, 24);
            tabPagePortSettings.Name = "tabPagePortSettings";
            tabPagePortSettings.Padding = new System.Windows.Forms.Padding(3);
            tabPagePortSettings.Size = new System.Drawing.Size(1084, 222);
            tabPagePortSettings.TabIndex = 0;
            tabPagePortSettings.Text = "Port Settings";
            tabPagePortSettings.UseVisualStyleBackColor = true;
            // 
            // checkBoxSensorType
            // 
            checkBoxSensorType.AutoSize = true;
            checkBoxSensorType.Location = new System.Drawing.Point(789, 155);
            checkBoxSensorType.Name = "checkBoxSensorType";
            checkBoxSensorType.Size = new System.Drawing.Size(80, 19);
            checkBoxSensorType.TabIndex = 1;
            checkBoxSensorType.Text = "OldSensor";
            checkBoxSensorType.UseVisualStyleBackColor = true;
            checkBoxSensorType.Visible = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pictureBoxConnect);
            groupBox1.Controls.Add(buttonRefreshPorts);
            groupBox1.Controls.Add(buttonConnect);
            groupBox1.Controls.Add(comboBoxBaudRate);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(ComboBoxPrimaryPort);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(8, 17);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(607, 157);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Connection";
            // 
            // pictureBoxConnect
            // 
            pictureBoxConnect.Image = EvleLio.Properties.Resources.LampRedOn;
            pictureBoxConnect.Location = new System.Drawing.Point(434, 33);
            pictureBoxConnect.Name = "pictureBoxConnect";
            pictureBoxConnect.Size = new System.Drawing.Size(100, 100);
            pictureBoxConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxConnect.TabIndex = 5;
            pictureBoxConnect.TabStop = false;
            // 
            // buttonRefreshPorts
            // 
            buttonRefreshPorts.Location = new System.Drawing.Point(301, 69);
            buttonRefreshPorts.Name = "buttonRefreshPorts";
            buttonRefreshPorts.Size = new System.Drawing.Size(86, 25);
            buttonRefreshPorts.TabIndex = 4;
            buttonRefreshPorts.Text = "Refresh Ports";
            buttonRefreshPorts.UseVisualStyleBackColor = true;
            buttonRefreshPorts.Click += new System.EventHandler(buttonRefreshPorts_Click);
            // 
            // buttonConnect
            // 
            buttonConnect.Location = new System.Drawing.Point(301, 33);
            buttonConnect.Name = "buttonConnect";
            buttonConnect.Size = new System.Drawing.Size(86, 25);
            buttonConnect.TabIndex = 4;
            buttonConnect.Text = "Connect";
            buttonConnect.UseVisualStyleBackColor = true;
            buttonConnect.Click += new System.EventHandler(buttonConnect_Click);
            // 
            // comboBoxBaudRate
            // 
            comboBoxBaudRate.FormattingEnabled = true;
            comboBoxBaudRate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            comboBoxBaudRate.Location = new System.Drawing.Point(98, 71);
            comboBoxBaudRate.Name = "comboBoxBaudRate";
            comboBoxBaudRate.Size = new System.Drawing.Size(121, 23);
            comboBoxBaudRate.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 74);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 15);
            label2.TabIndex = 2;
            label2.Text = "Baud Rate:";
            // 
            // ComboBoxPrimaryPort
            // 
            ComboBoxPrimaryPort.FormattingEnabled = true;
            ComboBoxPrimaryPort.Location = new System.Drawing.Point(98, 33);
            ComboBoxPrimaryPort.Name = "ComboBoxPrimaryPort";
            ComboBoxPrimaryPort.Size = new System.Drawing.Size(121, 23);
            ComboBoxPrimaryPort.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 15);
            label1.TabIndex = 0;
            label1.Text = "Port:";
            // 
            // tabPageTerminal
            // 
            tabPageTerminal.Controls.Add(progressBarEE);
            tabPageTerminal.Controls.Add(label31);
            tabPageTerminal.Controls.Add(LblEEStatus);
            tabPageTerminal.Controls.Add(labelTermStat);
            tabPageTerminal.Controls.Add(groupBoxCmdLine);
            tabPageTerminal.Controls.Add(groupBoxParamload);
            tabPageTerminal.Controls.Add(groupBoxDiag);
            tabPageTerminal.Controls.Add(groupBoxCalCmds);
            tabPageTerminal.Controls.Add(groupBoxCmds);
            tabPageTerminal.Controls.Add(buttonUser1);
            tabPageTerminal.Controls.Add(buttonUser2);
            tabPageTerminal.Controls.Add(buttonUser3);
            tabPageTerminal.Controls.Add(buttonUser4);
            tabPageTerminal.Location = new System.Drawing.Point(4, 24);
            tabPageTerminal.Name = "tabPageTerminal";
            tabPageTerminal.Padding = new System.Windows.Forms.Padding(3);
            tabPageTerminal.Size = new System.Drawing.Size(1084, 222);
            tabPageTerminal.TabIndex = 1;
            tabPageTerminal.Text = "Terminal";
            tabPageTerminal.UseVisualStyleBackColor = true;
            // 
            // progressBarEE
            // 
            progressBarEE.Location = new System.Drawing.Point(263, 174);
            progressBarEE.Maximum = 255;
            progressBarEE.Name = "progressBarEE";
            progressBarEE.Size = new System.Drawing.Size(350, 23);
            progressBarEE.Step = 1;
            progressBarEE.TabIndex = 10;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(263, 156);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(55, 15);
            label31.TabIndex = 9;
            label31.Text = "Progress:";
            // 
            // LblEEStatus
            // 
            LblEEStatus.AutoSize = true;
            LblEEStatus.Location = new System.Drawing.Point(300, 134);
            LblEEStatus.Name = "LblEEStatus";
            LblEEStatus.Size = new System.Drawing.Size(0, 15);
            LblEEStatus.TabIndex = 6;
            // 
            // labelTermStat
            // 
            labelTermStat.AutoSize = true;
            labelTermStat.Location = new System.Drawing.Point(263, 134);
            labelTermStat.Name = "labelTermStat";
            labelTermStat.Size = new System.Drawing.Size(42, 15);
            labelTermStat.TabIndex = 4;
            labelTermStat.Text = "Status:";
            // 
            // groupBoxCmdLine
            // 
            groupBoxCmdLine.Controls.Add(buttonSendCmd);
            groupBoxCmdLine.Controls.Add(textBoxTermCmd);
            groupBoxCmdLine.Controls.Add(labelCmd);
            groupBoxCmdLine.Location = new System.Drawing.Point(420, 10);
            groupBoxCmdLine.Name = "groupBoxCmdLine";
            groupBoxCmdLine.Size = new System.Drawing.Size(291, 118);
            groupBoxCmdLine.TabIndex = 3;
            groupBoxCmdLine.TabStop = false;
            groupBoxCmdLine.Text = "Command Line Window";
            // 
            // buttonSendCmd
            // 
            buttonSendCmd.Location = new System.Drawing.Point(118, 79);
            buttonSendCmd.Name = "buttonSendCmd";
            buttonSendCmd.Size = new System.Drawing.Size(75, 23);
            buttonSendCmd.TabIndex = 2;
            buttonSendCmd.Text = "Send";
            buttonSendCmd.UseVisualStyleBackColor = true;
            buttonSendCmd.Click += new System.EventHandler(buttonSendCmd_Click);
            // 
            // textBoxTermCmd
            // 
            textBoxTermCmd.Location = new System.Drawing.Point(9, 37);
            textBoxTermCmd.Name = "textBoxTermCmd";
            textBoxTermCmd.Size = new System.Drawing.Size(266, 23);
            textBoxTermCmd.TabIndex = 1;
            textBoxTermCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxTermCmd_KeyPress);
            // 
            // labelCmd
            // 
            labelCmd.AutoSize = true;
            labelCmd.Location = new System.Drawing.Point(9, 19);
            labelCmd.Name = "labelCmd";
            labelCmd.Size = new System.Drawing.Size(160, 15);
            labelCmd.TabIndex = 0;
            labelCmd.Text = "Type Command to send here";
            // 
            // groupBoxParamload
            // 
            groupBoxParamload.Controls.Add(buttonLoadParamFile);
            groupBoxParamload.Location = new System.Drawing.Point(722, 87);
            groupBoxParamload.Name = "groupBoxParamload";
            groupBoxParamload.Size = new System.Drawing.Size(202, 68);
            groupBoxParamload.TabIndex = 2;
            groupBoxParamload.TabStop = false;
            groupBoxParamload.Text = "Parameter Update";
            // 
            // buttonLoadParamFile
            // 
            buttonLoadParamFile.AutoSize = true;
            buttonLoadParamFile.Location = new System.Drawing.Point(37, 22);
            buttonLoadParamFile.Name = "buttonLoadParamFile";
            buttonLoadParamFile.Size = new System.Drawing.Size(127, 25);
            buttonLoadParamFile.TabIndex = 0;
            buttonLoadParamFile.Text = "Load Parameter File";
            buttonLoadParamFile.UseVisualStyleBackColor = true;
            buttonLoadParamFile.Click += new System.EventHandler(buttonLoadParamFile_Click);
            // 
            // groupBoxDiag
            // 
            groupBoxDiag.Controls.Add(buttonSaveDiag);
            groupBoxDiag.Location = new System.Drawing.Point(722, 10);
            groupBoxDiag.Name = "groupBoxDiag";
            groupBoxDiag.Size = new System.Drawing.Size(202, 68);
            groupBoxDiag.TabIndex = 2;
            groupBoxDiag.TabStop = false;
            groupBoxDiag.Text = "Diagnostics";
            // 
            // buttonSaveDiag
            // 
            buttonSaveDiag.AutoSize = true;
            buttonSaveDiag.Location = new System.Drawing.Point(37, 22);
            buttonSaveDiag.Name = "buttonSaveDiag";
            buttonSaveDiag.Size = new System.Drawing.Size(127, 25);
            buttonSaveDiag.TabIndex = 0;
            buttonSaveDiag.Text = "Save Diagnostic Data";
            buttonSaveDiag.UseVisualStyleBackColor = true;
            buttonSaveDiag.Click += new System.EventHandler(buttonSaveDiag_Click);
            // 
            // groupBoxCalCmds
            // 
            groupBoxCalCmds.Controls.Add(buttonCX);
            groupBoxCalCmds.Controls.Add(buttonCA);
            groupBoxCalCmds.Controls.Add(buttonCE);
            groupBoxCalCmds.Controls.Add(buttonCO);
            groupBoxCalCmds.Location = new System.Drawing.Point(259, 10);
            groupBoxCalCmds.Name = "groupBoxCalCmds";
            groupBoxCalCmds.Size = new System.Drawing.Size(155, 118);
            groupBoxCalCmds.TabIndex = 1;
            groupBoxCalCmds.TabStop = false;
            groupBoxCalCmds.Text = "Calibration Commands";
            // 
            // buttonCX
            // 
            buttonCX.Location = new System.Drawing.Point(77, 45);
            buttonCX.Name = "buttonCX";
            buttonCX.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonCX.TabIndex = 1;
            buttonCX.Text = "CX";
            buttonCX.UseVisualStyleBackColor = true;
            buttonCX.Click += new System.EventHandler(buttonCX_Click);
            // 
            // buttonCA
            // 
            buttonCA.Location = new System.Drawing.Point(21, 45);
            buttonCA.Name = "buttonCA";
            buttonCA.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonCA.TabIndex = 2;
            buttonCA.Text = "CA";
            buttonCA.UseVisualStyleBackColor = true;
            buttonCA.Click += new System.EventHandler(buttonCA_Click);
            // 
            // buttonCE
            // 
            buttonCE.Location = new System.Drawing.Point(77, 19);
            buttonCE.Name = "buttonCE";
            buttonCE.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonCE.TabIndex = 1;
            buttonCE.Text = "CE";
            buttonCE.UseVisualStyleBackColor = true;
            buttonCE.Click += new System.EventHandler(buttonCE_Click);
            // 
            // buttonCO
            // 
            buttonCO.Location = new System.Drawing.Point(21, 19);
            buttonCO.Name = "buttonCO";
            buttonCO.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonCO.TabIndex = 2;
            buttonCO.Text = "CO";
            buttonCO.UseVisualStyleBackColor = true;
            buttonCO.Click += new System.EventHandler(buttonCO_Click);
            // 
            // groupBoxCmds
            // 
            groupBoxCmds.Controls.Add(buttonRST);
            groupBoxCmds.Controls.Add(buttonTM60);
            groupBoxCmds.Controls.Add(buttonTM30);
            groupBoxCmds.Controls.Add(buttonRQ);
            groupBoxCmds.Controls.Add(buttonPVQ);
            groupBoxCmds.Controls.Add(buttonDHX);
            groupBoxCmds.Controls.Add(buttonDHO);
            groupBoxCmds.Controls.Add(buttonDQ);
            groupBoxCmds.Controls.Add(buttonSNQ);
            groupBoxCmds.Controls.Add(buttonBTQ);
            groupBoxCmds.Controls.Add(buttonMQ);
            groupBoxCmds.Controls.Add(buttonGetAddress);
            groupBoxCmds.Controls.Add(buttonBBQ);
            groupBoxCmds.Controls.Add(buttonAC);
            groupBoxCmds.Controls.Add(buttonAQ);
            groupBoxCmds.Location = new System.Drawing.Point(6, 10);
            groupBoxCmds.Name = "groupBoxCmds";
            groupBoxCmds.Size = new System.Drawing.Size(245, 192);
            groupBoxCmds.TabIndex = 0;
            groupBoxCmds.TabStop = false;
            groupBoxCmds.Text = "Quick Commands";
            // 
            // buttonRST
            // 
            buttonRST.Location = new System.Drawing.Point(174, 108);
            buttonRST.Name = "buttonRST";
            buttonRST.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonRST.TabIndex = 0;
            buttonRST.Text = "RST";
            buttonRST.UseVisualStyleBackColor = true;
            buttonRST.Click += new System.EventHandler(buttonRST_Click);
            // 
            // buttonTM60
            // 
            buttonTM60.Location = new System.Drawing.Point(62, 108);
            buttonTM60.Name = "buttonTM60";
            buttonTM60.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonTM60.TabIndex = 0;
            buttonTM60.Text = "TM60";
            buttonTM60.UseVisualStyleBackColor = true;
            buttonTM60.Click += new System.EventHandler(buttonTM60_Click);
            // 
            // buttonTM30
            // 
            buttonTM30.Location = new System.Drawing.Point(6, 109);
            buttonTM30.Name = "buttonTM30";
            buttonTM30.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonTM30.TabIndex = 0;
            buttonTM30.Text = "TM30";
            buttonTM30.UseVisualStyleBackColor = true;
            buttonTM30.Click += new System.EventHandler(buttonTM30_Click);
            // 
            // buttonRQ
            // 
            buttonRQ.Location = new System.Drawing.Point(118, 79);
            buttonRQ.Name = "buttonRQ";
            buttonRQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonRQ.TabIndex = 0;
            buttonRQ.Text = "R?";
            buttonRQ.UseVisualStyleBackColor = true;
            buttonRQ.Click += new System.EventHandler(buttonRQ_Click);
            // 
            // buttonPVQ
            // 
            buttonPVQ.Location = new System.Drawing.Point(62, 79);
            buttonPVQ.Name = "buttonPVQ";
            buttonPVQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonPVQ.TabIndex = 0;
            buttonPVQ.Text = "PV?";
            buttonPVQ.UseVisualStyleBackColor = true;
            buttonPVQ.Click += new System.EventHandler(buttonPVQ_Click);
            // 
            // buttonDHX
            // 
            buttonDHX.Location = new System.Drawing.Point(174, 51);
            buttonDHX.Name = "buttonDHX";
            buttonDHX.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonDHX.TabIndex = 0;
            buttonDHX.Text = "DHX";
            buttonDHX.UseVisualStyleBackColor = true;
            buttonDHX.Click += new System.EventHandler(buttonDHX_Click);
            // 
            // buttonDHO
            // 
            buttonDHO.Location = new System.Drawing.Point(118, 51);
            buttonDHO.Name = "buttonDHO";
            buttonDHO.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonDHO.TabIndex = 0;
            buttonDHO.Text = "DHO";
            buttonDHO.UseVisualStyleBackColor = true;
            buttonDHO.Click += new System.EventHandler(buttonDHO_Click);
            // 
            // buttonDQ
            // 
            buttonDQ.Location = new System.Drawing.Point(174, 22);
            buttonDQ.Name = "buttonDQ";
            buttonDQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonDQ.TabIndex = 0;
            buttonDQ.Text = "D?";
            buttonDQ.UseVisualStyleBackColor = true;
            buttonDQ.Click += new System.EventHandler(buttonDQ_Click);
            // 
            // buttonSNQ
            // 
            buttonSNQ.Location = new System.Drawing.Point(174, 79);
            buttonSNQ.Name = "buttonSNQ";
            buttonSNQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonSNQ.TabIndex = 0;
            buttonSNQ.Text = "SN?";
            buttonSNQ.UseVisualStyleBackColor = true;
            buttonSNQ.Click += new System.EventHandler(buttonSNQ_Click);
            // 
            // buttonBTQ
            // 
            buttonBTQ.Location = new System.Drawing.Point(62, 51);
            buttonBTQ.Name = "buttonBTQ";
            buttonBTQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonBTQ.TabIndex = 0;
            buttonBTQ.Text = "BT?";
            buttonBTQ.UseVisualStyleBackColor = true;
            buttonBTQ.Click += new System.EventHandler(buttonBTQ_Click);
            // 
            // buttonMQ
            // 
            buttonMQ.Location = new System.Drawing.Point(6, 80);
            buttonMQ.Name = "buttonMQ";
            buttonMQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonMQ.TabIndex = 0;
            buttonMQ.Text = "M?";
            buttonMQ.UseVisualStyleBackColor = true;
            buttonMQ.Click += new System.EventHandler(buttonMQ_Click);
            // 
            // buttonGetAddress
            // 
            buttonGetAddress.Location = new System.Drawing.Point(118, 22);
            buttonGetAddress.Name = "buttonGetAddress";
            buttonGetAddress.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonGetAddress.TabIndex = 0;
            buttonGetAddress.Text = "ADR?";
            buttonGetAddress.UseVisualStyleBackColor = true;
            buttonGetAddress.Click += new System.EventHandler(buttonGetAddress_Click);
            // 
            // buttonBBQ
            // 
            buttonBBQ.Location = new System.Drawing.Point(6, 51);
            buttonBBQ.Name = "buttonBBQ";
            buttonBBQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonBBQ.TabIndex = 0;
            buttonBBQ.Text = "BB?";
            buttonBBQ.UseVisualStyleBackColor = true;
            buttonBBQ.Click += new System.EventHandler(buttonBBQ_Click);
            // 
            // buttonAC
            // 
            buttonAC.Location = new System.Drawing.Point(62, 22);
            buttonAC.Name = "buttonAC";
            buttonAC.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonAC.TabIndex = 0;
            buttonAC.Text = "AC";
            buttonAC.UseVisualStyleBackColor = true;
            buttonAC.Click += new System.EventHandler(buttonAC_Click);
            // 
            // buttonAQ
            // 
            buttonAQ.Location = new System.Drawing.Point(6, 22);
            buttonAQ.Name = "buttonAQ";
            buttonAQ.Size = new System.Drawing.Size(TER_LINES, 23);
            buttonAQ.TabIndex = 0;
            buttonAQ.Text = "A?";
            buttonAQ.UseVisualStyleBackColor = true;
            buttonAQ.Click += new System.EventHandler(buttonAQ_Click);
            // 
            // buttonUser1
            // 
            buttonUser1.Location = new System.Drawing.Point(940, 16);
            buttonUser1.Name = "buttonUser1";
            buttonUser1.Size = new System.Drawing.Size(130, 25);
            buttonUser1.TabIndex = 11;
            buttonUser1.Text = "User1";
            buttonUser1.UseVisualStyleBackColor = true;
            buttonUser1.Click += new System.EventHandler(buttonUser1_Click);
            // 
            // buttonUser2
            // 
            buttonUser2.Location = new System.Drawing.Point(940, 48);
            buttonUser2.Name = "buttonUser2";
            buttonUser2.Size = new System.Drawing.Size(130, 25);
            buttonUser2.TabIndex = 12;
            buttonUser2.Text = "User2";
            buttonUser2.UseVisualStyleBackColor = true;
            buttonUser2.Click += new System.EventHandler(buttonUser2_Click);
            // 
            // buttonUser3
            // 
            buttonUser3.Location = new System.Drawing.Point(940, 80);
            buttonUser3.Name = "buttonUser3";
            buttonUser3.Size = new System.Drawing.Size(130, 25);
            buttonUser3.TabIndex = 13;
            buttonUser3.Text = "User3";
            buttonUser3.UseVisualStyleBackColor = true;
            buttonUser3.Click += new System.EventHandler(buttonUser3_Click);
            // 
            // buttonUser4
            // 
            buttonUser4.Location = new System.Drawing.Point(940, 112);
            buttonUser4.Name = "buttonUser4";
            buttonUser4.Size = new System.Drawing.Size(130, 25);
            buttonUser4.TabIndex = 14;
            buttonUser4.Text = "User4";
            buttonUser4.UseVisualStyleBackColor = true;
            buttonUser4.Click += new System.EventHandler(buttonUser4_Click);
            // 
            // tabPageDataCapture
            // 
            tabPageDataCapture.Controls.Add(groupBox6);
            tabPageDataCapture.Controls.Add(groupBox5);
            tabPageDataCapture.Controls.Add(groupBoxDailyCapture);
            tabPageDataCapture.Controls.Add(buttonAddLogText);
            tabPageDataCapture.Controls.Add(textBoxLogText);
            tabPageDataCapture.Controls.Add(lblLogFile);
            tabPageDataCapture.Controls.Add(cbSaveData);
            tabPageDataCapture.Controls.Add(LblDataDir);
            tabPageDataCapture.Controls.Add(buttonDataDir);
            tabPageDataCapture.Controls.Add(label6);
            tabPageDataCapture.Controls.Add(buttonNewFile);
            tabPageDataCapture.Controls.Add(label8);
            tabPageDataCapture.Controls.Add(label9);
            tabPageDataCapture.Controls.Add(textBoxFilePrefix);
            tabPageDataCapture.Location = new System.Drawing.Point(4, 24);
            tabPageDataCapture.Name = "tabPageDataCapture";
            tabPageDataCapture.Size = new System.Drawing.Size(1084, 222);
            tabPageDataCapture.TabIndex = 2;
            tabPageDataCapture.Text = "Data Capture";
            tabPageDataCapture.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(buttonStartPoll);
            groupBox6.Controls.Add(numericUpDownPolltime);
            groupBox6.Controls.Add(label21);
            groupBox6.Controls.Add(textBoxPollText);
            groupBox6.Controls.Add(label10);
            groupBox6.Location = new System.Drawing.Point(529, 52);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(415, 121);
            groupBox6.TabIndex = 10;
            groupBox6.TabStop = false;
            groupBox6.Text = "Polling";
            // 
            // buttonStartPoll
            // 
            buttonStartPoll.AutoSize = true;
            buttonStartPoll.Location = new System.Drawing.Point(246, 26);
            buttonStartPoll.Name = "buttonStartPoll";
            buttonStartPoll.Size = new System.Drawing.Size(81, 25);
            buttonStartPoll.TabIndex = 5;
            buttonStartPoll.Text = "Start Polling";
            buttonStartPoll.UseVisualStyleBackColor = true;
            buttonStartPoll.Click += new System.EventHandler(buttonStartPoll_Click);
            // 
            // numericUpDownPolltime
            // 
            numericUpDownPolltime.Location = new System.Drawing.Point(94, 61);
            numericUpDownPolltime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            numericUpDownPolltime.Name = "numericUpDownPolltime";
            numericUpDownPolltime.Size = new System.Drawing.Size(55, 23);
            numericUpDownPolltime.TabIndex = 4;
            numericUpDownPolltime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(6, 65);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(76, 15);
            label21.TabIndex = 3;
            label21.Text = "Poll Time (s):";
            // 
            // textBoxPollText
            // 
            textBoxPollText.Location = new System.Drawing.Point(94, 27);
            textBoxPollText.Name = "textBoxPollText";
            textBoxPollText.Size = new System.Drawing.Size(107, 23);
            textBoxPollText.TabIndex = 2;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 31);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 15);
            label10.TabIndex = 0;
            label10.Text = "Poll Text:";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(textBoxAutoCmdText);
            groupBox5.Controls.Add(label14);
            groupBox5.Controls.Add(radioButtonAutoROff);
            groupBox5.Controls.Add(radioButtonAutoROn);
            groupBox5.Location = new System.Drawing.Point(292, 52);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(231, 121);
            groupBox5.TabIndex = 9;
            groupBox5.TabStop = false;
            groupBox5.Text = "Auto Command";
            // 
            // textBoxAutoCmdText
            // 
            textBoxAutoCmdText.Location = new System.Drawing.Point(88, 61);
            textBoxAutoCmdText.Name = "textBoxAutoCmdText";
            textBoxAutoCmdText.Size = new System.Drawing.Size(128, 23);
            textBoxAutoCmdText.TabIndex = 3;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(15, 64);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(67, 15);
            label14.TabIndex = 2;
            label14.Text = "Command:";
            // 
            // radioButtonAutoROff
            // 
            radioButtonAutoROff.AutoSize = true;
            radioButtonAutoROff.Checked = true;
            radioButtonAutoROff.Location = new System.Drawing.Point(80, 29);
            radioButtonAutoROff.Name = "radioButtonAutoROff";
            radioButtonAutoROff.Size = new System.Drawing.Size(41, 19);
            radioButtonAutoROff.TabIndex = 1;
            radioButtonAutoROff.TabStop = true;
            radioButtonAutoROff.Text = "No";
            radioButtonAutoROff.UseVisualStyleBackColor = true;
            radioButtonAutoROff.CheckedChanged += new System.EventHandler(radioButtonAutoROff_CheckedChanged);
            // 
            // radioButtonAutoROn
            // 
            radioButtonAutoROn.AutoSize = true;
            radioButtonAutoROn.Location = new System.Drawing.Point(17, 29);
            radioButtonAutoROn.Name = "radioButtonAutoROn";
            radioButtonAutoROn.Size = new System.Drawing.Size(42, 19);
            radioButtonAutoROn.TabIndex = 0;
            radioButtonAutoROn.Text = "Yes";
            radioButtonAutoROn.UseVisualStyleBackColor = true;
            radioButtonAutoROn.CheckedChanged += new System.EventHandler(radioButtonAutoROn_CheckedChanged);
            // 
            // groupBoxDailyCapture
            // 
            groupBoxDailyCapture.Controls.Add(groupBoxACmd);
            groupBoxDailyCapture.Controls.Add(checkBoxDailyAddCommands);
            groupBoxDailyCapture.Controls.Add(numericUpDownMins);
            groupBoxDailyCapture.Controls.Add(numericUpDownHours);
            groupBoxDailyCapture.Controls.Add(label13);
            groupBoxDailyCapture.Controls.Add(label12);
            groupBoxDailyCapture.Controls.Add(radioButtonDailyOff);
            groupBoxDailyCapture.Controls.Add(radioButtonDailyOn);
            groupBoxDailyCapture.Location = new System.Drawing.Point(22, 52);
            groupBoxDailyCapture.Name = "groupBoxDailyCapture";
            groupBoxDailyCapture.Size = new System.Drawing.Size(264, 160);
            groupBoxDailyCapture.TabIndex = 8;
            groupBoxDailyCapture.TabStop = false;
            groupBoxDailyCapture.Text = "DailyCapture";
            // 
            // groupBoxACmd
            // 
            groupBoxACmd.Controls.Add(checkBoxACapture);
            groupBoxACmd.Controls.Add(checkBoxAReset);
            groupBoxACmd.Location = new System.Drawing.Point(124, 11);
            groupBoxACmd.Name = "groupBoxACmd";
            groupBoxACmd.Size = new System.Drawing.Size(122, 100);
            groupBoxACmd.TabIndex = 4;
            groupBoxACmd.TabStop = false;
            groupBoxACmd.Text = "Accum Precip";
            // 
            // checkBoxACapture
            // 
            checkBoxACapture.AutoSize = true;
            checkBoxACapture.Location = new System.Drawing.Point(15, 52);
            checkBoxACapture.Name = "checkBoxACapture";
            checkBoxACapture.Size = new System.Drawing.Size(104, 19);
            checkBoxACapture.TabIndex = 0;
            checkBoxACapture.Text = "Capture at End";
            checkBoxACapture.UseVisualStyleBackColor = true;
            // 
            // checkBoxAReset
            // 
            checkBoxAReset.AutoSize = true;
            checkBoxAReset.Location = new System.Drawing.Point(15, 27);
            checkBoxAReset.Name = "checkBoxAReset";
            checkBoxAReset.Size = new System.Drawing.Size(94, 19);
            checkBoxAReset.TabIndex = 0;
            checkBoxAReset.Text = "Reset at Start";
            checkBoxAReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxDailyAddCommands
            // 
            checkBoxDailyAddCommands.AutoSize = true;
            checkBoxDailyAddCommands.Location = new System.Drawing.Point(14, 129);
            checkBoxDailyAddCommands.Name = "checkBoxDailyAddCommands";
            checkBoxDailyAddCommands.Size = new System.Drawing.Size(171, 19);
            checkBoxDailyAddCommands.TabIndex = 3;
            checkBoxDailyAddCommands.Text = "Add Commands to Log File";
            checkBoxDailyAddCommands.UseVisualStyleBackColor = true;
            checkBoxDailyAddCommands.Visible = false;
            // 
            // numericUpDownMins
            // 
            numericUpDownMins.Location = new System.Drawing.Point(65, 88);
            numericUpDownMins.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numericUpDownMins.Name = "numericUpDownMins";
            numericUpDownMins.Size = new System.Drawing.Size(38, 23);
            numericUpDownMins.TabIndex = 2;
            // 
            // numericUpDownHours
            // 
            numericUpDownHours.Location = new System.Drawing.Point(12, 88);
            numericUpDownHours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            numericUpDownHours.Name = "numericUpDownHours";
            numericUpDownHours.Size = new System.Drawing.Size(38, 23);
            numericUpDownHours.TabIndex = 2;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(68, 70);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(29, 15);
            label13.TabIndex = 1;
            label13.Text = "MM";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(18, 70);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(25, 15);
            label12.TabIndex = 1;
            label12.Text = "HH";
            // 
            // radioButtonDailyOff
            // 
            radioButtonDailyOff.AutoSize = true;
            radioButtonDailyOff.Location = new System.Drawing.Point(65, 31);
            radioButtonDailyOff.Name = "radioButtonDailyOff";
            radioButtonDailyOff.Size = new System.Drawing.Size(42, 19);
            radioButtonDailyOff.TabIndex = 0;
            radioButtonDailyOff.Text = "Off";
            radioButtonDailyOff.UseVisualStyleBackColor = true;
            radioButtonDailyOff.CheckedChanged += new System.EventHandler(radioButtonDailyOff_CheckedChanged);
            // 
            // radioButtonDailyOn
            // 
            radioButtonDailyOn.AutoSize = true;
            radioButtonDailyOn.Checked = true;
            radioButtonDailyOn.Location = new System.Drawing.Point(9, 31);
            radioButtonDailyOn.Name = "radioButtonDailyOn";
            radioButtonDailyOn.Size = new System.Drawing.Size(41, 19);
            radioButtonDailyOn.TabIndex = 0;
            radioButtonDailyOn.TabStop = true;
            radioButtonDailyOn.Text = "On";
            radioButtonDailyOn.UseVisualStyleBackColor = true;
            radioButtonDailyOn.CheckedChanged += new System.EventHandler(radioButtonDailyOn_CheckedChanged);
            // 
            // buttonAddLogText
            // 
            buttonAddLogText.Location = new System.Drawing.Point(735, 183);
            buttonAddLogText.Name = "buttonAddLogText";
            buttonAddLogText.Size = new System.Drawing.Size(75, 25);
            buttonAddLogText.TabIndex = 7;
            buttonAddLogText.Text = "Add to Log";
            buttonAddLogText.UseVisualStyleBackColor = true;
            buttonAddLogText.Click += new System.EventHandler(buttonAddLogText_Click);
            // 
            // textBoxLogText
            // 
            textBoxLogText.Location = new System.Drawing.Point(292, 186);
            textBoxLogText.Name = "textBoxLogText";
            textBoxLogText.Size = new System.Drawing.Size(430, 23);
            textBoxLogText.TabIndex = 6;
            textBoxLogText.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1LogMessage_KeyDown);
            // 
            // lblLogFile
            // 
            lblLogFile.AutoEllipsis = true;
            lblLogFile.AutoSize = true;
            lblLogFile.Location = new System.Drawing.Point(517, 35);
            lblLogFile.Name = "lblLogFile";
            lblLogFile.Size = new System.Drawing.Size(48, 15);
            lblLogFile.TabIndex = 5;
            lblLogFile.Text = "Log File";
            // 
            // cbSaveData
            // 
            cbSaveData.AutoSize = true;
            cbSaveData.Checked = true;
            cbSaveData.CheckState = System.Windows.Forms.CheckState.Checked;
            cbSaveData.Location = new System.Drawing.Point(22, 16);
            cbSaveData.Name = "cbSaveData";
            cbSaveData.Size = new System.Drawing.Size(74, 19);
            cbSaveData.TabIndex = 0;
            cbSaveData.Text = "SaveData";
            cbSaveData.UseVisualStyleBackColor = true;
            // 
            // LblDataDir
            // 
            LblDataDir.AutoSize = true;
            LblDataDir.Location = new System.Drawing.Point(517, 12);
            LblDataDir.Name = "LblDataDir";
            LblDataDir.Size = new System.Drawing.Size(49, 15);
            LblDataDir.TabIndex = 5;
            LblDataDir.Text = "Data Dir";
            // 
            // buttonDataDir
            // 
            buttonDataDir.AutoSize = true;
            buttonDataDir.Location = new System.Drawing.Point(109, 13);
            buttonDataDir.Name = "buttonDataDir";
            buttonDataDir.Size = new System.Drawing.Size(78, 25);
            buttonDataDir.TabIndex = 1;
            buttonDataDir.Text = "Set Data Dir";
            buttonDataDir.UseVisualStyleBackColor = true;
            buttonDataDir.Click += new System.EventHandler(buttonDataDir_Click);
            // 
            // label6
            // 
            label6.AutoEllipsis = true;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(457, 35);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 15);
            label6.TabIndex = 5;
            label6.Text = "Log File:";
            // 
            // buttonNewFile
            // 
            buttonNewFile.Location = new System.Drawing.Point(193, 13);
            buttonNewFile.Name = "buttonNewFile";
            buttonNewFile.Size = new System.Drawing.Size(75, 25);
            buttonNewFile.TabIndex = 2;
            buttonNewFile.Text = "New File";
            buttonNewFile.UseVisualStyleBackColor = true;
            buttonNewFile.Click += new System.EventHandler(buttonNewFile_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(457, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(52, 15);
            label8.TabIndex = 5;
            label8.Text = "Data Dir:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(277, 16);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(60, 15);
            label9.TabIndex = 3;
            label9.Text = "File Prefix:";
            // 
            // textBoxFilePrefix
            // 
            textBoxFilePrefix.Location = new System.Drawing.Point(344, 12);
            textBoxFilePrefix.Name = "textBoxFilePrefix";
            textBoxFilePrefix.Size = new System.Drawing.Size(100, 23);
            textBoxFilePrefix.TabIndex = 4;
            // 
            // tabPageSensorSettings
            // 
            tabPageSensorSettings.Controls.Add(buttonReadSettings);
            tabPageSensorSettings.Controls.Add(buttonUpdateSettings);
            tabPageSensorSettings.Controls.Add(groupBoxSettings9);
            tabPageSensorSettings.Controls.Add(groupBoxSettings6);
            tabPageSensorSettings.Controls.Add(groupBoxSetting5);
            tabPageSensorSettings.Controls.Add(groupBoxSetting3);
            tabPageSensorSettings.Controls.Add(groupBoxSetting2);
            tabPageSensorSettings.Location = new System.Drawing.Point(4, 24);
            tabPageSensorSettings.Name = "tabPageSensorSettings";
            tabPageSensorSettings.Size = new System.Drawing.Size(1084, 222);
            tabPageSensorSettings.TabIndex = 3;
            tabPageSensorSettings.Text = "SensorSettings";
            tabPageSensorSettings.UseVisualStyleBackColor = true;
            // 
            // buttonReadSettings
            // 
            buttonReadSettings.AutoSize = true;
            buttonReadSettings.Location = new System.Drawing.Point(164, 171);
            buttonReadSettings.Name = "buttonReadSettings";
            buttonReadSettings.Size = new System.Drawing.Size(88, 25);
            buttonReadSettings.TabIndex = 12;
            buttonReadSettings.Text = "Read Settings";
            buttonReadSettings.UseVisualStyleBackColor = true;
            buttonReadSettings.Click += new System.EventHandler(buttonReadSettings_Click);
            // 
            // buttonUpdateSettings
            // 
            buttonUpdateSettings.AutoSize = true;
            buttonUpdateSettings.Location = new System.Drawing.Point(390, 171);
            buttonUpdateSettings.Name = "buttonUpdateSettings";
            buttonUpdateSettings.Size = new System.Drawing.Size(100, 25);
            buttonUpdateSettings.TabIndex = 13;
            buttonUpdateSettings.Text = "Update Settings";
            buttonUpdateSettings.UseVisualStyleBackColor = true;
            buttonUpdateSettings.Click += new System.EventHandler(buttonUpdateSettings_Click);
            // 
            // groupBoxSettings9
            // 
            groupBoxSettings9.Controls.Add(groupBoxMsgType);
            groupBoxSettings9.Controls.Add(rbSendOnDQ);
            groupBoxSettings9.Controls.Add(rbSendOnCalc);
            groupBoxSettings9.Location = new System.Drawing.Point(510, 4);
            groupBoxSettings9.Name = "groupBoxSettings9";
            groupBoxSettings9.Size = new System.Drawing.Size(263, 127);
            groupBoxSettings9.TabIndex = 7;
            groupBoxSettings9.TabStop = false;
            groupBoxSettings9.Text = "Data Message";
            // 
            // groupBoxMsgType
            // 
            groupBoxMsgType.Controls.Add(rbExpandedMsg);
            groupBoxMsgType.Controls.Add(rbCompressedMsg);
            groupBoxMsgType.Location = new System.Drawing.Point(115, 5);
            groupBoxMsgType.Name = "groupBoxMsgType";
            groupBoxMsgType.Size = new System.Drawing.Size(137, 80);
            groupBoxMsgType.TabIndex = 2;
            groupBoxMsgType.TabStop = false;
            groupBoxMsgType.Text = "Message";
            // 
            // rbExpandedMsg
            // 
            rbExpandedMsg.AutoSize = true;
            rbExpandedMsg.Location = new System.Drawing.Point(19, 49);
            rbExpandedMsg.Name = "rbExpandedMsg";
            rbExpandedMsg.Size = new System.Drawing.Size(76, 19);
            rbExpandedMsg.TabIndex = 1;
            rbExpandedMsg.TabStop = true;
            rbExpandedMsg.Text = "Expanded";
            rbExpandedMsg.UseVisualStyleBackColor = true;
            // 
            // rbCompressedMsg
            // 
            rbCompressedMsg.AutoSize = true;
            rbCompressedMsg.Location = new System.Drawing.Point(19, 20);
            rbCompressedMsg.Name = "rbCompressedMsg";
            rbCompressedMsg.Size = new System.Drawing.Size(91, 19);
            rbCompressedMsg.TabIndex = 1;
            rbCompressedMsg.TabStop = true;
            rbCompressedMsg.Text = "Compressed";
            rbCompressedMsg.UseVisualStyleBackColor = true;
            rbCompressedMsg.CheckedChanged += new System.EventHandler(rbCompressedMsg_CheckedChanged);
            // 
            // rbSendOnDQ
            // 
            rbSendOnDQ.AutoSize = true;
            rbSendOnDQ.Location = new System.Drawing.Point(25, 55);
            rbSendOnDQ.Name = "rbSendOnDQ";
            rbSendOnDQ.Size = new System.Drawing.Size(61, 19);
            rbSendOnDQ.TabIndex = 1;
            rbSendOnDQ.TabStop = true;
            rbSendOnDQ.Text = "Polled ";
            rbSendOnDQ.UseVisualStyleBackColor = true;
            // 
            // rbSendOnCalc
            // 
            rbSendOnCalc.AutoSize = true;
            rbSendOnCalc.Location = new System.Drawing.Point(25, 26);
            rbSendOnCalc.Name = "rbSendOnCalc";
            rbSendOnCalc.Size = new System.Drawing.Size(84, 19);
            rbSendOnCalc.TabIndex = 1;
            rbSendOnCalc.TabStop = true;
            rbSendOnCalc.Text = "Automatic ";
            rbSendOnCalc.UseVisualStyleBackColor = true;
            rbSendOnCalc.CheckedChanged += new System.EventHandler(rbSendOnCalc_CheckedChanged);
            // 
            // groupBoxSettings6
            // 
            groupBoxSettings6.Controls.Add(rbWindowHeatAuto);
            groupBoxSettings6.Controls.Add(rbWindowHeatOff);
            groupBoxSettings6.Controls.Add(rbWindowHeatOn);
            groupBoxSettings6.Location = new System.Drawing.Point(390, 4);
            groupBoxSettings6.Name = "groupBoxSettings6";
            groupBoxSettings6.Size = new System.Drawing.Size(114, 127);
            groupBoxSettings6.TabIndex = 5;
            groupBoxSettings6.TabStop = false;
            groupBoxSettings6.Text = "Window Heaters";
            // 
            // rbWindowHeatAuto
            // 
            rbWindowHeatAuto.AutoSize = true;
            rbWindowHeatAuto.Location = new System.Drawing.Point(20, 103);
            rbWindowHeatAuto.Name = "rbWindowHeatAuto";
            rbWindowHeatAuto.Size = new System.Drawing.Size(51, 19);
            rbWindowHeatAuto.TabIndex = 1;
            rbWindowHeatAuto.TabStop = true;
            rbWindowHeatAuto.Text = "Auto";
            rbWindowHeatAuto.UseVisualStyleBackColor = true;
            rbWindowHeatAuto.CheckedChanged += new System.EventHandler(rbWindowHeatAuto_CheckedChanged);
            // 
            // rbWindowHeatOff
            // 
            rbWindowHeatOff.AutoSize = true;
            rbWindowHeatOff.Location = new System.Drawing.Point(20, 66);
            rbWindowHeatOff.Name = "rbWindowHeatOff";
            rbWindowHeatOff.Size = new System.Drawing.Size(42, 19);
            rbWindowHeatOff.TabIndex = 1;
            rbWindowHeatOff.TabStop = true;
            rbWindowHeatOff.Text = "Off";
            rbWindowHeatOff.UseVisualStyleBackColor = true;
            rbWindowHeatOff.CheckedChanged += new System.EventHandler(rbWindowHeatOff_CheckedChanged);
            // 
            // rbWindowHeatOn
            // 
            rbWindowHeatOn.AutoSize = true;
            rbWindowHeatOn.Location = new System.Drawing.Point(20, 26);
            rbWindowHeatOn.Name = "rbWindowHeatOn";
            rbWindowHeatOn.Size = new System.Drawing.Size(41, 19);
            rbWindowHeatOn.TabIndex = 1;
            rbWindowHeatOn.TabStop = true;
            rbWindowHeatOn.Text = "On";
            rbWindowHeatOn.UseVisualStyleBackColor = true;
            rbWindowHeatOn.CheckedChanged += new System.EventHandler(rbWindowHeatOn_CheckedChanged);
            // 
            // groupBoxSetting5
            // 
            groupBoxSetting5.Controls.Add(rbHoodHeatOff);
            groupBoxSetting5.Controls.Add(rbHoodHeatAuto);
            groupBoxSetting5.Location = new System.Drawing.Point(261, 4);
            groupBoxSetting5.Name = "groupBoxSetting5";
            groupBoxSetting5.Size = new System.Drawing.Size(123, 97);
            groupBoxSetting5.TabIndex = 6;
            groupBoxSetting5.TabStop = false;
            groupBoxSetting5.Text = "Hood Heaters";
            // 
            // rbHoodHeatOff
            // 
            rbHoodHeatOff.AutoSize = true;
            rbHoodHeatOff.Location = new System.Drawing.Point(20, 66);
            rbHoodHeatOff.Name = "rbHoodHeatOff";
            rbHoodHeatOff.Size = new System.Drawing.Size(42, 19);
            rbHoodHeatOff.TabIndex = 1;
            rbHoodHeatOff.TabStop = true;
            rbHoodHeatOff.Text = "Off";
            rbHoodHeatOff.UseVisualStyleBackColor = true;
            // 
            // rbHoodHeatAuto
            // 
            rbHoodHeatAuto.AutoSize = true;
            rbHoodHeatAuto.Location = new System.Drawing.Point(20, 24);
            rbHoodHeatAuto.Name = "rbHoodHeatAuto";
            rbHoodHeatAuto.Size = new System.Drawing.Size(51, 19);
            rbHoodHeatAuto.TabIndex = 1;
            rbHoodHeatAuto.TabStop = true;
            rbHoodHeatAuto.Text = "Auto";
            rbHoodHeatAuto.UseVisualStyleBackColor = true;
            rbHoodHeatAuto.CheckedChanged += new System.EventHandler(rbHoodHeatAuto_CheckedChanged);
            // 
            // groupBoxSetting3
            // 
            groupBoxSetting3.Controls.Add(rbRS485Off);
            groupBoxSetting3.Controls.Add(rbRS485On);
            groupBoxSetting3.Location = new System.Drawing.Point(164, 4);
            groupBoxSetting3.Name = "groupBoxSetting3";
            groupBoxSetting3.Size = new System.Drawing.Size(91, 97);
            groupBoxSetting3.TabIndex = 2;
            groupBoxSetting3.TabStop = false;
            groupBoxSetting3.Text = "RS485";
            // 
            // rbRS485Off
            // 
            rbRS485Off.AutoSize = true;
            rbRS485Off.Location = new System.Drawing.Point(20, 66);
            rbRS485Off.Name = "rbRS485Off";
            rbRS485Off.Size = new System.Drawing.Size(42, 19);
            rbRS485Off.TabIndex = 1;
            rbRS485Off.TabStop = true;
            rbRS485Off.Text = "Off";
            rbRS485Off.UseVisualStyleBackColor = true;
            // 
            // rbRS485On
            // 
            rbRS485On.AutoSize = true;
            rbRS485On.Location = new System.Drawing.Point(20, 24);
            rbRS485On.Name = "rbRS485On";
            rbRS485On.Size = new System.Drawing.Size(41, 19);
            rbRS485On.TabIndex = 1;
            rbRS485On.TabStop = true;
            rbRS485On.Text = "On";
            rbRS485On.UseVisualStyleBackColor = true;
            rbRS485On.CheckedChanged += new System.EventHandler(rbRS485On_CheckedChanged);
            // 
            // groupBoxSetting2
            // 
            groupBoxSetting2.Controls.Add(rbChecksumOff);
            groupBoxSetting2.Controls.Add(rbChecksumOn);
            groupBoxSetting2.Location = new System.Drawing.Point(67, 4);
            groupBoxSetting2.Name = "groupBoxSetting2";
            groupBoxSetting2.Size = new System.Drawing.Size(91, 97);
            groupBoxSetting2.TabIndex = 4;
            groupBoxSetting2.TabStop = false;
            groupBoxSetting2.Text = "Checksum";
            // 
            // rbChecksumOff
            // 
            rbChecksumOff.AutoSize = true;
            rbChecksumOff.Location = new System.Drawing.Point(20, 66);
            rbChecksumOff.Name = "rbChecksumOff";
            rbChecksumOff.Size = new System.Drawing.Size(42, 19);
            rbChecksumOff.TabIndex = 1;
            rbChecksumOff.TabStop = true;
            rbChecksumOff.Text = "Off";
            rbChecksumOff.UseVisualStyleBackColor = true;
            // 
            // rbChecksumOn
            // 
            rbChecksumOn.AutoSize = true;
            rbChecksumOn.Location = new System.Drawing.Point(20, 24);
            rbChecksumOn.Name = "rbChecksumOn";
            rbChecksumOn.Size = new System.Drawing.Size(41, 19);
            rbChecksumOn.TabIndex = 1;
            rbChecksumOn.TabStop = true;
            rbChecksumOn.Text = "On";
            rbChecksumOn.UseVisualStyleBackColor = true;
            rbChecksumOn.CheckedChanged += new System.EventHandler(rbChecksumOn_CheckedChanged);
            // 
            // tabPageTestProtocol
            // 
            tabPageTestProtocol.Controls.Add(buttonStopTestMode);
            tabPageTestProtocol.Controls.Add(buttonStartTestMode);
            tabPageTestProtocol.Controls.Add(comboBoxTestWMOCode);
            tabPageTestProtocol.Controls.Add(comboBoxTestContamination);
            tabPageTestProtocol.Controls.Add(comboBoxTestFault);
            tabPageTestProtocol.Controls.Add(label38);
            tabPageTestProtocol.Controls.Add(label37);
            tabPageTestProtocol.Controls.Add(label36);
            tabPageTestProtocol.Controls.Add(comboBoxTestVis);
            tabPageTestProtocol.Controls.Add(label35);
            tabPageTestProtocol.Controls.Add(comboBoxTestTime);
            tabPageTestProtocol.Controls.Add(label34);
            tabPageTestProtocol.Controls.Add(label33);
            tabPageTestProtocol.Location = new System.Drawing.Point(4, 24);
            tabPageTestProtocol.Name = "tabPageTestProtocol";
            tabPageTestProtocol.Size = new System.Drawing.Size(1084, 222);
            tabPageTestProtocol.TabIndex = 4;
            tabPageTestProtocol.Text = "Test Protocol";
            tabPageTestProtocol.UseVisualStyleBackColor = true;
            // 
            // buttonStopTestMode
            // 
            buttonStopTestMode.AutoSize = true;
            buttonStopTestMode.Location = new System.Drawing.Point(407, 161);
            buttonStopTestMode.Name = "buttonStopTestMode";
            buttonStopTestMode.Size = new System.Drawing.Size(99, 25);
            buttonStopTestMode.TabIndex = 15;
            buttonStopTestMode.Text = "Stop Test Mode";
            buttonStopTestMode.UseVisualStyleBackColor = true;
            buttonStopTestMode.Click += new System.EventHandler(buttonStopTestMode_Click);
            // 
            // buttonStartTestMode
            // 
            buttonStartTestMode.AutoSize = true;
            buttonStartTestMode.Location = new System.Drawing.Point(193, 161);
            buttonStartTestMode.Name = "buttonStartTestMode";
            buttonStartTestMode.Size = new System.Drawing.Size(99, 25);
            buttonStartTestMode.TabIndex = 16;
            buttonStartTestMode.Text = "Start Test Mode";
            buttonStartTestMode.UseVisualStyleBackColor = true;
            buttonStartTestMode.Click += new System.EventHandler(buttonStartTestMode_Click);
            // 
            // comboBoxTestWMOCode
            // 
            comboBoxTestWMOCode.FormattingEnabled = true;
            comboBoxTestWMOCode.Items.AddRange(new object[] { "00", "04", "30", "52", "62", "72" });
            comboBoxTestWMOCode.Location = new System.Drawing.Point(586, 103);
            comboBoxTestWMOCode.Name = "comboBoxTestWMOCode";
            comboBoxTestWMOCode.Size = new System.Drawing.Size(80, 23);
            comboBoxTestWMOCode.TabIndex = 10;
            // 
            // comboBoxTestContamination
            // 
            comboBoxTestContamination.FormattingEnabled = true;
            comboBoxTestContamination.Items.AddRange(new object[] { "None", "Warning", "Fault" });
            comboBoxTestContamination.Location = new System.Drawing.Point(407, 103);
            comboBoxTestContamination.Name = "comboBoxTestContamination";
            comboBoxTestContamination.Size = new System.Drawing.Size(143, 23);
            comboBoxTestContamination.TabIndex = 11;
            // 
            // comboBoxTestFault
            // 
            comboBoxTestFault.FormattingEnabled = true;
            comboBoxTestFault.Items.AddRange(new object[] { "No Fault", "Fault" });
            comboBoxTestFault.Location = new System.Drawing.Point(299, 103);
            comboBoxTestFault.Name = "comboBoxTestFault";
            comboBoxTestFault.Size = new System.Drawing.Size(80, 23);
            comboBoxTestFault.TabIndex = 12;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(586, 73);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(116, 15);
            label38.TabIndex = 5;
            label38.Text = "WMO Weather Code";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(407, 73);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(143, 15);
            label37.TabIndex = 6;
            label37.Text = "Contamination Condition";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(299, 73);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(89, 15);
            label36.TabIndex = 7;
            label36.Text = "Fault Condition";
            // 
            // comboBoxTestVis
            // 
            comboBoxTestVis.FormattingEnabled = true;
            comboBoxTestVis.Items.AddRange(new object[] { "0.01", "0.50", "1.50", "2.50", "3.50", "4.50", "5.50", "6.50", "7.50", "8.50", "9.50", "10.50" });
            comboBoxTestVis.Location = new System.Drawing.Point(188, 103);
            comboBoxTestVis.Name = "comboBoxTestVis";
            comboBoxTestVis.Size = new System.Drawing.Size(80, 23);
            comboBoxTestVis.TabIndex = 13;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(188, 73);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(80, 15);
            label35.TabIndex = 8;
            label35.Text = "Visibility (KM)";
            // 
            // comboBoxTestTime
            // 
            comboBoxTestTime.FormattingEnabled = true;
            comboBoxTestTime.Items.AddRange(new object[] { "00", "02", "05", "10", "30", "60" });
            comboBoxTestTime.Location = new System.Drawing.Point(75, 103);
            comboBoxTestTime.Name = "comboBoxTestTime";
            comboBoxTestTime.Size = new System.Drawing.Size(80, 23);
            comboBoxTestTime.TabIndex = 14;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(75, 73);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(88, 15);
            label34.TabIndex = 9;
            label34.Text = "Time (Minutes)";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(299, 33);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(157, 15);
            label33.TabIndex = 4;
            label33.Text = "Sensor Test Mode Procedure";
            // 
            // tabPageALSTerminal
            // 
            tabPageALSTerminal.Controls.Add(progressBarALS);
            tabPageALSTerminal.Controls.Add(label11);
            tabPageALSTerminal.Controls.Add(LblALSStatus);
            tabPageALSTerminal.Controls.Add(label15);
            tabPageALSTerminal.Controls.Add(groupBox4);
            tabPageALSTerminal.Controls.Add(groupBox3);
            tabPageALSTerminal.Controls.Add(groupBoxALSCmdWin);
            tabPageALSTerminal.Controls.Add(groupBox2);
            tabPageALSTerminal.Location = new System.Drawing.Point(4, 24);
            tabPageALSTerminal.Name = "tabPageALSTerminal";
            tabPageALSTerminal.Size = new System.Drawing.Size(1084, 222);
            tabPageALSTerminal.TabIndex = 5;
            tabPageALSTerminal.Text = "ALS Terminal";
            tabPageALSTerminal.UseVisualStyleBackColor = true;
            // 
            // progressBarALS
            // 
            progressBarALS.Location = new System.Drawing.Point(625, 156);
            progressBarALS.Maximum = 255;
            progressBarALS.Name = "progressBarALS";
            progressBarALS.Size = new System.Drawing.Size(350, 23);
            progressBarALS.Step = 1;
            progressBarALS.TabIndex = 14;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(625, 138);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(55, 15);
            label11.TabIndex = 13;
            label11.Text = "Progress:";
            // 
            // LblALSStatus
            // 
            LblALSStatus.AutoSize = true;
            LblALSStatus.Location = new System.Drawing.Point(666, 116);
            LblALSStatus.Name = "LblALSStatus";
            LblALSStatus.Size = new System.Drawing.Size(0, 15);
            LblALSStatus.TabIndex = 12;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(625, 116);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(42, 15);
            label15.TabIndex = 11;
            label15.Text = "Status:";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(buttonALSLoadParam);
            groupBox4.Location = new System.Drawing.Point(830, 12);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(230, 89);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Parameter Update";
            // 
            // buttonALSLoadParam
            // 
            buttonALSLoadParam.AutoSize = true;
            buttonALSLoadParam.Location = new System.Drawing.Point(6, 44);
            buttonALSLoadParam.Name = "buttonALSLoadParam";
            buttonALSLoadParam.Size = new System.Drawing.Size(204, 25);
            buttonALSLoadParam.TabIndex = 0;
            buttonALSLoadParam.Text = "Load Parameter File";
            buttonALSLoadParam.UseVisualStyleBackColor = true;
            buttonALSLoadParam.Click += new System.EventHandler(buttonALSLoadParam_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(buttonALSDIAG);
            groupBox3.Location = new System.Drawing.Point(615, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(200, 89);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Diagnostics";
            // 
            // buttonALSDIAG
            // 
            buttonALSDIAG.AutoSize = true;
            buttonALSDIAG.Location = new System.Drawing.Point(29, 44);
            buttonALSDIAG.Name = "buttonALSDIAG";
            buttonALSDIAG.Size = new System.Drawing.Size(127, 25);
            buttonALSDIAG.TabIndex = 0;
            buttonALSDIAG.Text = "Save Diagnostic Data";
            buttonALSDIAG.UseVisualStyleBackColor = true;
            buttonALSDIAG.Click += new System.EventHandler(buttonALSDIAG_Click);
            // 
            // groupBoxALSCmdWin
            // 
            groupBoxALSCmdWin.Controls.Add(buttonALSSend);
            groupBoxALSCmdWin.Controls.Add(textBoxALSCommand);
            groupBoxALSCmdWin.Controls.Add(label47);
            groupBoxALSCmdWin.Location = new System.Drawing.Point(316, 12);
            groupBoxALSCmdWin.Name = "groupBoxALSCmdWin";
            groupBoxALSCmdWin.Size = new System.Drawing.Size(290, 181);
            groupBoxALSCmdWin.TabIndex = 2;
            groupBoxALSCmdWin.TabStop = false;
            groupBoxALSCmdWin.Text = "ALS command Window";
            // 
            // buttonALSSend
            // 
            buttonALSSend.Location = new System.Drawing.Point(103, 85);
            buttonALSSend.Name = "buttonALSSend";
            buttonALSSend.Size = new System.Drawing.Size(75, 23);
            buttonALSSend.TabIndex = 2;
            buttonALSSend.Text = "Send";
            buttonALSSend.UseVisualStyleBackColor = true;
            buttonALSSend.Click += new System.EventHandler(buttonALSSend_Click);
            // 
            // textBoxALSCommand
            // 
            textBoxALSCommand.Location = new System.Drawing.Point(23, 43);
            textBoxALSCommand.Name = "textBoxALSCommand";
            textBoxALSCommand.Size = new System.Drawing.Size(224, 23);
            textBoxALSCommand.TabIndex = 1;
            textBoxALSCommand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxALSCommand_KeyPress);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(19, 24);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(160, 15);
            label47.TabIndex = 0;
            label47.Text = "Type Command to send here";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(buttonALSRST);
            groupBox2.Controls.Add(buttonALSPVQ);
            groupBox2.Controls.Add(buttonALSSNQ);
            groupBox2.Controls.Add(buttonALSRQ);
            groupBox2.Controls.Add(buttonALSDQ);
            groupBox2.Controls.Add(buttonALSADRQ);
            groupBox2.Location = new System.Drawing.Point(15, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(295, 181);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "ALS Commands";
            // 
            // buttonALSRST
            // 
            buttonALSRST.Location = new System.Drawing.Point(180, 66);
            buttonALSRST.Name = "buttonALSRST";
            buttonALSRST.Size = new System.Drawing.Size(75, 23);
            buttonALSRST.TabIndex = 0;
            buttonALSRST.Text = "ALS-RST";
            buttonALSRST.UseVisualStyleBackColor = true;
            buttonALSRST.Click += new System.EventHandler(buttonALSRST_Click);
            // 
            // buttonALSPVQ
            // 
            buttonALSPVQ.Location = new System.Drawing.Point(99, 66);
            buttonALSPVQ.Name = "buttonALSPVQ";
            buttonALSPVQ.Size = new System.Drawing.Size(75, 23);
            buttonALSPVQ.TabIndex = 0;
            buttonALSPVQ.Text = "ALS-PV?";
            buttonALSPVQ.UseVisualStyleBackColor = true;
            buttonALSPVQ.Click += new System.EventHandler(buttonALSPVQ_Click);
            // 
            // buttonALSSNQ
            // 
            buttonALSSNQ.Location = new System.Drawing.Point(18, 66);
            buttonALSSNQ.Name = "buttonALSSNQ";
            buttonALSSNQ.Size = new System.Drawing.Size(75, 23);
            buttonALSSNQ.TabIndex = 0;
            buttonALSSNQ.Text = "ALS-SN?";
            buttonALSSNQ.UseVisualStyleBackColor = true;
            buttonALSSNQ.Click += new System.EventHandler(buttonALSSNQ_Click);
            // 
            // buttonALSRQ
            // 
            buttonALSRQ.Location = new System.Drawing.Point(180, 32);
            buttonALSRQ.Name = "buttonALSRQ";
            buttonALSRQ.Size = new System.Drawing.Size(75, 23);
            buttonALSRQ.TabIndex = 0;
            buttonALSRQ.Text = "ALS-R?";
            buttonALSRQ.UseVisualStyleBackColor = true;
            buttonALSRQ.Click += new System.EventHandler(buttonALSRQ_Click);
            // 
            // buttonALSDQ
            // 
            buttonALSDQ.Location = new System.Drawing.Point(99, 32);
            buttonALSDQ.Name = "buttonALSDQ";
            buttonALSDQ.Size = new System.Drawing.Size(75, 23);
            buttonALSDQ.TabIndex = 0;
            buttonALSDQ.Text = "ALS-D?";
            buttonALSDQ.UseVisualStyleBackColor = true;
            buttonALSDQ.Click += new System.EventHandler(buttonALSDQ_Click);
            // 
            // buttonALSADRQ
            // 
            buttonALSADRQ.Location = new System.Drawing.Point(18, 32);
            buttonALSADRQ.Name = "buttonALSADRQ";
            buttonALSADRQ.Size = new System.Drawing.Size(75, 23);
            buttonALSADRQ.TabIndex = 0;
            buttonALSADRQ.Text = "ALS-ADR?";
            buttonALSADRQ.UseVisualStyleBackColor = true;
            buttonALSADRQ.Click += new System.EventHandler(buttonALSADRQ_Click);
            // 
            // tabPageSWSTempCal
            // 
            tabPageSWSTempCal.Controls.Add(textBoxTempOffset);
            tabPageSWSTempCal.Controls.Add(labeTOff);
            tabPageSWSTempCal.Controls.Add(buttonReadTempValues);
            tabPageSWSTempCal.Controls.Add(buttonDoTempCalib);
            tabPageSWSTempCal.Controls.Add(textBoxReferenceTemp);
            tabPageSWSTempCal.Controls.Add(textBoxSensorTemp);
            tabPageSWSTempCal.Controls.Add(progressBarTempStability);
            tabPageSWSTempCal.Controls.Add(label7);
            tabPageSWSTempCal.Controls.Add(labelTempCalStatus);
            tabPageSWSTempCal.Controls.Add(label5);
            tabPageSWSTempCal.Controls.Add(label4);
            tabPageSWSTempCal.Controls.Add(label3);
            tabPageSWSTempCal.Location = new System.Drawing.Point(4, 24);
            tabPageSWSTempCal.Name = "tabPageSWSTempCal";
            tabPageSWSTempCal.Size = new System.Drawing.Size(1084, 222);
            tabPageSWSTempCal.TabIndex = 6;
            tabPageSWSTempCal.Text = "SWS Temperature Calibration";
            tabPageSWSTempCal.UseVisualStyleBackColor = true;
            // 
            // textBoxTempOffset
            // 
            textBoxTempOffset.Location = new System.Drawing.Point(53, 81);
            textBoxTempOffset.Name = "textBoxTempOffset";
            textBoxTempOffset.ReadOnly = true;
            textBoxTempOffset.Size = new System.Drawing.Size(100, 23);
            textBoxTempOffset.TabIndex = 8;
            // 
            // labeTOff
            // 
            labeTOff.AutoSize = true;
            labeTOff.Location = new System.Drawing.Point(44, 56);
            labeTOff.Name = "labeTOff";
            labeTOff.Size = new System.Drawing.Size(130, 15);
            labeTOff.TabIndex = 7;
            labeTOff.Text = "Temperature Offset(°C)";
            // 
            // buttonReadTempValues
            // 
            buttonReadTempValues.AutoSize = true;
            buttonReadTempValues.Location = new System.Drawing.Point(602, 44);
            buttonReadTempValues.Name = "buttonReadTempValues";
            buttonReadTempValues.Size = new System.Drawing.Size(79, 25);
            buttonReadTempValues.TabIndex = 6;
            buttonReadTempValues.Text = "Read Values";
            buttonReadTempValues.UseVisualStyleBackColor = true;
            buttonReadTempValues.Click += new System.EventHandler(buttonReadTempValues_Click);
            // 
            // buttonDoTempCalib
            // 
            buttonDoTempCalib.Location = new System.Drawing.Point(602, 75);
            buttonDoTempCalib.Name = "buttonDoTempCalib";
            buttonDoTempCalib.Size = new System.Drawing.Size(79, 23);
            buttonDoTempCalib.TabIndex = 6;
            buttonDoTempCalib.Text = "Calibrate";
            buttonDoTempCalib.UseVisualStyleBackColor = true;
            buttonDoTempCalib.Click += new System.EventHandler(buttonDoTempCalib_Click);
            // 
            // textBoxReferenceTemp
            // 
            textBoxReferenceTemp.Location = new System.Drawing.Point(382, 77);
            textBoxReferenceTemp.Name = "textBoxReferenceTemp";
            textBoxReferenceTemp.Size = new System.Drawing.Size(128, 23);
            textBoxReferenceTemp.TabIndex = 5;
            // 
            // textBoxSensorTemp
            // 
            textBoxSensorTemp.Location = new System.Drawing.Point(382, 44);
            textBoxSensorTemp.Name = "textBoxSensorTemp";
            textBoxSensorTemp.ReadOnly = true;
            textBoxSensorTemp.Size = new System.Drawing.Size(128, 23);
            textBoxSensorTemp.TabIndex = 5;
            // 
            // progressBarTempStability
            // 
            progressBarTempStability.Location = new System.Drawing.Point(382, 156);
            progressBarTempStability.Maximum = 25;
            progressBarTempStability.Name = "progressBarTempStability";
            progressBarTempStability.Size = new System.Drawing.Size(179, 24);
            progressBarTempStability.Step = 1;
            progressBarTempStability.TabIndex = 4;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(220, 161);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(154, 15);
            label7.TabIndex = 3;
            label7.Text = "Temperature Stability Delay:";
            // 
            // labelTempCalStatus
            // 
            labelTempCalStatus.AutoSize = true;
            labelTempCalStatus.Location = new System.Drawing.Point(220, 120);
            labelTempCalStatus.Name = "labelTempCalStatus";
            labelTempCalStatus.Size = new System.Drawing.Size(321, 15);
            labelTempCalStatus.TabIndex = 2;
            labelTempCalStatus.Text = "Enter Reference Temperature and Press the Calibrate Button";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(220, 81);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(156, 15);
            label5.TabIndex = 1;
            label5.Text = "Reference Temperature (°C):";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(220, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(139, 15);
            label4.TabIndex = 1;
            label4.Text = "Sensor Temperature (°C):";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(377, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(218, 15);
            label3.TabIndex = 0;
            label3.Text = "SWS Temperature Calibration Procedure";
            // 
            // checkBoxRS485
            // 
            checkBoxRS485.AutoSize = true;
            checkBoxRS485.Location = new System.Drawing.Point(256, 44);
            checkBoxRS485.Name = "checkBoxRS485";
            checkBoxRS485.Size = new System.Drawing.Size(102, 19);
            checkBoxRS485.TabIndex = 2;
            checkBoxRS485.Text = "RS485 Enabled";
            checkBoxRS485.UseVisualStyleBackColor = true;
            // 
            // textBoxRS485Add
            // 
            textBoxRS485Add.Location = new System.Drawing.Point(126, 42);
            textBoxRS485Add.Name = "textBoxRS485Add";
            textBoxRS485Add.Size = new System.Drawing.Size(100, 23);
            textBoxRS485Add.TabIndex = 1;
            // 
            // labelRS485Add
            // 
            labelRS485Add.AutoSize = true;
            labelRS485Add.Location = new System.Drawing.Point(30, 46);
            labelRS485Add.Name = "labelRS485Add";
            labelRS485Add.Size = new System.Drawing.Size(90, 15);
            labelRS485Add.TabIndex = 0;
            labelRS485Add.Text = "Sensor Address:";
            // 
            // timerStartup
            // 
            timerStartup.Interval = 500;
            timerStartup.Tick += new System.EventHandler(timerStartup_Tick);
            // 
            // timerSettings
            // 
            timerSettings.Interval = 200;
            timerSettings.Tick += new System.EventHandler(timerSettings_Tick);
            // 
            // timerTestStart
            // 
            timerTestStart.Interval = 500;
            timerTestStart.Tick += new System.EventHandler(timerTestStart_Tick);
            // 
            // timerEEPROM
            // 
            timerEEPROM.Interval = 1000;
            timerEEPROM.Tick += new System.EventHandler(timerEEPROM_Tick);
            // 
            // timerLoadParam
            // 
            timerLoadParam.Interval = 500;
            timerLoadParam.Tick += new System.EventHandler(timerLoadParam_Tick);
            // 
            // pictureBoxLogo
            // 
            pictureBoxLogo.Image = EvleLio.Properties.Resources.GaldetixLogo;
            pictureBoxLogo.Location = new System.Drawing.Point(846, 27);
            pictureBoxLogo.Name = "pictureBoxLogo";
            pictureBoxLogo.Size = new System.Drawing.Size(234, 65);
            pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxLogo.TabIndex = 4;
            pictureBoxLogo.TabStop = false;
            // 
            // timerPoll
            // 
            timerPoll.Tick += new System.EventHandler(timerPoll_Tick);
            // 
            // timerNewFile
            // 
            timerNewFile.Tick += new System.EventHandler(timerNewFile_Tick);
            // 
            // timerDataCapture
            // 
            timerDataCapture.Tick += new System.EventHandler(timerDataCapture_Tick);
            // 
            // timerALSDump
            // 
            timerALSDump.Interval = 1000;
            timerALSDump.Tick += new System.EventHandler(timerALSDump_Tick);
            // 
            // timerALSLoadParam
            // 
            timerALSLoadParam.Interval = 500;
            timerALSLoadParam.Tick += new System.EventHandler(timerALSLoadParam_Tick);
            // 
            // timerTempCal
            // 
            timerTempCal.Interval = 1000;
            timerTempCal.Tick += new System.EventHandler(timerTempCal_Tick);
            // 
            // timerLoadStart
            // 
            timerLoadStart.Tick += new System.EventHandler(timerLoadStart_Tick);
            // 
            // timerAutoCmd
            // 
            timerAutoCmd.Interval = 800;
            timerAutoCmd.Tick += new System.EventHandler(timerAutoCmd_Tick);
            // 
            // SensorInterface
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ClientSize = new System.Drawing.Size(1092, 617);
            Controls.Add(pictureBoxLogo);
            Controls.Add(checkBoxRS485);
            Controls.Add(textBoxRS485Add);
            Controls.Add(labelRS485Add);
            Controls.Add(tabControl1);
            Controls.Add(listBoxResponses);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
            MainMenuStrip = menuStrip1;
            Name = "SensorInterface";
            Text = "Galdetix Sensor Interface";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(SensorInterface_FormClosing);
            Load += new System.EventHandler(SensorInterface_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPagePortSettings.ResumeLayout(false);
            tabPagePortSettings.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxConnect).EndInit();
            tabPageTerminal.ResumeLayout(false);
            tabPageTerminal.PerformLayout();
            groupBoxCmdLine.ResumeLayout(false);
            groupBoxCmdLine.PerformLayout();
            groupBoxParamload.ResumeLayout(false);
            groupBoxParamload.PerformLayout();
            groupBoxDiag.ResumeLayout(false);
            groupBoxDiag.PerformLayout();
            groupBoxCalCmds.ResumeLayout(false);
            groupBoxCmds.ResumeLayout(false);
            tabPageDataCapture.ResumeLayout(false);
            tabPageDataCapture.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownPolltime).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBoxDailyCapture.ResumeLayout(false);
            groupBoxDailyCapture.PerformLayout();
            groupBoxACmd.ResumeLayout(false);
            groupBoxACmd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownMins).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownHours).EndInit();
            tabPageSensorSettings.ResumeLayout(false);
            tabPageSensorSettings.PerformLayout();
            groupBoxSettings9.ResumeLayout(false);
            groupBoxSettings9.PerformLayout();
            groupBoxMsgType.ResumeLayout(false);
            groupBoxMsgType.PerformLayout();
            groupBoxSettings6.ResumeLayout(false);
            groupBoxSettings6.PerformLayout();
            groupBoxSetting5.ResumeLayout(false);
            groupBoxSetting5.PerformLayout();
            groupBoxSetting3.ResumeLayout(false);
            groupBoxSetting3.PerformLayout();
            groupBoxSetting2.ResumeLayout(false);
            groupBoxSetting2.PerformLayout();
            tabPageTestProtocol.ResumeLayout(false);
            tabPageTestProtocol.PerformLayout();
            tabPageALSTerminal.ResumeLayout(false);
            tabPageALSTerminal.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBoxALSCmdWin.ResumeLayout(false);
            groupBoxALSCmdWin.PerformLayout();
            groupBox2.ResumeLayout(false);
            tabPageSWSTempCal.ResumeLayout(false);
            tabPageSWSTempCal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
