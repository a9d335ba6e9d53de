using System.Diagnostics;

namespace EvleLio
{

    public partial class SensorInterface : Form
    {
        public delegate bool CmdHandler(string[] splitStrings);
        private struct CommandDef
        {
            public string CmdName;
            public int NParams;
            public CmdHandler CmdHandler;
        }

        private enum EEPROMStates
        {
            NONE,
            ERASE,
            READ,
            WRITE,
            FILL,
            GETALL,
            DUMP,
            READALL
        }

        public delegate void MessageHandlerDelegate(string Message);

        public delegate void SerialDataDelegate(ref byte[] DispBytes);
        public delegate void MessageGetDelegate(ref byte[] msgBytes);
        public delegate void SerialErrorDelegate(ref System.IO.Ports.SerialErrorReceivedEventArgs e);

        private enum appStates
        {
            IDLE,
            DISCONNECTED,
            CONNECTED
        }

        /// <summary>
        /// Performs successive EEPROM diagnostic commands based on the current step in `nEEPROMStep`.
        /// Steps up to the EEPROM limit read the variables one by one (float and long variables take two steps),
        /// after which the settings queries from step 512 onwards are sent until the dump limit is reached.
        /// Updates the progress bar after each step.
        /// </summary>

        private void SendNextDiagnosticCommand()
        {
            string sString = "";
            // Cleared on every call, so steps that set no label (start-up steps, wait steps,
            // repeated R? polls) leave an empty label rather than the previous one.
            DumpLogTxt = "";
            int nVarType = 0;
            // Each call starts from the 300 ms pace. Only the OSAM steps raise it to 3000 ms, and
            // that lasts just until the next call resets it.
            timerEEPROM.Interval = 300;

            switch (nEEPROMStep)
            {
                // Steps -2 and -1 run first; -1 increments to 0, so the variable reads follow from
                // step 0.
                case -2: // PV? Version
                    SendCommand("PV?");
                    nEEPROMStep++;
                    break;
                case -1:
                    SendCommand("OSAM0");
                    // Gives the sensor 3 s after OSAM0 before the next command.
                    timerEEPROM.Interval = 3000;
                    nEEPROMStep++;
                    break;
                // Reached once the variable reads pass nMaxEEPROMSteps. From here each step sends
                // one settings query and labels its reply through DumpLogTxt.
                case 512: // PV? Version
                    DumpLogTxt = "Version:, ";
                    SendCommand("PV?");
                    nEEPROMStep++;
                    break;
                case 513: // SN?  Serial Number
                    DumpLogTxt = "Serial Number:, ";
                    SendCommand("SN?");
                    nEEPROMStep++;
                    break;
                case 514: // R?     Status
                    DumpLogTxt = "Status:, ";
                    SendCommand("R?");
                    nEEPROMStep++;
                    break;
                case 515: // BT? Settings
                    DumpLogTxt = "BT:, ";
                    SendCommand("BT?");
                    nEEPROMStep++;
                    break;
                case 516: // BL?     Settings
                    DumpLogTxt = "BL:, ";
                    SendCommand("BL?");
                    nEEPROMStep++;
                    break;
                case 517: // BB?  Settings
                    DumpLogTxt = "BB:, ";
                    SendCommand("BB?");
                    nEEPROMStep++;
                    break;
                case 518: // P?     Settings
                    DumpLogTxt = "PARAM:, ";
                    SendCommand("P?");
                    nEEPROMStep++;
                    break;
                case 519: // T?     Settings
                    DumpLogTxt = "TIME:, ";
                    SendCommand("T?");
                    nEEPROMStep++;
                    break;
                case 520: // C?     Settings
                    DumpLogTxt = "CAL:, ";
                    SendCommand("C?");
                    nEEPROMStep++;
                    break;
                case 521: // OP?     Settings
                    DumpLogTxt = "OP:, ";
                    SendCommand("OP?");
                    nEEPROMStep++;
                    break;
                case 522: // OS?     Settings
                    DumpLogTxt = "OS:, ";
                    SendCommand("OS?");
                    nEEPROMStep++;
                    break;
                case 523: // WT?     Settings
                    DumpLogTxt = "WT:, ";
                    SendCommand("WT?");
                    nEEPROMStep++;
                    break;
                case 524: // WF?     Settings
                    DumpLogTxt = "WF:, ";
                    SendCommand("WF?");
                    nEEPROMStep++;
                    break;
                case 525: // JM?     Settings
                    DumpLogTxt = "JM:, ";
                    SendCommand("JM?");
                    nEEPROMStep++;
                    break;

                case 526: // JAL?     Settings
                    DumpLogTxt = "JAL:, ";
                    SendCommand("JAL?");
                    nEEPROMStep++;
                    break;
                case 527: // JRO?     Settings
                    DumpLogTxt = "JRO:, ";
                    SendCommand("JRO?");
                    nEEPROMStep++;
                    break;
                case 528: // JAO?     Settings
                    DumpLogTxt = "JAO:, ";
                    SendCommand("JAO?");
                    nEEPROMStep++;
                    break;
                case 529: // JTH?     Settings
                    DumpLogTxt = "JTH:, ";
                    SendCommand("JTH?");
                    nEEPROMStep++;
                    break;
                case 530: // JCC?     Settings
                    DumpLogTxt = "JCC:, ";
                    SendCommand("JCC?");
                    nEEPROMStep++;
                    break;
                case 531: // CONFIG? Settings
                    DumpLogTxt = "CONFIG:, ";
                    SendCommand("CONFIG?");
                    nEEPROMStep++;
                    break;
                case 532: // OSAM1

                    DumpLogTxt = "OSAM1:, ";
                    SendCommand("OSAM1");
                    // OSAM1 gets the same 3 s pause as OSAM0, and the queries from 533 on are sent
                    // after it.
                    timerEEPROM.Interval = 3000;
                    nEEPROMStep++;
                    break;
                case 533: // OS?     Settings
                    DumpLogTxt = "OS?:, ";
                    SendCommand("OS?");
                    nEEPROMStep++;
                    break;
                case 534: // BT? Settings
                    DumpLogTxt = "BT?:, ";
                    SendCommand("BT?");
                    nEEPROMStep++;
                    break;
                case 535: // BB?  Settings
                    DumpLogTxt = "BB?:, ";
                    SendCommand("BB?");
                    nEEPROMStep++;
                    break;
                case 536: // XS?  Settings
                    DumpLogTxt = "XS?:, ";
                    SendCommand("XS?");
                    nEEPROMStep++;
                    break;
                case 537: // XF?  Settings
                    DumpLogTxt = "XF?:, ";
                    SendCommand("XF?");
                    nEEPROMStep++;
                    break;
                case 538: // XR?  Settings
                    DumpLogTxt = "XR?:, ";
                    SendCommand("XR?");
                    nEEPROMStep++;
                    break;
                case 539: // DEBUG?  Settings
                    DumpLogTxt = "DEBUG?:, ";
                    SendCommand("DEBUG?");
                    nEEPROMStep++;
                    break;
                case 540: // TRH?  Settings
                    DumpLogTxt = "TRH?:, ";
                    SendCommand("TRH?");
                    nEEPROMStep++;
                    break;
                case 541: // LDOWN?  Settings
                    DumpLogTxt = "LDOWN?:, ";
                    SendCommand("LDOWN?");
                    nEEPROMStep++;
                    break;
                // Even steps 542-552 send nothing and only clear bGotReply. Together with the odd
                // steps this gives six R? polls, each after one idle tick.
                case 542: // Wait step
                case 544:
                case 546:
                case 548:
                case 550:
                case 552:
                    bGotReply = false;
                    nEEPROMStep++;
                    break;

                case 543: // R?     Status
                case 545:
                case 547:
                case 549:
                case 551:
                case 553:
                    SendCommand("R?");
                    nEEPROMStep++;
                    break;
                case 554: // End
                    // Jumps straight to nMaxDumpSteps instead of incrementing.
                    nEEPROMStep = nMaxDumpSteps;
                    break;

                default: // Detailed variable parsing
                    // Steps from 0 up to and including nMaxEEPROMSteps read one variable each.
                    // Steps 512-554 never get here because they have their own cases.
                    if (nEEPROMStep <= nMaxEEPROMSteps)
                    {
                        sString = "V" + nEEPROMStep.ToString() + "?";
                        nVarType = GetEEPROMVariableType(nEEPROMStep);
                        // Type 5 and type 3 variables are queried with VF and VL and take two
                        // indices, so the next index is skipped. For example, type 5 at step 7
                        // sends "VF7?", logs "VF7," and moves on to step 9.
                        if (nVarType == 5)
                        {
                            sString = "VF" + nEEPROMStep.ToString() + "?";
                            nEEPROMStep += 2;
                        }
                        else if (nVarType == 3)
                        {
                            sString = "VL" + nEEPROMStep.ToString() + "?";
                            nEEPROMStep += 2;
                        }
                        else
                        {
                            nEEPROMStep++;
                        }

                        // The label is the command with '?' turned into a CSV separator, so "V12?"
                        // becomes "V12,".
                        DumpLogTxt = sString.Replace("?", ",");
                        SendCommand(sString);
                    }
                    else // Continue with the settings queries
                    {
                        // This call sends nothing and only moves to 512, so the first settings
                        // query goes out on the next call.
                        nEEPROMStep = (512);
                    }
                    break;
            } // switch

            // Advances once per call, including idle and jump steps, so the bar counts calls
            // rather than commands sent.
            progressBarEE.PerformStep();
            Trace.WriteLine("Progress Bar Value:" + progressBarEE.Value.ToString());
        } // SendNextDiagnosticCommand

