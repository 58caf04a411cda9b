using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	/// <public>
	/// <summary> 
	/// Documentation for CTIMP017MicrophoneAGC_ALC. 
	/// This structure consist of microphone AGC & ALC config parameters.
	/// </summary>
	/// </public>
	/// <version> 1.0  05/11/2015 </version>

	public class CTIMP017MicrophoneAGC_ALC : INotifyPropertyChanged
	{
		#region Structures

		// Structure to hold class' values.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017MicrophoneAGC_ALC
		{
			public byte TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE; // 0 %
			public UInt32 ID; // 0 %
			public String RmrLabel; // N/A %
			public String RmrType; // N/A %
		}

		#endregion

		#region Variables

		private STIMP017MicrophoneAGC_ALC _TIMP017MicrophoneAGC_ALC;

		// List of unknown nodes & attributes read from the XElement document.
		// They will be written back in the document as is.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		#endregion

		#region Constructor/destructor

		/// <public>
		/// <summary>
        /// This method initializes a new instance of CTIMP017MicrophoneAGC_ALC class
        /// </summary>
        /// </public>
		/// <seealso class = "CTIMP017MicrophoneAGC_ALC"/>
		public CTIMP017MicrophoneAGC_ALC()
		{
			_TIMP017MicrophoneAGC_ALC.RmrLabel = String.Empty;
			_TIMP017MicrophoneAGC_ALC.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <public>
		/// <summary>
        /// This method initializes a new instance of CTIMP017MicrophoneAGC_ALC class
        /// using another instance of the same class as model
        /// </summary>
		/// <param name ="timp017microphoneagc_alc"> Instance with settings to use </param>
        /// </public>
		/// <seealso class = "CTIMP017MicrophoneAGC_ALC"/>
		public CTIMP017MicrophoneAGC_ALC(CTIMP017MicrophoneAGC_ALC timp017microphoneagc_alc)
			: this()
		{
			SetValues(timp017microphoneagc_alc);
		}

		/// <public>
		/// <summary>
        /// Destructor
        /// </summary>
        /// </public>
		~CTIMP017MicrophoneAGC_ALC()
		{	
		}

		#endregion
 
		#region Accessors

		public Byte TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE
		{
			// Stored mode is always within 0 to 2, because the setter clamps before storing.
			get { return _TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE; }
			set 
			{
				// An unchanged value skips clamping and validation, but the change notification
				// below is still raised.
				if (value != _TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE)
				{
					Byte validValue = value;
					// Out-of-range input is clamped rather than rejected, so 7 is stored as 2. A
					// byte cannot be below zero, so the lower clamp never changes the value.
					if (validValue > 2)
						validValue = 2;
					if (validValue < 0)
						validValue = 0;

					if (IsValidTIMP017MicrophoneAGC_ALC_AGC_ALC_MODE(validValue))
						_TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE = validValue;
				}
				// This fires whether or not the value was stored, so listeners may be told of a
				// change that did not happen.
				if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE");
			}
		}

		public UInt32 ID
		{
			get { return _TIMP017MicrophoneAGC_ALC.ID; }
			set 
			{
				if (value != _TIMP017MicrophoneAGC_ALC.ID)
				{
					UInt32 validValue = value;
					// IDs above 4294967040 are clamped down to that limit rather than rejected.
					if (validValue > 4294967040)
						validValue = 4294967040;
					if (validValue < 0)
						validValue = 0;

					if (IsValidID(validValue))
						_TIMP017MicrophoneAGC_ALC.ID = validValue;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get { return _TIMP017MicrophoneAGC_ALC.RmrLabel; }
			set 
			{
				if (value != _TIMP017MicrophoneAGC_ALC.RmrLabel)
				{
					String validValue = value;

					// A null or over-255-character label fails validation and is silently dropped,
					// leaving the previous label in place.
					if (IsValidRmrLabel(validValue))
						_TIMP017MicrophoneAGC_ALC.RmrLabel = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get { return _TIMP017MicrophoneAGC_ALC.RmrType; }
			set 
			{
				if (value != _TIMP017MicrophoneAGC_ALC.RmrType)
				{
					String validValue = value;

					if (IsValidRmrType(validValue))
						_TIMP017MicrophoneAGC_ALC.RmrType = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// The parameter number picks the field inside subblock 5 of config and macro strings. The
		/// max size is the fixed width of the field in the command payload.
		/// </summary>
		public static uint TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber{get{return 1;}}
		public static uint TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize{get{return 3;}}
		public static uint TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_PropertyID{get{return 154;}}

		public static uint ID_ParameterNumber{get{return 0;}}
		/// <summary>
		/// ID has no payload width, so it adds nothing to the payload length and is never sent in a
		/// command payload.
		/// </summary>
		public static uint ID_MaxParameterSize{get{return 0;}}
		public static uint ID_PropertyID{get{return 5480;}}

		public static uint RmrLabel_ParameterNumber{get{return 0;}}
		public static uint RmrLabel_MaxParameterSize{get{return 0;}}
		public static uint RmrLabel_PropertyID{get{return 65538;}}

		public static uint RmrType_ParameterNumber{get{return 0;}}
		public static uint RmrType_MaxParameterSize{get{return 0;}}
		public static uint RmrType_PropertyID{get{return 65539;}}
		#endregion

		#region Methods

		/// <summary>
		/// Defaults go through the setters, so each one raises its own notification unless
		/// notifications are turned off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		// Set (copy) values to current values
		public void SetValues(CTIMP017MicrophoneAGC_ALC timp017microphoneagc_alc)
		{
			this.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE = timp017microphoneagc_alc.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE;
			this.ID = timp017microphoneagc_alc.ID;
			this.RmrLabel = timp017microphoneagc_alc.RmrLabel;
			this.RmrType = timp017microphoneagc_alc.RmrType;
		}

		public override bool Equals(Object other)
		{
			// Only the stored fields are compared. String fields use ordinal, case-sensitive
			// equality.
			return other is CTIMP017MicrophoneAGC_ALC &&
				this._TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE &&
				this._TIMP017MicrophoneAGC_ALC.ID == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.ID &&
				this._TIMP017MicrophoneAGC_ALC.RmrLabel == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.RmrLabel &&
				this._TIMP017MicrophoneAGC_ALC.RmrType == ((CTIMP017MicrophoneAGC_ALC)other)._TIMP017MicrophoneAGC_ALC.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			Boolean retValue = IsValidTIMP017MicrophoneAGC_ALC_AGC_ALC_MODE(_TIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE) ||
				IsValidID(_TIMP017MicrophoneAGC_ALC.ID) ||
				IsValidRmrLabel(_TIMP017MicrophoneAGC_ALC.RmrLabel) ||
				IsValidRmrType(_TIMP017MicrophoneAGC_ALC.RmrType);
			return retValue;
		}

		// Returns the IXDEZO string corresponding to this property and its current
		// values. This is the string usually sent by TouchOSC based remotes.
		// The first call only takes the current object as parameter.
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 3 this builds the prefix "5,3,", and with mode 2 the finished line is
			// "5,3,5,1,2\r\n".
			string parameterPrefix = string.Format("{0},{1},", (ushort) 5, this.ID);
			GetEPAConfigString(parameterPrefix, ref configString);
		}

		// The following call adds subblock parameters
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The line is appended to configString, so several blocks can accumulate into one
			// text, one line each.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 5, ((ushort) (CTIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber)), TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE);
		}

		// This call adds the subblock number only, used to return an offline value to 0 for example.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString rather than appending to it, for example "5,3" for ID 3.
			configString = string.Format("{0},{1}", (ushort) 5, this.ID);
		}

		// Returns the IXDEZO string corresponding to this property and its current
		// values. This is the string usually sent by TouchOSC based remotes.
		// The argument passed as reference is the concatenated string to add to.
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The result is empty unless both the subblock (5) and the parameter number (1) match
			// this block.
			macrostring = string.Empty;
			string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 5)
			{
				if (parameterNumber == CTIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber)
					macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE);
			}
		}

		// Returns payload length possible.
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Mode width 3 plus ID width 0 gives "3".
			uint length = CTIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize
				+ CTIMP017MicrophoneAGC_ALC.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}


		// Returns the formatted command payload string of the existing values
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The mode is written as a fixed-width field of 3, for example 2 is written into 3
			// characters. The order here must match the read order in SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE, CTIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE.ToString().Length);
		}

		// Set the values from a formatted IXDEZO read string payload
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			// Fields are read from the start of the payload, 3 characters for the mode. The value
			// then passes through the setter, so anything above 2 is clamped. Convert.ToByte
			// throws if the parsed number is outside 0 to 255.
			this.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017MicrophoneAGC_ALC.TIMP017MicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
		}

		/// <summary>
		/// Turning this off suppresses all PropertyChanged events, for example while bulk-loading
		/// values.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}

		// Check if value is valid
		protected bool IsValidTIMP017MicrophoneAGC_ALC_AGC_ALC_MODE(Byte timp017microphoneagc_alc_agc_alc_mode)
		{
			bool retValue = true;
			// Accepted values are 0, 1 and 2. Every byte passes the modulo-1 test, so only the
			// range check matters.
			if ((timp017microphoneagc_alc_agc_alc_mode < 0) || (timp017microphoneagc_alc_agc_alc_mode > 2))
				retValue = false;
			else if ((timp017microphoneagc_alc_agc_alc_mode % 1 != 0) && (timp017microphoneagc_alc_agc_alc_mode != 2))
				retValue = false;
			return retValue;
		}

		// Check if value is valid
		protected bool IsValidID(UInt32 id)
		{
			bool retValue = true;
			if ((id < 0) || (id > 4294967040))
				retValue = false;
			else if ((id % 1 != 0) && (id != 4294967040))
				retValue = false;
			return retValue;
		}

		// Check if value is valid
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool retValue = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				retValue = false;
			return retValue;
		}

		// Check if value is valid
		protected bool IsValidRmrType(String rmrtype)
		{
			bool retValue = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				retValue = false;
			return retValue;
		}

		#endregion

		#region INotifyPropertyChanged

		// This event must be raised toward external objects 
		// when current object is modified and needs to be saved for another 
		// launch of GAIN.
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in the setters, so derived classes calling this
			// also respect it.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion
	}
}
