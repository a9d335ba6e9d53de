/*
 * Decodes each text line received from the sensor and routes it to a handler that updates
 * settings, flags or displayed values. MessageHandlerInit fills commandTable, keyed by the line's
 * first comma-separated field, with an expected parameter count and a handler. MessageHandler
 * strips an RS-485 address and checksum, splits the line and looks up that field. Lines that miss
 * the table, or carry the wrong count, go through prefix and length checks driven by request flags
 * such as bRequestedOS and bRequestedModel, and finally CmdDefault.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using solbeRo;
using BRATEVEL.Assembly;
using System.Diagnostics;

namespace EvleLio
{
	#region Message Handler

	public partial class SensorInterface : Form
	{
        /// <summary>
        /// NParams is the number of fields expected after the name; a negative value such as -1 or
        /// -17 skips the count check in MessageHandler. Keys must be unique because Dictionary.Add
        /// throws on a repeat. Lookup is exact, so 'VERSION: Ver (1.00)' does not match 'VERSION:'.
        /// </summary>
        private void MessageHandlerInit()
        {
            commandTable = new Dictionary<string, CommandDef>();
            CommandTableAdd("ADR:", 1, new CmdHandler(CmdGetAddress));
            CommandTableAdd("JM:", 1, new CmdHandler(CmdGetSensorModel));
            CommandTableAdd("OP:", 6, new CmdHandler(CmdGetOptionsWord));
            CommandTableAdd("OS:", 6, new CmdHandler(CmdGetOperatingState));
            CommandTableAdd("VERSION:", -1, new CmdHandler(CmdGetVersion));
            CommandTableAdd("V", 2, new CmdHandler(CmdGetEEVar));
            CommandTableAdd("STATUS:", -1, new CmdHandler(CmdGetStatus));
            CommandTableAdd("SWS200", -1, new CmdHandler(CmdGetSWS200Data));
            CommandTableAdd("SWS250", -1, new CmdHandler(CmdGetSWS250Data));
            CommandTableAdd("SWS100", -1, new CmdHandler(CmdGetSWS100Data));
            CommandTableAdd("SWS050", -1, new CmdHandler(CmdGetSWS050Data));
            CommandTableAdd("RWS-20", -1, new CmdHandler(CmdGetRWS20Data));
            CommandTableAdd("RWS-30", -1, new CmdHandler(CmdGetRWS30Data));
            CommandTableAdd("VS", -1, new CmdHandler(CmdGetVPF710Data));
            CommandTableAdd("PW", -1, new CmdHandler(CmdGetVPF730Data));
            CommandTableAdd("CP", -1, new CmdHandler(CmdGetVPFCompressedData));
            CommandTableAdd("VPF750", -17, new CmdHandler(CmdGetVPF750Data));
        }

        private void CommandTableAdd(string CommandText, int NParams, CmdHandler CmdHandler)
        {
            commandTable.Add(CommandText, new CommandDef() { CmdName = CommandText, NParams = NParams, CmdHandler = CmdHandler });
        }

        /// <summary>
        /// Reached through BeginInvoke from ProcessCommand, so it runs on the UI thread and can
        /// update controls directly.
        /// </summary>
        public void MessageHandler(string Message)
        {
            // Messages all end with <CR><LF>, which get stripped out before being passed
            if (Message.Length == 0)
                return;

            Trace.WriteLine(Message);

            // check for RS-485 preamble ":XX:" and remove if exists
            if (Message.IndexOf(":") == 0 && Message.Length > 6)
            {
                // For example, ':05OP:,123,7F' gives address '05'. It becomes 'OP:,123,7F' once
                // the first three characters go, 'OP:,123,' after the checksum is removed, and
                // 'OP:,123' once the trailing comma is dropped.
                textBoxRS485Add.Text = Message.Substring(1, 2);
                Message = Message.Remove(0, 3);

                // remove the 2 checksum characters
                int Len = Message.Length - 2;
                Message = Message.Remove(Len);
                if (Message[Message.Length - 1] == ',')
                    Message = Message.Remove(Message.Length - 1);

                checkBoxRS485.Checked = true;
            }
            else
                checkBoxRS485.Checked = false;

            // Remove checksum at end of the operating state, pulse count
            if (SWSSettings.GetOPChecksum())
            {
                // With this option on, the last character of every line is dropped, whatever it
                // is.
                int i = Message.Length;
                if (i != -1)
                    Message = Message.Remove(i - 1);
            }

            string[] Delimiter = { ",", "\0" };
            // Commas and NULs both split, and empty fields are removed, so 'OP:,,5' yields 'OP:'
            // and '5'.
            string[] splitStrings = Message.Split(Delimiter, StringSplitOptions.RemoveEmptyEntries);
            if (splitStrings.Length == 0)
                return;

            // -----------------------------------------------------------
            // The input is not case sensitive.
            // We need the received command to be uppercase
            splitStrings[0] = splitStrings[0].ToUpper();

            // -----------------------------------------------------------------
            // Very hard to to checking the content to see if it needs correction.
            // This line possibly removes the trace of the SS serial number.
            // Excising in here removes the problem when these serial numbers come back.
            if ( splitStrings[0].IndexOf(@"\") != -1 && splitStrings.Length > 1 && splitStrings[1].IndexOf(":") != -1 )
            { 
                // When the first field has a backslash and the second a colon, both are dropped
                // and the rest shift down, so ['A\B','X:','OP:','5'] becomes ['OP:','5'].
                int iLen = splitStrings.Length - 2;
                string[] stepsplitStrings = new string[iLen];
                System.Array.ConstrainedCopy( splitStrings , 2 , stepsplitStrings , 0 , iLen );

                System.Array.Clear(splitStrings, 0, iLen+2);
                System.Array.Resize<string>(ref splitStrings, iLen);
                System.Array.ConstrainedCopy(stepsplitStrings, 0, splitStrings, 0, iLen);
            }

            // Find the command object and check the strings count first
            if ( commandTable.TryGetValue (splitStrings[0], out CommandDef command) == false )
            {
                // last ditch effort. Bizarre string. Checking the status.
                Trace.WriteLine("Command Name Error: " + splitStrings[0]);
                // None of these prefix checks returns, so the request-flag and length checks below
                // still run on the same line afterwards.
                if (splitStrings[0].IndexOf(" ") == 0)
                    CmdGetStatus1(splitStrings);
                if (splitStrings[0].IndexOf("VERSION:") == 0)
                    CmdGetVersion(splitStrings);
				else if (splitStrings[0].IndexOf("V") == 0 && splitStrings[0].IndexOf("VER:") == -1)
				{
                    // Any other first field starting with V, unless it contains 'VER:', is taken
                    // as an EEPROM variable reply.
                    CmdGetEEVar(splitStrings);                
                }


				if (splitStrings[0].IndexOf("OS:") == 0)
                    CmdGetOperatingState(splitStrings);

                if (splitStrings[0].IndexOf("OP:") == 0)
                    CmdGetOptionsWord(splitStrings);

                // --------------------------------------
                // this would be off-setting address data
                if (Message.Length == 2 && bRequestRS485Add)
                {
                    // A two-character line that arrives while an address request is pending is the
                    // address itself.
                    textBoxRS485Add.Text = splitStrings[0];
                    bRequestRS485Add = false;
                }

                if (bRequestedOS)
                {
                    // An 18-character reply is cut to 17 before being read as a binary word.
                    // A reply with any character other than 0, 1 or the removed commas is not a
                    // word and leaves the settings as they are.
                    if (Message.Length == 18)
                        Message = Message.Remove(17);
                    CmdGetOperatingState(Message);
                    bRequestedOS = false;
                }

                if (bRequestedOP)
                {
                    if (Message.Length == 18)
                        Message = Message.Remove(17);
                    CmdGetOptionsWord(Message);
                    bRequestedOP = false;
                }

                // Lines of 3, 5 or 7 characters count as a model or EEPROM value reply when one is
                // pending, and are otherwise ignored. Lines of any other length go to CmdDefault.
                if ((Message.Length == 3 || Message.Length == 5 || Message.Length == 7))
                {
                    if (bRequestedModel )
                    {
                        try
                        { 
                            ushort PartNumber = 0;
                            // A non-numeric reply leaves PartNumber at 0, which is still stored
                            // and reported.
                            ushort.TryParse(splitStrings[0], out PartNumber);
                            SWSSettings.SetModelNumber(PartNumber);
                            UpdateModel();
                            if (ConnectDlg != null)
                                ConnectDlg.GotModel(PartNumber);
                        }
                        catch
                        { }
                        bRequestedModel = false;
                        return;
                    }
                
                    if ( bRequestedEEVar)
                    { 
                        sEEValue = splitStrings[0];
                        bRequestedEEVar = false;
                        return;
                    }
                }
                else
                {
                    CmdDefault(Message);
                    return;
                }
            }
            else
            {
                // Negative NParams skip this check. For example, 'OP:,123' has one parameter
                // against the table's 6, so it fails here, yet the OP: prefix check below still
                // hands it to CmdGetOptionsWord.
                if (command.NParams >= 0 && command.NParams != splitStrings.Length - 1)
                {
                    Trace.WriteLine("Bad number of params Error: " + splitStrings[0] + ",NParams:" + command.NParams.ToString() + " Length:" + splitStrings.Length.ToString());
                    if (splitStrings[0].IndexOf("STATUS:") != -1 )
                    { 
                        CmdGetStatus(splitStrings);
                        return;
                    }
                    if (splitStrings[0].IndexOf(" ") != -1)
                    { 
                        CmdGetStatus1(splitStrings);
                        return;
                    }

                    if (splitStrings[0].IndexOf("OS:") == 0 )
                    {
                        CmdGetOperatingState(splitStrings);
                        return;
                    }

                    if (splitStrings[0].IndexOf("OP:") == 0)
                    {
                        CmdGetOptionsWord(splitStrings);
                        return;
                    }

                    if (splitStrings[0].IndexOf("VERSION:") == 0)
                    {
                        CmdGetVersion(splitStrings);
                        return;
                    }
                    
                    if (splitStrings[0].IndexOf("JM:") == 0)
                    {
                        CmdGetSensorModel(splitStrings);
                        return;
                    }

                    CmdDefault(Message);
                    return;
                }

                try
                {
 
                    // A handler that returns false or throws is only traced; nothing is retried or
                    // reset here.
                    if (!command.CmdHandler(splitStrings) )
                    {
                        Trace.WriteLine("Parameter Decode Error: " + splitStrings[0]);
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Parameter decode exception: " + splitStrings[0] + e.Message);
                }
            }
        }

        #endregion Message Handler

        #region Command Handlers

        /// <summary>
        /// Needs exactly the name and one value. Any other count returns false and leaves
        /// bRequestRS485Add set.
        /// </summary>
        private bool CmdGetAddress(string[] splitStrings)
		{
			if (splitStrings.Length == 2)
			{
                textBoxRS485Add.Text = splitStrings[1]; 
				bRequestRS485Add = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A second field that is not a decimal ushort makes TryParse give 0, which is still
		/// stored. A line with no second field throws before the settings change, and the method
		/// returns false.
		/// </summary>
		private bool CmdGetOptionsWord(string[] splitStrings)
		{
			try
			{
				ushort OiValue = 0;
				ushort.TryParse(splitStrings[1], out OiValue);
				SWSSettings.SetOptionsWord(OiValue);
				InitialiseSettingsTab();
				bRequestedOP = false;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Reads the whole line as a binary number after removing commas, so '1,0,1,1' gives 11. A
		/// character other than 0 or 1, or more than 32 digits, makes Convert throw, and the method
		/// returns false before the settings change.
		/// </summary>
		private bool CmdGetOptionsWord(string sMsg)
		{
			try
			{
				uint OiValue = Convert.ToUInt32( sMsg.Replace("," , "") , 2 );
				SWSSettings.SetOptionsWord(OiValue);
				InitialiseSettingsTab();
				bRequestedOP = false;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Follows the same decoding and failure rules as the string-array CmdGetOptionsWord,
		/// applied to the operating state.
		/// </summary>
		private bool CmdGetOperatingState(string[] splitStrings)
		{
			try
			{
				ushort OiValue = 0;
				ushort.TryParse(splitStrings[1], out OiValue);
				SWSSettings.SetOperatingState(OiValue);
				InitialiseSettingsTab();
				bRequestedOS = false;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Follows the same binary decoding and failure rules as the string CmdGetOptionsWord,
		/// applied to the operating state.
		/// </summary>
		private bool CmdGetOperatingState(string sMsg)
		{
			try
			{
				uint OiValue = Convert.ToUInt32(sMsg.Replace(",", ""), 2);
				SWSSettings.SetOperatingState(OiValue);
				InitialiseSettingsTab();
				bRequestedOS = false;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Takes the model from the second field when there is one, else from the first, so both
		/// 'JM:,250' and a bare '250' work. A non-numeric value becomes 0 and is still stored and
		/// reported.
		/// </summary>
		private bool CmdGetSensorModel(string[] splitStrings)
		{
			ushort Value = 0;
			if (splitStrings.Length > 1)
				ushort.TryParse(splitStrings[1], out Value);
			else
				ushort.TryParse(splitStrings[0], out Value);

			SWSSettings.SetModelNumber(Value);
			UpdateModel();
			bRequestedModel = false;

			if (ConnectDlg != null)
			{
				ConnectDlg.GotModel(Value);
			}
			return true;
		}

		/// <summary>
		/// Any reply that reaches this handler marks the sensor as new. During an EEPROM dump, the
		/// sensor type info is refreshed from that result.
		/// </summary>
		private bool CmdGetVersion(string[] splitStrings)
		{
			bIsNewSensor = true;
			bRequestedVersion = false;

			if (bEEPROMDumpInProgress)
				SetSensorTypeInfo();

			return true;
		}

		/// <summary>
		/// Needs exactly two fields; any other count returns false and keeps bRequestedEEVar set.
		/// </summary>
		private bool CmdGetEEVar(string[] splitStrings)
		{
			if (splitStrings.Length == 2)
			{
				sEEValue = splitStrings[1];
				bRequestedEEVar = false;
				return true;
			}            
			return false;
		}

		private bool CmdGetStatus(string[] splitStrings)
		{
			// Reads the sixteenth field, so the line must have at least 16 fields.
			sTemperature = splitStrings[15];
			return true;
		}

		private bool CmdGetStatus1(string[] splitStrings)
		{
			// Reads the fifteenth field; shorter lines return false and leave sTemperature as it
			// was.
			if (splitStrings.Length < 15)
				return false;
			sTemperature = splitStrings[14];
			return true;
		}

		// Datapoll...

		private bool CmdGetSWS200Data(string[] splitStrings)
		{
			// The data fields are not read here; each model's handler only signals GotDataMessage.
			GotDataMessage();
			return true;
		}

		private bool CmdGetSWS250Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetSWS100Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetSWS050Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetRWS20Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetRWS30Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetVPF710Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetVPF730Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetVPFCompressedData(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		private bool CmdGetVPF750Data(string[] splitStrings)
		{
			GotDataMessage();
			return true;
		}

		/// <summary>
		/// Catch-all for lines that no table entry handled. Each check below stands alone, so one
		/// line can match several of them, and the method always returns true.
		/// </summary>
		private bool CmdDefault(string Message)
		{
			// Resets the run time that timer1SecTick_Tick displays.
			if (Message.IndexOf("Startup") != -1)
				dtRunStart = DateTime.Now;

			// Do Startup command matches to see if sensor is an ALS.

			if (bStartup)
			{
				// Only while bStartup is set do these replies mark the sensor as a standalone ALS,
				// and the flag is not cleared here.
				if (Message.IndexOf("ALS-BAD CMD") != -1)
				{
					bStandaloneALS = true;
				}
				else if (Message.IndexOf("BRATEVEL ALS") != -1)
				{
					bStandaloneALS = true;
				}
			}

			// Do Startup command to see if new sensor
			// For version request, get a response of "VERSION: Ver (x.xx)", where strings are Version:, Ver, and ( ) all separated by spaces.
			// If this is an OLD sensor, just get a line "SI100245", a line with the version number.
			if (bRequestedVersion)
			{
				// Any of these listed identifiers marks an old sensor, and a line containing
				// 'VERSION:' marks a new one. A line that matches neither keeps bRequestedVersion
				// set.
				if (Message.IndexOf("SI100211") != -1 || Message.IndexOf("SI100245") != -1 || Message.IndexOf("SI100377") != -1 || Message.IndexOf("SI100378") != -1)
				{
					bRequestedVersion = false;
					bIsNewSensor = false;

					if (bEEPROMDumpInProgress)
						SetSensorTypeInfo();
				}
				else if (Message.IndexOf("VERSION:") != -1)
				{
					bRequestedVersion = false;
					bIsNewSensor = true;

					if (bEEPROMDumpInProgress)
						SetSensorTypeInfo();
				}
			}

			// V command is null terminated.
			if (Message.Length == 5 && bRequestedEEVar)
			{
				// The whole five-character line becomes the value.
				sEEValue = Message;
				bRequestedEEVar = false;
			}

			// These lengths fit comma-separated binary words of 9 or 10 digits. For example,
			// '1,0,1,0,1,0,1,0,1' is 17 characters and decodes to 341.
			if (Message.Length == 17 || Message.Length == 19)
			{
				if (Message.IndexOf(",") != -1)
				{
					if (bRequestedOS)
					{
						CmdGetOperatingState(Message);
						bRequestedOS = false;
					}
					if (bRequestedOP)
					{
						CmdGetOptionsWord(Message);
						bRequestedOP = false;
					}
				}
			}

			return true;
		}
        #endregion Command Handlers
    }
}