        /// <summary>
        /// Handles the periodic Tick event of the <c>timerLoadParam</c> timer.
        /// Processes the next parameter line from the loaded PWS file, checking for a section terminator (`#`)
        /// to finish the transfer, skipping lines containing ':' or '$' and sending all other lines to the sensor.
        /// Advances progress bar each step and stops the timer once all parameters are loaded.
        /// </summary>
        private void timerLoadParam_Tick(object sender, EventArgs e)
        {
            // Stopped on entry and restarted only below after an ordinary line, so the terminator
            // or the end of the list leaves it stopped.
            timerLoadParam.Stop();
            timerLoadParam.Interval = 300;

            // nParamPos advances once per tick, whether the line was sent, skipped or was the
            // terminator.
            if (nParamPos < sParamStrings.Count) // Control PerformStep so that we do not exceed list end
            {
                progressBarEE.PerformStep();
                Trace.WriteLine("Progress Bar Value:" + progressBarEE.Value.ToString());

                var Str = sParamStrings[nParamPos];

                // Only a '#' in the first column ends the transfer; a '#' later in the line does
                // not.
                if (Str.IndexOf('#') == 0) // Section terminator
                {
                    progressBarEE.Value = 0;

                    LblEEStatus.Text = "Finished Loading Parameter File";
                    AddDataToDisplay("Finished Loading Parameter File");

                    timerLoadParam.Stop();
                    // OSNVW0 is sent only when a '#' line is reached. Running off the end of the
                    // list finishes without it.
                    SendCommand("OSNVW0");
                }
                else
                {
                    // A ':' or '$' anywhere in the line skips it, but the timer still restarts, so
                    // the next line follows after 300 ms.
                    if ((Str.IndexOf(':') == -1) && (Str.IndexOf('$') == -1)) // Skip comment lines
                    {
                        SendCommand(Str);
                    }
                    timerLoadParam.Start();
                }
                nParamPos++;
            }
            else
            {
                progressBarEE.Value = 0;
                AddDataToDisplay("Finished Loading Parameter File");
                LblEEStatus.Text = "Finished Loading Parameter File";
                timerLoadParam.Stop();
            }

        } // timerLoadParam_Tick

