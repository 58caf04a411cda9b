using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;
using PelreTix;

namespace DaldaVan
{
	/// <public>
	/// <summary> 
	/// Documentation for CTIMP017MicrophoneDELAY. 
	/// This structure consist of microphone delay config parameters.
	/// </summary>
	/// </public>
	/// <version> 1.0  05/11/2015 </version>

	public class CTIMP017MicrophoneDELAY : INotifyPropertyChanged
	{
		#region Structures

		// Structure to hold class' values.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017MicrophoneDELAY
		{
			public byte TIMP017MicrophoneDELAY_DELAY_ENABLE; //off = 0  % 
			public decimal TIMP017MicrophoneDELAY_DELAY_VALUE; //0 - 10 ms % 
			public UInt32 ID; // 0 % 
			public String RmrLabel; // N/A % 
			public String RmrType; // N/A % 
		}

		#endregion

		#region Variables

		private STIMP017MicrophoneDELAY _TIMP017MicrophoneDELAY;

		// List of unknown nodes & attributes read from the XElement document.
		// They will be written back in the document as is.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		#endregion

		#region Constructor/destructor

		/// <public>
		/// <summary>
        /// This method initializes a new instance of CTIMP017MicrophoneDELAY class
        /// </summary>
        /// </public>
		/// <seealso class = "CTIMP017MicrophoneDELAY"/>
		public CTIMP017MicrophoneDELAY()
		{
			_TIMP017MicrophoneDELAY.RmrLabel = String.Empty;
			_TIMP017MicrophoneDELAY.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <public>
		/// <summary>
        /// This method initializes a new instance of CTIMP017MicrophoneDELAY class
        /// using another instance of the same class as model
        /// </summary>
		/// <param name ="timp017microphonedelay"> Instance with settings to use </param>
        /// </public>
		/// <seealso class = "CTIMP017MicrophoneDELAY"/>
		public CTIMP017MicrophoneDELAY(CTIMP017MicrophoneDELAY timp017microphonedelay)
			: this()
		{
			SetValues(timp017microphonedelay);
		}

		/// <public>
		/// <summary>
        /// Destructor
        /// </summary>
        /// </public>
		~CTIMP017MicrophoneDELAY()
		{	
		}

		#endregion
 
		#region Accessors

		public Byte TIMP017MicrophoneDELAY_DELAY_ENABLE
		{
			get { return _TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE; }
			set 
			{
				if (value != _TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE)
				{
					// Values above 2 are clamped to 2, so 5 becomes 2 and then passes validation.
					Byte validValue = value;
					if (validValue > 2)
						validValue = 2;
					if (validValue < 0)
						validValue = 0;

					if (IsValidTIMP017MicrophoneDELAY_DELAY_ENABLE(validValue))
						_TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE = validValue;
				}
				// Raised even when the value was unchanged or rejected.
				if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneDELAY_DELAY_ENABLE");
			}
		}

		/// <summary>
		/// The delay is in milliseconds. It is clamped to 0 to 10 and must then land on a 0.5 ms
		/// step, or it is silently ignored.
		/// </summary>
		public Decimal TIMP017MicrophoneDELAY_DELAY_VALUE
		{
			get { return _TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE; }
			set 
			{
				if (value != _TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE)
				{
					Decimal validValue = value;
					// Clamping happens before the step check, so 12.3 becomes 10.000 and is
					// accepted. 2.25 is not clamped, fails the step check, and leaves the old
					// value in place.
					if (validValue > 10.000m)
						validValue = 10.000m;
					if (validValue < 0.000m)
						validValue = 0.000m;

					if (IsValidTIMP017MicrophoneDELAY_DELAY_VALUE(validValue))
						_TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneDELAY_DELAY_VALUE");
			}
		}

		public UInt32 ID
		{
			get { return _TIMP017MicrophoneDELAY.ID; }
			set 
			{
				if (value != _TIMP017MicrophoneDELAY.ID)
				{
					UInt32 validValue = value;
					if (validValue > 4294967040)
						validValue = 4294967040;
					if (validValue < 0)
						validValue = 0;

					if (IsValidID(validValue))
						_TIMP017MicrophoneDELAY.ID = validValue;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get { return _TIMP017MicrophoneDELAY.RmrLabel; }
			set 
			{
				if (value != _TIMP017MicrophoneDELAY.RmrLabel)
				{
					String validValue = value;

					if (IsValidRmrLabel(validValue))
						_TIMP017MicrophoneDELAY.RmrLabel = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get { return _TIMP017MicrophoneDELAY.RmrType; }
			set 
			{
				if (value != _TIMP017MicrophoneDELAY.RmrType)
				{
					String validValue = value;

					if (IsValidRmrType(validValue))
						_TIMP017MicrophoneDELAY.RmrType = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Enable is parameter 1 and delay value is parameter 2 of subblock 13, with payload widths
		/// of 3 and 6 characters.
		/// </summary>
		public static uint TIMP017MicrophoneDELAY_DELAY_ENABLE_ParameterNumber{get{return 1;}}
		public static uint TIMP017MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize{get{return 3;}}
		public static uint TIMP017MicrophoneDELAY_DELAY_ENABLE_PropertyID{get{return 200;}}

		public static uint TIMP017MicrophoneDELAY_DELAY_VALUE_ParameterNumber{get{return 2;}}
		public static uint TIMP017MicrophoneDELAY_DELAY_VALUE_MaxParameterSize{get{return 6;}}
		public static uint TIMP017MicrophoneDELAY_DELAY_VALUE_PropertyID{get{return 201;}}

		public static uint ID_ParameterNumber{get{return 0;}}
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
		/// Each default goes through its setter and may raise a notification.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP017MicrophoneDELAY_DELAY_ENABLE = 0;
			this.TIMP017MicrophoneDELAY_DELAY_VALUE = 0.0m;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		// Set (copy) values to current values
		public void SetValues(CTIMP017MicrophoneDELAY timp017microphonedelay)
		{
			this.TIMP017MicrophoneDELAY_DELAY_ENABLE = timp017microphonedelay.TIMP017MicrophoneDELAY_DELAY_ENABLE;
			this.TIMP017MicrophoneDELAY_DELAY_VALUE = timp017microphonedelay.TIMP017MicrophoneDELAY_DELAY_VALUE;
			this.ID = timp017microphonedelay.ID;
			this.RmrLabel = timp017microphonedelay.RmrLabel;
			this.RmrType = timp017microphonedelay.RmrType;
		}

		public override bool Equals(Object other)
		{
			return other is CTIMP017MicrophoneDELAY &&
				this._TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE == ((CTIMP017MicrophoneDELAY)other)._TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE &&
				this._TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE == ((CTIMP017MicrophoneDELAY)other)._TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE &&
				this._TIMP017MicrophoneDELAY.ID == ((CTIMP017MicrophoneDELAY)other)._TIMP017MicrophoneDELAY.ID &&
				this._TIMP017MicrophoneDELAY.RmrLabel == ((CTIMP017MicrophoneDELAY)other)._TIMP017MicrophoneDELAY.RmrLabel &&
				this._TIMP017MicrophoneDELAY.RmrType == ((CTIMP017MicrophoneDELAY)other)._TIMP017MicrophoneDELAY.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			Boolean retValue = IsValidTIMP017MicrophoneDELAY_DELAY_ENABLE(_TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE) ||
				IsValidTIMP017MicrophoneDELAY_DELAY_VALUE(_TIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE) ||
				IsValidID(_TIMP017MicrophoneDELAY.ID) ||
				IsValidRmrLabel(_TIMP017MicrophoneDELAY.RmrLabel) ||
				IsValidRmrType(_TIMP017MicrophoneDELAY.RmrType);
			return retValue;
		}

		// Returns the IXDEZO string corresponding to this property and its current
		// values. This is the string usually sent by TouchOSC based remotes.
		// The first call only takes the current object as parameter.
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 4 this builds the prefix "13,4,", which produces two lines: "13,4,13,1,…" and
			// "13,4,13,2,…".
			string parameterPrefix = string.Format("{0},{1},", (ushort) 13, this.ID);
			GetEPAConfigString(parameterPrefix, ref configString);
		}

		// The following call adds subblock parameters
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 13, ((ushort) (CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE_ParameterNumber)), TIMP017MicrophoneDELAY_DELAY_ENABLE);
			// The delay uses invariant decimal formatting, so a value of 2.5
			// prints as "2.5".
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort) 13, ((ushort) (CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE_ParameterNumber)), TIMP017MicrophoneDELAY_DELAY_VALUE);
		}

		// This call adds the subblock number only, used to return an offline value to 0 for example.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending, for example "13,4".
			configString = string.Format("{0},{1}", (ushort) 13, this.ID);
		}

		// Returns the IXDEZO string corresponding to this property and its current
		// values. This is the string usually sent by TouchOSC based remotes.
		// The argument passed as reference is the concatenated string to add to.
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Any other subblock or parameter number leaves the result empty.
			macrostring = string.Empty;
			string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 13)
			{
				if (parameterNumber == CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE_ParameterNumber)
					macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneDELAY_DELAY_ENABLE);
				else if (parameterNumber == CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE_ParameterNumber)
					macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneDELAY_DELAY_VALUE);
			}
		}

