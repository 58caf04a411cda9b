/*
 * Wraps one microphone channel record (a channel number, an ID and two strings) for data binding
 * and for building and parsing text messages. All four public properties read and write one
 * private struct. Their setters clamp the value, validate it, store it only if it passes, and then
 * raise PropertyChanged. SetSendNotification switches those events off and on, for example around
 * a bulk SetValues. The static metadata properties give each field's parameter number, maximum
 * size and property ID. The EPA methods use that metadata, and only the channel number goes into
 * the command payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014MicrophoneEBUSS : INotifyPropertyChanged
	{
		#region local variables
		/// <summary>
		/// Backing store for every public property. Equals and GetHashCode read it directly,
		/// bypassing the getters.
		/// </summary>
		private STIMP014MicrophoneEBUSS _TIMP014MicrophoneEBUSS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion
		#region constructors

		public CTIMP014MicrophoneEBUSS()
		{
			// The struct's strings start out null. These lines make them empty before
			// SetDefaultValues runs them through the setters.
			_TIMP014MicrophoneEBUSS.RmrLabel = string.Empty;
			_TIMP014MicrophoneEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies each value through the setters, so the
		/// copied values are clamped and validated again.
		/// </summary>
		public CTIMP014MicrophoneEBUSS(CTIMP014MicrophoneEBUSS timp014microphoneebuss):this()
		{
			SetValues(timp014microphoneebuss);
		}

		~CTIMP014MicrophoneEBUSS()
		{
		}
		#endregion
		#region local properties and methods

		public ushort TIMP014MicrophoneEBUSS_EBUSS_CHAN
		{
			get
			{
				return _TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN;
			}
			set
			{
				// A setter call with an unchanged value skips storing, but the notification below
				// still fires.
				if (value != _TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN)
				{
					ushort test = value;
					// Clamps before validating, so setting 1500 stores 999 rather than being
					// rejected.
					if (test > 999) test = 999;
					if (test < 0) test = 0;
					if (IsValidTIMP014MicrophoneEBUSS_EBUSS_CHAN(test)) _TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN = test;
				}
				if (_SendNotification) OnPropertyChanged("TIMP014MicrophoneEBUSS_EBUSS_CHAN");
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP014MicrophoneEBUSS.ID;
			}
			set
			{
				if (value != _TIMP014MicrophoneEBUSS.ID)
				{
					uint test = value;
					// Values above 4294967040 are clamped to it, the same pattern as the channel
					// setter.
					if (test > 4294967040) test = 4294967040;
					if (test < 0) test = 0;
					if (IsValidID(test)) _TIMP014MicrophoneEBUSS.ID = test;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP014MicrophoneEBUSS.RmrLabel;
			}
			set
			{
				if (value != _TIMP014MicrophoneEBUSS.RmrLabel)
				{
					string test = value;
					// A null string or one longer than 255 characters is rejected silently. The
					// old value stays, yet PropertyChanged is still raised.
					if (IsValidRmrLabel(test)) _TIMP014MicrophoneEBUSS.RmrLabel = test;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP014MicrophoneEBUSS.RmrType;
			}
			set
			{
				if (value != _TIMP014MicrophoneEBUSS.RmrType)
				{
					string test = value;
					if (IsValidRmrType(test)) _TIMP014MicrophoneEBUSS.RmrType = test;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Sequential layout with Pack = 1 fixes the field order and removes padding, if the struct
		/// is ever marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014MicrophoneEBUSS
		{
			public ushort TIMP014MicrophoneEBUSS_EBUSS_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
		#region PropertyParameters Properties and Methods

		/// <summary>
		/// The channel is the only field with a nonzero parameter number and size. These values
		/// drive the payload and macro methods below.
		/// </summary>
		public static uint TIMP014MicrophoneEBUSS_EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP014MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}

		public static uint TIMP014MicrophoneEBUSS_EBUSS_CHAN_PropertyID
		{
			get
			{
				return 128;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		#endregion
		#region public Methods
		/// <summary>
		/// Assigns through the setters, so each default passes the same validation and may raise
		/// PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014MicrophoneEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		public void SetValues(CTIMP014MicrophoneEBUSS timp014microphoneebuss)
		{
			TIMP014MicrophoneEBUSS_EBUSS_CHAN = timp014microphoneebuss.TIMP014MicrophoneEBUSS_EBUSS_CHAN;
			ID = timp014microphoneebuss.ID;
			RmrLabel = timp014microphoneebuss.RmrLabel;
			RmrType = timp014microphoneebuss.RmrType;
		}

		/// <summary>
		/// Compares the four struct fields directly. Two objects with equal values are equal
		/// regardless of their notification setting.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014MicrophoneEBUSS &&
				this._TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN &&
				this._TIMP014MicrophoneEBUSS.ID == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.ID &&
				this._TIMP014MicrophoneEBUSS.RmrLabel == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.RmrLabel &&
				this._TIMP014MicrophoneEBUSS.RmrType == ((CTIMP014MicrophoneEBUSS)other)._TIMP014MicrophoneEBUSS.RmrType;
		}

		/// <summary>
		/// Combines the same four fields as Equals with the 17/31 multiply-add scheme. unchecked
		/// lets the multiplication wrap instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN.GetHashCode();
				hash = hash * 31 + _TIMP014MicrophoneEBUSS.ID.GetHashCode();
				hash = hash * 31 + _TIMP014MicrophoneEBUSS.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP014MicrophoneEBUSS.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP014MicrophoneEBUSS_EBUSS_CHAN(_TIMP014MicrophoneEBUSS.TIMP014MicrophoneEBUSS_EBUSS_CHAN) ||
				IsValidID(_TIMP014MicrophoneEBUSS.ID) ||
				IsValidRmrLabel(_TIMP014MicrophoneEBUSS.RmrLabel) ||
				IsValidRmrType(_TIMP014MicrophoneEBUSS.RmrType);
		}
		/// <summary>
		/// Builds the prefix "11,&lt;ID&gt;," and appends the channel line to it. For example, ID 7
		/// and channel 42 append "11,7,11,1,42\r\n" to configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)11, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString rather than replacing it, so several records can be collected
		/// into one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, TIMP014MicrophoneEBUSS_EBUSS_CHAN);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString with "11,<ID>".
			configString = string.Format("{0},{1}", (ushort)11, ID);
		}
		/// <summary>
		/// Returns "prefix,&lt;channel&gt;" only when subBlockNumber is 11 and parameterNumber is
		/// 1. Any other pair leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string ssp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 11 && parameterNumber == 1)
				macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneEBUSS_EBUSS_CHAN);
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field sizes: 5 for the channel plus 0 for the ID gives "5".
			uint payloadlength = TIMP014MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payloadlength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes C1Packet the value, the field width from
			// TIMP014MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize (5), and the value's digit count.
			payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneEBUSS_EBUSS_CHAN, TIMP014MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP014MicrophoneEBUSS_EBUSS_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// The payload holds only the channel, so parsing starts at offset 0 and reads one
			// field of up to 5 characters.
			int payload_offset = 0;
			// The parsed value goes through the setter, so a number above 999 is clamped to 999.
			TIMP014MicrophoneEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payload_offset, TIMP014MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize));
		}
		/// <summary>
		/// With send set to false, the setters skip OnPropertyChanged and OnPropertyChanged itself
		/// also checks the flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		#region private Methods
		/// <summary>
		/// Accepts 0 through 999 inclusive, so 999 passes and 1000 fails.
		/// </summary>
		protected bool IsValidTIMP014MicrophoneEBUSS_EBUSS_CHAN(ushort timp014microphoneebuss_ebuss_chan)
		{
			bool retValue = true;

			if (timp014microphoneebuss_ebuss_chan < 0 || timp014microphoneebuss_ebuss_chan > 999)
				retValue = false;
			else
				if ((timp014microphoneebuss_ebuss_chan % 1 != 0) && (timp014microphoneebuss_ebuss_chan != 999))
				retValue = false;

			return retValue;
		}

		/// <summary>
		/// Accepts any ID from 0 up to and including 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retValue = true;

			if (id < 0 || id > 4294967040)
				retValue = false;
			else
				if ((id % 1 != 0) && (id != 4294967040))
				retValue = false;

			return retValue;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retValue = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				retValue = false;

			return retValue;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retValue = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				retValue = false;

			return retValue;
		}
		#endregion
		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there are subscribers and notifications are enabled. During
		/// construction no handler is attached yet, so nothing fires.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (null != PropertyChanged && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