        /// <summary>
        /// Handles the Tick event of the <c>timerLoadStart</c> timer.
        /// Stops the timer and initiates the loading and parsing of a PWS parameter file via <c>LoadParamFile</c>.
        /// </summary>
        private void timerLoadStart_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this one-shot, so LoadParamFile runs once per Start.
            timerLoadStart.Stop();
            LoadParamFile();
        }

        /// <summary>
        /// Invoked when the first user button is clicked.
        /// Caches the button's custom text in its corresponding user variable (<c>szUser1</c> to <c>szUser4</c>)
        /// and sends the button text as a command to the sensor.
        /// </summary>
        private void buttonUser1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            // The text is read at click time, so szUser1 always matches the command last sent from
            // this button.
            szUser1 = btn.Text;
            SendCommand(btn.Text);
        }

        /// <summary>
        /// Handles clicks for the second user button.
        /// Saves the custom button text to <c>szUser2</c> and executes the bound command.
        /// </summary>
        private void buttonUser2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Same rule as the first button: cache the current text, then send it.
            szUser2 = btn.Text;
            SendCommand(btn.Text);
        }

        /// <summary>
        /// Handles clicks for the third user button.
        /// Saves the custom button text to <c>szUser3</c> and executes the bound command.
        /// </summary>
        private void buttonUser3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            szUser3 = btn.Text;
            SendCommand(btn.Text);
        }

        /// <summary>
        /// Handles clicks for the fourth user button.
        /// Saves the custom button text to <c>szUser4</c> and executes the bound command.
        /// </summary>
        private void buttonUser4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            szUser4 = btn.Text;
            SendCommand(btn.Text);
        }

        /// <summary>
        /// Sets the default selected items for the Test tab dropdown controls (<c>comboBoxTestTime</c>,
        /// <c>comboBoxTestVis</c>, <c>comboBoxTestFault</c>, <c>comboBoxTestContamination</c>, and <c>comboBoxTestWMOCode</c>)
        /// back to their first item.
        /// </summary>
        private void InitTestModeTab()
        {
            // Index 0 gives every combo a selection. timerTestStart_Tick needs one because it
            // calls ToString on SelectedItem.
            comboBoxTestTime.SelectedIndex = 0;
            comboBoxTestVis.SelectedIndex = 0;
            comboBoxTestFault.SelectedIndex = 0;
            comboBoxTestContamination.SelectedIndex = 0;
            comboBoxTestWMOCode.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends the 'CO' command, sets the internal flag <c>bStartTest</c> to true
        /// to indicate test mode starting, and starts the <c>timerTestStart</c> timer to send the full test configuration command.
        /// </summary>
        private void buttonStartTestMode_Click(object sender, EventArgs e)
        {
            // CO goes out now and the TEST command only on the timer's tick, so the two are not
            // sent back to back. bStartTest tells that tick which string to build.
            SendCommand("CO");
            bStartTest = true;
            timerTestStart.Start();
        }

        /// <summary>
        /// Sends the 'CO' command to stop test mode,
        /// resets <c>bStartTest</c> flag to false, and starts <c>timerTestStart</c>
        /// to send the reset test configuration string ('TEST,0').
        /// </summary>
        private void buttonStopTestMode_Click(object sender, EventArgs e)
        {
            // Same sequence as starting, but with bStartTest false the tick sends TEST,0.
            SendCommand("CO");
            bStartTest = false;
            timerTestStart.Start();
        }

        /// <summary>
        /// Builds the 'TEST' command string based on test mode settings and sends it to the sensor.
        /// If <c>bStartTest</c> is true, the string includes selected time, visibility, fault, contamination, and WMO code.
        /// If false, it sends 'TEST,0' to exit test mode.
        /// Stops the timer before sending.
        /// </summary>
        private void timerTestStart_Tick(object sender, EventArgs e)
        {
            // One-shot: one TEST command per button press.
            timerTestStart.Stop();

            string sString = "TEST,";

            if (bStartTest)
            {
                // Field order is time, visibility, fault, contamination, WMO code, as in
                // "TEST,<time>,<vis>,<fault index>,<contamination index>,<WMO>".
                sString += comboBoxTestTime.SelectedItem.ToString();
                sString += ",";
                sString += comboBoxTestVis.SelectedItem.ToString();
                sString += ",";
                // Fault and contamination send the list position, not the item text, so reordering
                // those lists changes the values sent.
                sString += comboBoxTestFault.SelectedIndex.ToString();
                sString += ",";
                sString += comboBoxTestContamination.SelectedIndex.ToString();
                sString += ",";
                sString += comboBoxTestWMOCode.SelectedItem.ToString();
            }
            else
            {
                sString = "TEST,0";
            }

            SendCommand(sString);
        }
    }
}