		// Returns payload length possible.
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Widths 3 + 6 + 0 give a payload length of "9".
			uint length = CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize
				+ CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE_MaxParameterSize
				+ CTIMP017MicrophoneDELAY.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}


		// Returns the formatted command payload string of the existing values
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is written first in 3 characters, then the delay in 6.
			// SetEPACommandPayload reads them back in the same order, so this order must not
			// change.
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneDELAY_DELAY_ENABLE, CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize, TIMP017MicrophoneDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneDELAY_DELAY_VALUE, CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE_MaxParameterSize, TIMP017MicrophoneDELAY_DELAY_VALUE.ToString().Length);
		}

		// Set the values from a formatted IXDEZO read string payload
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			// position advances past each field, so the delay field starts right after the
			// 3-character enable field.
			this.TIMP017MicrophoneDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_ENABLE_MaxParameterSize));
			// The parsed delay goes through the setter, so a value that is not on a 0.5 ms step is
			// dropped without error.
			this.TIMP017MicrophoneDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref position, CTIMP017MicrophoneDELAY.TIMP017MicrophoneDELAY_DELAY_VALUE_MaxParameterSize);
		}

		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}

		// Check if value is valid
		protected bool IsValidTIMP017MicrophoneDELAY_DELAY_ENABLE(Byte timp017microphonedelay_delay_enable)
		{
			bool retValue = true;
			// Accepted values are 0, 1 and 2. The modulo-1 test never rejects a byte.
			if ((timp017microphonedelay_delay_enable < 0) || (timp017microphonedelay_delay_enable > 2))
				retValue = false;
			else if ((timp017microphonedelay_delay_enable % 1 != 0) && (timp017microphonedelay_delay_enable != 2))
				retValue = false;
			return retValue;
		}

		// Check if value is valid
		protected bool IsValidTIMP017MicrophoneDELAY_DELAY_VALUE(Decimal timp017microphonedelay_delay_value)
		{
			bool retValue = true;
			// The value is scaled to microseconds, so 2.5 ms becomes 2500, which must lie within 0
			// to 10000. Convert.ToInt64 rounds, so 0.0004 becomes 0 and passes.
			if ((System.Convert.ToInt64(timp017microphonedelay_delay_value*1000) < System.Convert.ToInt64(0.000m)) || (System.Convert.ToInt64(timp017microphonedelay_delay_value*1000) > System.Convert.ToInt64(10000.000m)))
				retValue = false;
			else if ((System.Convert.ToInt64(timp017microphonedelay_delay_value*1000) % System.Convert.ToInt64(500.000m) != 0) && (timp017microphonedelay_delay_value != 10.000m))
				retValue = false;
			return retValue;
		}

		// Check if value is valid
		protected bool IsValidID(UInt32 id)
		{
			bool retValue = true;
			// The range 0 to 4294967040 is enforced. The modulo-1 test never rejects an integer.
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
			// Null is rejected, so the stored label is never null once set through the setter. The
			// empty string is allowed.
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
		/// <summary>
		/// Checks the suppression flag again, so the gate also applies to callers outside the
		/// setters.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion
	}
}
