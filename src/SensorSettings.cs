/*
 * Holds a sensor's model number, some debug values and two packed words, an operating state and an
 * options word. Single bits and small multi-bit fields of those words are read and written through
 * BitField at fixed positions. Each setter stores the whole word that BitField returns, so the
 * public fields always hold the current value. The setters keep the auto-message and
 * calculate-on-command bits opposite, while the other flags change on their own. Either word can
 * also be shown as a binary string.
 */
using Paradigm.Utilities;
using System;

namespace EvleLio
{
	class SensorSettings
	{
		#region Private Constant Declarations

		/// <summary>
		/// Bit positions within OperatingStateValue; OS_PWRSAVE and OS_NVRWRITE are the start
		/// positions of multi-bit fields rather than single flags.
		/// </summary>
		private const byte OS_AUTOMSG = 0;
		private const byte OS_CALCONCMD = 1;
		private const byte OS_NOHOODHEAT = 3;
		private const byte OS_COMPRESSED = 5;
		private const byte OS_PWRSAVE = 6;
		private const byte OS_NVRWRITE = 13;

		/// <summary>
		/// Bit positions within OptionsWordValue, each a single flag.
		/// </summary>
		private const byte OP_DATEANDTIME = 0;
		private const byte OP_NOUSETEMPINPW = 2;
		private const byte OP_CHECKSUM = 5;
		private const byte OP_NOADJUSTMOR = 6;
		private const byte OP_USERS485 = 7;

		#endregion

		#region Class Member Declarations
		/// <summary>
		/// These fields are public, so callers may assign a whole word directly and bypass the
		/// setters, including the pairing of the auto-message and calculate-on-command bits.
		/// </summary>
		public uint OperatingStateValue;
		public uint OptionsWordValue;
		public uint SensorModel;
		public uint DebugMode;
		public uint AutoDebugOutput;
		public uint DebugStatusOutput;
		public uint MatrixOutput;
		public uint TExcoOutput;

		#endregion

		#region Constructors & Destructors

		public SensorSettings()
		{
		}

		~SensorSettings()
		{
		}

		#endregion

		#region Public methods
		public uint GetModelNumber()
		{
			return SensorModel;
		}

		public void SetModelNumber(uint Value)
		{
			SensorModel = Value;
		}

		public uint GetOperatingState()
		{
			return OperatingStateValue;
		}
		/// <summary>
		/// Base-2 text left-padded with zeros to 16 digits, so 5 gives "0000000000000101"; PadLeft
		/// never truncates, so values above 65535 give longer strings.
		/// </summary>
		public string GetOperatingStateString()
		{
			return Convert.ToString(OperatingStateValue, 2).PadLeft(16, '0');
		}

		public void SetOperatingState(uint Value)
		{
			OperatingStateValue = Value;
		}

		public uint GetOptionsWord()
		{
			return OptionsWordValue;
		}
		public string GetOptionsWordString()
		{
			return Convert.ToString(OptionsWordValue, 2).PadLeft(16,'0');
		}

		public void SetOptionsWord(uint Value)
		{
			OptionsWordValue = Value;
		}

		public Boolean IsOSAutoMessage()
		{
			return BitField.Test(OperatingStateValue, OS_AUTOMSG);
		}

		public Boolean IsOSCalcOnCmd()
		{
			return BitField.Test(OperatingStateValue, OS_CALCONCMD);
		}

		public Boolean IsOSNoHoodHeat()
		{
			return BitField.Test(OperatingStateValue, OS_NOHOODHEAT);
		}

		public Boolean IsOSCompressedMsg()
		{
			return BitField.Test(OperatingStateValue, OS_COMPRESSED);
		}

		/// <summary>
		/// Reads the field at OS_PWRSAVE with a length argument of 2; SetOSPwrSave writes with the
		/// same position and length, so the two match.
		/// </summary>
		public uint GetOSPwrSave()
		{
			return BitField.Get(OperatingStateValue, OS_PWRSAVE, 2);
		}

		public uint GetOSNVWrite()
		{
			return BitField.Get(OperatingStateValue, OS_NVRWRITE, 3);
		}

