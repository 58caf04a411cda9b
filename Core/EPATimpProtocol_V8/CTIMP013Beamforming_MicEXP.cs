/*
 * Stores an expansion serial string, a 0/1 disable flag, an ID, a label and a type, using the same
 * setter pattern of clamping, validating and raising PropertyChanged while notifications are on.
 * The command payload packs the serial into a fixed 32-character slot followed by the flag in a
 * field of up to 3 characters. SetEPACommandPayload reads those two fields back in the same order
 * and widths, so the two methods must change together. The group config string pairs block number
 * 19 with the ID, and Equals compares all five stored fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	// ------------------------------------------------------------------------------------------------------------
	// CTIMP013Beamforming_MicEXP
	public class CTIMP013Beamforming_MicEXP : INotifyPropertyChanged
	{
		// -------------------------------------------------------------
		// protected data
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Beamforming_MicEXP
		{
			/// <summary>
			/// Serial string; the setter keeps it non-null and at most 32 characters, so
			/// GetEPACommandPayload can always pad it to exactly 32.
			/// </summary>
			public string EXP_SN;

			/// <summary>
			/// Disable flag, held as 0 or 1; its setter turns any larger byte into 1.
			/// </summary>
			public byte EXP_DISABLE;

			/// <summary>
			/// Appears only in the config group strings after block 19; its size of 0 keeps it out
			/// of the payload.
			/// </summary>
			public UInt32 ID;

			public string RmrLabel;

			public string RmrType;
		};
		/// <summary>
		/// Single store for all five values; Equals reads it directly.
		/// </summary>
		private STIMP013Beamforming_MicEXP _TIMP013Beamforming_MicEXP;
		//--------------------------------------------------------------
		// protected data
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		//--------------------------------------------------------------
		// public properties
		public string EXP_SN
		{
			get { return _TIMP013Beamforming_MicEXP.EXP_SN; }
			set
			{
				string theValue = value;
				if (theValue != _TIMP013Beamforming_MicEXP.EXP_SN)
				{
					// A null or too-long serial (for example 33 characters) is dropped without
					// error and the previous serial remains.
					if (IsValidEXP_SN(theValue)) { _TIMP013Beamforming_MicEXP.EXP_SN = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("EXP_SN");
			}
		}

		public byte EXP_DISABLE
		{
			get { return _TIMP013Beamforming_MicEXP.EXP_DISABLE; }
			set
			{
				byte theValue = value;
				if (theValue != _TIMP013Beamforming_MicEXP.EXP_DISABLE)
				{
					// Example: assigning 5 stores 1, so any nonzero byte reads back as 1.
					if (theValue > 1) theValue = 1;
					if (theValue < 0) theValue = 0;
					if (IsValidEXP_DISABLE(theValue)) { _TIMP013Beamforming_MicEXP.EXP_DISABLE = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("EXP_DISABLE");
			}
		}

		public UInt32 ID
		{
			get { return _TIMP013Beamforming_MicEXP.ID; }
			set
			{
				UInt32 theValue = value;
				if (theValue != _TIMP013Beamforming_MicEXP.ID)
				{
					if (theValue > 4294967040) theValue = 4294967040;
					if (theValue < 0) theValue = 0;
					if (IsValidID(theValue)) { _TIMP013Beamforming_MicEXP.ID = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return _TIMP013Beamforming_MicEXP.RmrLabel; }
			set
			{
				string theValue = value;
				if (theValue != _TIMP013Beamforming_MicEXP.RmrLabel)
				{
					if (IsValidRmrLabel(theValue)) { _TIMP013Beamforming_MicEXP.RmrLabel = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return _TIMP013Beamforming_MicEXP.RmrType; }
			set
			{
				string theValue = value;
				if (theValue != _TIMP013Beamforming_MicEXP.RmrType)
				{
					if (IsValidRmrType(theValue)) { _TIMP013Beamforming_MicEXP.RmrType = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		//--------------------------------------------------------------
		// static public properties
		public static UInt32 EXP_SN_ParameterNumber { get { return 1; } }
		/// <summary>
		/// 32 and 3 are the fixed widths of the serial and flag fields in the command payload.
		/// </summary>
		public static UInt32 EXP_SN_MaxParameterSize { get { return 32; } }
		public static UInt32 EXP_SN_PropertyID { get { return 1429; } }		// Hex:0x595

		public static UInt32 EXP_DISABLE_ParameterNumber { get { return 2; } }
		public static UInt32 EXP_DISABLE_MaxParameterSize { get { return 3; } }
		public static UInt32 EXP_DISABLE_PropertyID { get { return 1430; } }		// Hex:0x596

		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }		// Hex:0x1568

		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }		// Hex:0x10002

		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }		// Hex:0x10003

		//--------------------------------------------------------------
		// Constructor
		public CTIMP013Beamforming_MicEXP()
		{
			// All three strings start empty instead of null, so the getters never return null; the
			// setters called next refuse null.
			_TIMP013Beamforming_MicEXP.EXP_SN = string.Empty;
			_TIMP013Beamforming_MicEXP.RmrLabel = string.Empty;
			_TIMP013Beamforming_MicEXP.RmrType = string.Empty;
			SetDefaultValues();
		}

		//--------------------------------------------------------------
		// Copy Constructor
		public CTIMP013Beamforming_MicEXP(CTIMP013Beamforming_MicEXP timp013beamforming_micexp) : this()
		{
			// Defaults are set first by this(), then each value is copied through the setters and
			// validated again.
			SetValues(timp013beamforming_micexp);
		}

		//--------------------------------------------------------------
		// Destructor
		~CTIMP013Beamforming_MicEXP()
		{
		}

		//--------------------------------------------------------------
		// public members
		public virtual void SetDefaultValues()
		{
			EXP_SN = "";
			// Setting 0 while 0 is stored still raises PropertyChanged, because the notification
			// sits outside the change check.
			EXP_DISABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP013Beamforming_MicEXP timp013beamforming_micexp)
		{
			// Each assignment notifies separately, so a listener can see an object that is only
			// partly copied.
			EXP_SN = timp013beamforming_micexp.EXP_SN;
			EXP_DISABLE = timp013beamforming_micexp.EXP_DISABLE;
			ID = timp013beamforming_micexp.ID;
			RmrLabel = timp013beamforming_micexp.RmrLabel;
			RmrType = timp013beamforming_micexp.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares all five struct fields; the strings are compared by value through ==.
			return ((other is CTIMP013Beamforming_MicEXP)
				&& _TIMP013Beamforming_MicEXP.EXP_SN == ((CTIMP013Beamforming_MicEXP)other)._TIMP013Beamforming_MicEXP.EXP_SN
				&& _TIMP013Beamforming_MicEXP.EXP_DISABLE == ((CTIMP013Beamforming_MicEXP)other)._TIMP013Beamforming_MicEXP.EXP_DISABLE
				&& _TIMP013Beamforming_MicEXP.ID == ((CTIMP013Beamforming_MicEXP)other)._TIMP013Beamforming_MicEXP.ID
				&& _TIMP013Beamforming_MicEXP.RmrLabel == ((CTIMP013Beamforming_MicEXP)other)._TIMP013Beamforming_MicEXP.RmrLabel
				&& _TIMP013Beamforming_MicEXP.RmrType == ((CTIMP013Beamforming_MicEXP)other)._TIMP013Beamforming_MicEXP.RmrType
				);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool retVal =
			(
				IsValidEXP_SN(_TIMP013Beamforming_MicEXP.EXP_SN)
				|| IsValidEXP_DISABLE(_TIMP013Beamforming_MicEXP.EXP_DISABLE)
				|| IsValidID(_TIMP013Beamforming_MicEXP.ID)
				|| IsValidRmrLabel(_TIMP013Beamforming_MicEXP.RmrLabel)
				|| IsValidRmrType(_TIMP013Beamforming_MicEXP.RmrType)
			);
			return retVal;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Example: ID 7 gives the prefix 19,7, which is passed to the two-argument overload.
			string configBeginning = string.Format("{0},{1},",(UInt16)19,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString; ID 7 yields 19,7.
			configString = string.Format("{0},{1}", (UInt16)19, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 19 && parameterNumber != 1)
			{
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 3 + 0 = 35, returned as the string 35.
			UInt32 payloadlength = (EXP_SN_MaxParameterSize + EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = string.Format("{0}", payloadlength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The serial is NUL-padded to 32 characters to fill the fixed slot that
			// SetEPACommandPayload reads.
			payload += EXP_SN.PadRight((int)EXP_SN_MaxParameterSize, '\0');
			// The flag follows the 32-character serial slot; C1Packet encodes it in a field of up
			// to 3 characters, with a digit count of 1 for both 0 and 1.
			payload += C1Packet.ConvertNumberToString(EXP_DISABLE, EXP_DISABLE_MaxParameterSize, EXP_DISABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int parseIndex = 0;
			// Takes exactly the first 32 characters as the serial and strips NUL padding from both
			// ends; a payload shorter than 32 makes Substring throw ArgumentOutOfRangeException.
			EXP_SN = payload.Substring(parseIndex, 32).Trim('\0');
			// Moves past the serial slot so the flag is read from index 32, in the order
			// GetEPACommandPayload writes.
			parseIndex += 32;
			// Convert.ToByte throws OverflowException above 255, and the setter clamps an in-range
			// value above 1 to 1.
			EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, EXP_DISABLE_MaxParameterSize));
		}
		
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		//--------------------------------------------------------------
		// protected members
		protected bool IsValidEXP_SN(string exp_sn)
		{
			bool retVal = true;
			// The 32-character cap equals the payload slot width, so an accepted serial always
			// fits without truncation.
			if (exp_sn == null) { retVal = false; }
			else if (exp_sn.Length < 0
			|| exp_sn.Length > 32) { retVal = false; }
			return retVal;
		}

		protected bool IsValidEXP_DISABLE(byte exp_disable)
		{
			bool retVal = true;
			// Only 0 and 1 pass, matching the setter's clamp.
			if (exp_disable < 0
			|| exp_disable > 1) { retVal = false; }
			else if (exp_disable % 1 != 0 && exp_disable != 1) { retVal = false; }
			return retVal;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool retVal = true;
			if (id < 0
			|| id > 4294967040) { retVal = false; }
			else if (id % 1 != 0 && id != 4294967040) { retVal = false; }
			return retVal;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;
			if (rmrlabel == null) { retVal = false; }
			else if (rmrlabel.Length < 0
			|| rmrlabel.Length > 255) { retVal = false; }
			return retVal;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;
			if (rmrtype == null) { retVal = false; }
			else if (rmrtype.Length < 0
			|| rmrtype.Length > 255) { retVal = false; }
			return retVal;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// An event is raised only when there is a subscriber and notifications are on.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	} // end CTIMP013Beamforming_MicEXP
} // end namespace EPATimpProtocol_V8
