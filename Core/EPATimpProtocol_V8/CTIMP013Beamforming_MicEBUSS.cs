/*
 * Stores a beamforming microphone channel number together with an ID, a label and a type, and
 * turns the channel number into the text forms the EPA protocol methods produce and parse. Every
 * value lives in one private struct and is written only through its property setter. Each setter
 * clamps numeric input, checks the value with its IsValid helper and raises PropertyChanged unless
 * notifications are switched off. The constructor sets defaults through those setters, and the
 * copy constructor then overlays another instance's values the same way. The config and group
 * strings use block number 15 with the ID, while the payload and macro methods carry only the
 * channel number.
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
	// CTIMP013Beamforming_MicEBUSS
	public class CTIMP013Beamforming_MicEBUSS : INotifyPropertyChanged
	{
		// -------------------------------------------------------------
		// protected data
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Beamforming_MicEBUSS
		{
			/// <summary>
			/// Channel number, kept in 0–999 by its setter; it is the only value carried in the
			/// command payload and the macro string.
			/// </summary>
			public UInt16 TIMP013Beamforming_MicEBUSS_EBUSS_CHAN;

			/// <summary>
			/// Written into the config strings after the block number but never into the payload,
			/// since ID_MaxParameterSize is 0.
			/// </summary>
			public UInt32 ID;

			/// <summary>
			/// Label and type are kept non-null and at most 255 characters by their setters, and no
			/// EPA output method writes them.
			/// </summary>
			public string RmrLabel;

			public string RmrType;
		};
		/// <summary>
		/// Single store for every property value; Equals and GetHashCode read it directly instead
		/// of going through the properties.
		/// </summary>
		private STIMP013Beamforming_MicEBUSS _TIMP013Beamforming_MicEBUSS;
		//--------------------------------------------------------------
		// protected data
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store values but no PropertyChanged is raised;
		/// SetSendNotification switches it.
		/// </summary>
		protected bool _SendNotification = true;
		//--------------------------------------------------------------
		// public properties
		public UInt16 TIMP013Beamforming_MicEBUSS_EBUSS_CHAN
		{
			get { return _TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN; }
			set
			{
				UInt16 theValue = value;
				// The comparison runs before clamping, so assigning 1500 while 999 is stored still
				// enters here, clamps to 999 and stores the same value.
				if (theValue != _TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN)
				{
					if (theValue > 999) theValue = 999;
					if (theValue < 0) theValue = 0;
					if (IsValidTIMP013Beamforming_MicEBUSS_EBUSS_CHAN(theValue)) { _TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN = theValue; }
				}
				// Raised on every set call while notifications are on, even when the value was
				// unchanged or was not stored.
				if (_SendNotification) OnPropertyChanged("TIMP013Beamforming_MicEBUSS_EBUSS_CHAN");
			}
		}

		public UInt32 ID
		{
			get { return _TIMP013Beamforming_MicEBUSS.ID; }
			set
			{
				UInt32 theValue = value;
				if (theValue != _TIMP013Beamforming_MicEBUSS.ID)
				{
					// Values above 4294967040 are stored as 4294967040 instead of being rejected.
					if (theValue > 4294967040) theValue = 4294967040;
					if (theValue < 0) theValue = 0;
					if (IsValidID(theValue)) { _TIMP013Beamforming_MicEBUSS.ID = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return _TIMP013Beamforming_MicEBUSS.RmrLabel; }
			set
			{
				string theValue = value;
				if (theValue != _TIMP013Beamforming_MicEBUSS.RmrLabel)
				{
					// A null label fails IsValidRmrLabel and is dropped without error, leaving the
					// old value; an empty string is accepted.
					if (IsValidRmrLabel(theValue)) { _TIMP013Beamforming_MicEBUSS.RmrLabel = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return _TIMP013Beamforming_MicEBUSS.RmrType; }
			set
			{
				string theValue = value;
				if (theValue != _TIMP013Beamforming_MicEBUSS.RmrType)
				{
					if (IsValidRmrType(theValue)) { _TIMP013Beamforming_MicEBUSS.RmrType = theValue; }
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		//--------------------------------------------------------------
		// static public properties
		public static UInt32 TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Width of the channel field in the command payload; GetEPAPayloadLength adds
		/// ID_MaxParameterSize (0) to it, giving 5.
		/// </summary>
		public static UInt32 TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }
		public static UInt32 TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID { get { return 1419; } }		// Hex:0x58B

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0, so none of them takes space
		/// in the payload.
		/// </summary>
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
		public CTIMP013Beamforming_MicEBUSS()
		{
			// The struct's strings start as null; they are set to empty here, and because the
			// setters refuse null they stay non-null from then on.
			_TIMP013Beamforming_MicEBUSS.RmrLabel = string.Empty;
			_TIMP013Beamforming_MicEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}

		//--------------------------------------------------------------
		// Copy Constructor
		public CTIMP013Beamforming_MicEBUSS(CTIMP013Beamforming_MicEBUSS timp013beamforming_micebuss) : this()
		{
			// Runs the default constructor first, then copies through the setters, so copied
			// values are validated the same way as direct assignment.
			SetValues(timp013beamforming_micebuss);
		}

		//--------------------------------------------------------------
		// Destructor
		~CTIMP013Beamforming_MicEBUSS()
		{
		}

		//--------------------------------------------------------------
		// public members
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each default is validated and raises PropertyChanged if
			// notifications are on.
			TIMP013Beamforming_MicEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP013Beamforming_MicEBUSS timp013beamforming_micebuss)
		{
			// Copies one property at a time through the setters; a null source throws
			// NullReferenceException here.
			TIMP013Beamforming_MicEBUSS_EBUSS_CHAN = timp013beamforming_micebuss.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN;
			ID = timp013beamforming_micebuss.ID;
			RmrLabel = timp013beamforming_micebuss.RmrLabel;
			RmrType = timp013beamforming_micebuss.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares field values; GetHashCode uses the same fields, so equal instances
			// hash alike in a dictionary or set.
			return ((other is CTIMP013Beamforming_MicEBUSS)
				&& _TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN == ((CTIMP013Beamforming_MicEBUSS)other)._TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN
				&& _TIMP013Beamforming_MicEBUSS.ID == ((CTIMP013Beamforming_MicEBUSS)other)._TIMP013Beamforming_MicEBUSS.ID
				&& _TIMP013Beamforming_MicEBUSS.RmrLabel == ((CTIMP013Beamforming_MicEBUSS)other)._TIMP013Beamforming_MicEBUSS.RmrLabel
				&& _TIMP013Beamforming_MicEBUSS.RmrType == ((CTIMP013Beamforming_MicEBUSS)other)._TIMP013Beamforming_MicEBUSS.RmrType
				);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Seed 17 and multiplier 31 mix the four fields in order, unchecked lets the
				// products wrap instead of throwing, and a null string adds 0.
				int hash = 17;
				hash = hash * 31 + _TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN.GetHashCode();
				hash = hash * 31 + _TIMP013Beamforming_MicEBUSS.ID.GetHashCode();
				hash = hash * 31 + (_TIMP013Beamforming_MicEBUSS.RmrLabel == null ? 0 : _TIMP013Beamforming_MicEBUSS.RmrLabel.GetHashCode());
				hash = hash * 31 + (_TIMP013Beamforming_MicEBUSS.RmrType == null ? 0 : _TIMP013Beamforming_MicEBUSS.RmrType.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			bool retVal =
			(
				IsValidTIMP013Beamforming_MicEBUSS_EBUSS_CHAN(_TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN)
				|| IsValidID(_TIMP013Beamforming_MicEBUSS.ID)
				|| IsValidRmrLabel(_TIMP013Beamforming_MicEBUSS.RmrLabel)
				|| IsValidRmrType(_TIMP013Beamforming_MicEBUSS.RmrType)
			);
			return retVal;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Example: with ID 7 and channel 42 the prefix is 15,7, and the overload appends
			// 15,7,15,1,42 followed by CR LF.
			string configBeginning = string.Format("{0},{1},",(UInt16)15,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends with +=, so a caller can collect several lines in one string; 15 and 1 are
			// the sub-block and parameter number of the channel.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)15,(UInt16)1,TIMP013Beamforming_MicEBUSS_EBUSS_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending; ID 7 gives 15,7.
			configString = string.Format("{0},{1}", (UInt16)15, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 15 with parameter 1 produces output, for example prefix P and channel
			// 42 give P,42; any other pair leaves the result empty.
			if(subBlockNumber == 15 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicEBUSS_EBUSS_CHAN);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadlength = (TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = string.Format("{0}", payloadlength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the value, the 5-character field width and the value's decimal digit count (2
			// for 42) to C1Packet, which does the encoding.
			payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicEBUSS_EBUSS_CHAN, TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP013Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int parseIndex = 0;
			// Reads up to 5 characters from the start of payload; Convert.ToUInt16 throws
			// OverflowException outside 0–65535, and the setter clamps an in-range value above 999
			// to 999.
			TIMP013Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref parseIndex, TIMP013Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
		}
		
		public virtual void SetSendNotification(bool send = true)
		{
			// While off, no setter raises PropertyChanged until it is turned back on; stored
			// values still change.
			_SendNotification = send;
		}
		
		//--------------------------------------------------------------
		// protected members
		protected bool IsValidTIMP013Beamforming_MicEBUSS_EBUSS_CHAN(UInt16 timp013beamforming_micebuss_ebuss_chan)
		{
			bool retVal = true;
			if (timp013beamforming_micebuss_ebuss_chan < 0
			|| timp013beamforming_micebuss_ebuss_chan > 999) { retVal = false; }
			else if (timp013beamforming_micebuss_ebuss_chan % 1 != 0 && timp013beamforming_micebuss_ebuss_chan != 999) { retVal = false; }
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
			// Null is rejected, empty is accepted, and lengths above 255 fail.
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
			// The flag is checked here as well as in each setter, so a direct call also honours
			// SetSendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	} // end CTIMP013Beamforming_MicEBUSS
} // end namespace EPATimpProtocol_V8