		/// <summary>
		/// Sets one bit of the pair and clears the other: with only the calculate-on-command bit
		/// set (value 2), passing true gives 1 and passing false gives 2 again.
		/// </summary>
		public void SetOSAutoMessage(bool bOn)
		{
			if (bOn)
			{
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_AUTOMSG);
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_CALCONCMD);
			}
			else
			{
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_AUTOMSG);
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_CALCONCMD);
			}
		}

		/// <summary>
		/// Mirror of SetOSAutoMessage, so the two setters leave opposite bits; calling either with
		/// false turns the other mode on.
		/// </summary>
		public void SetOSCalcOnCmd(bool bOn)
		{
			if (bOn)
			{
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_CALCONCMD);
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_AUTOMSG);
			}
			else
			{
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_CALCONCMD);
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_AUTOMSG);
			}
		}

		public void SetOSNoHoodHeat(bool bOn)
		{
			if (bOn)
			{
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_NOHOODHEAT);
			}
			else
			{
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_NOHOODHEAT);
			}
		}

		public void SetOSCompressedMsg(bool bOn)
		{
			if (bOn)
			{
				OperatingStateValue = BitField.Set(OperatingStateValue, OS_COMPRESSED);
			}
			else
			{
				OperatingStateValue = BitField.Clear(OperatingStateValue, OS_COMPRESSED);
			}
		}

		public void SetOSPwrSave(UInt32 value)
		{
			OperatingStateValue = BitField.Put(OperatingStateValue, (uint)value, OS_PWRSAVE, 2);
		}

		/// <summary>
		/// Uses the same position and length 3 as GetOSNVWrite; the value goes to BitField.Put
		/// unchanged apart from the cast.
		/// </summary>
		public void SetOSNVWrite(UInt32 value)
		{
			OperatingStateValue = BitField.Put(OperatingStateValue, (uint)value, OS_NVRWRITE, 3);
		}

		/// <summary>
		/// Returns the raw bit at OP_NOADJUSTMOR: true means that bit is set, and
		/// SetOPExcoAdjust(true) sets it.
		/// </summary>
		public Boolean GetOPExcoAdjust()
		{
			return BitField.Test(OptionsWordValue, OP_NOADJUSTMOR);
		}

		public Boolean GetOPTempinPW()
		{
			return BitField.Test(OptionsWordValue, OP_NOUSETEMPINPW);
		}

		public Boolean GetOPChecksum()
		{
			return BitField.Test(OptionsWordValue, OP_CHECKSUM);
		}

		public Boolean GetOPRS485()
		{
			return BitField.Test(OptionsWordValue, OP_USERS485);
		}

		public Boolean GetOPDateTime()
		{
			return BitField.Test(OptionsWordValue, OP_DATEANDTIME);
		}

		public void SetOPExcoAdjust(Boolean bOn)
		{
			if (bOn)
			{
				OptionsWordValue = BitField.Set(OptionsWordValue, OP_NOADJUSTMOR);
			}
			else
			{
				OptionsWordValue = BitField.Clear(OptionsWordValue, OP_NOADJUSTMOR);
			}
		}

		public void SetOPTempinPW(Boolean bOn)
		{
			if (bOn)
			{
				OptionsWordValue = BitField.Set(OptionsWordValue, OP_NOUSETEMPINPW);
			}
			else
			{
				OptionsWordValue = BitField.Clear(OptionsWordValue, OP_NOUSETEMPINPW);
			}
		}

		public void SetOPChecksum(Boolean bOn)
		{
			if (bOn)
			{
				OptionsWordValue = BitField.Set(OptionsWordValue, OP_CHECKSUM);
			}
			else
			{
				OptionsWordValue = BitField.Clear(OptionsWordValue, OP_CHECKSUM);
			}
		}

		public void SetOPRS485(Boolean bOn)
		{
			if (bOn)
			{
				OptionsWordValue = BitField.Set(OptionsWordValue, OP_USERS485);
			}
			else
			{
				OptionsWordValue = BitField.Clear(OptionsWordValue, OP_USERS485);
			}
		}

		public void SetOPDateTime(Boolean bOn)
		{
			if (bOn)
			{
				OptionsWordValue = BitField.Set(OptionsWordValue, OP_DATEANDTIME);
			}
			else
			{
				OptionsWordValue = BitField.Clear(OptionsWordValue, OP_DATEANDTIME);
			}
		}
		#endregion

	}// end class
}
