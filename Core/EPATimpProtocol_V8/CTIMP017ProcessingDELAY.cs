/*
 * Holds one settings record with an enable flag and a delay value, plus an ID and two free
 * strings, and turns the two numeric values into EPA protocol text. All values live in one private
 * packed struct. Each public setter clamps the input, checks it with the matching IsValid method,
 * writes it only if it passes, and then raises PropertyChanged. GetEPAConfigString,
 * GetEPAMacroString and GetEPACommandPayload read the values back through the properties.
 * SetEPACommandPayload parses them from a payload in the same order. _SendNotification is shared
 * by all setters, and SetSendNotification switches their events on or off.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017ProcessingDELAY : System.ComponentModel.INotifyPropertyChanged
	{    		
		
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]   		
		private struct STIMP017ProcessingDELAY
		{     
  		    public byte TIMP017ProcessingDELAY_DELAY_ENABLE;
		    public decimal TIMP017ProcessingDELAY_DELAY_VALUE;
		    public uint ID;
		    public string RmrLabel;
  		    public string RmrType;
		}

		#region DataMembers
		/// <summary>
		/// Backing store for every property. Equals compares these fields directly instead of going
		/// through the getters.
		/// </summary>
		private STIMP017ProcessingDELAY _TIMP017ProcessingDELAY;
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Starts true. It is checked in every setter and again in OnPropertyChanged, so a false
		/// value silences every change event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors
		public CTIMP017ProcessingDELAY()
		{
			//Default values
			_TIMP017ProcessingDELAY.RmrLabel = string.Empty;
			_TIMP017ProcessingDELAY.RmrType = string.Empty;
			// This is a virtual call from the constructor, so an override in a derived class runs
			// before that class's constructor body.
			SetDefaultValues();
		}

		public CTIMP017ProcessingDELAY(CTIMP017ProcessingDELAY timp017processingdelay)
			:this()
		{
            // this() has already applied the defaults. Copying through the setters re-clamps and
            // re-validates each value. A null argument throws when SetValues reads from it.
            SetValues(timp017processingdelay);
		}

		~CTIMP017ProcessingDELAY() { }

		#endregion

		#region Properties

		public byte TIMP017ProcessingDELAY_DELAY_ENABLE
		{
			get
			{
				return _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE;
			}
			set
			{
				// PropertyChanged is raised even when the value is unchanged or rejected. Example:
				// setting 5 clamps to 2 and stores 2.
				if (value != _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE)
				{
					byte validValue = value;
					if(validValue > 2) validValue = 2;
					if(validValue < 0) validValue = 0;
					if (IsValidTIMP017ProcessingDELAY_DELAY_ENABLE(validValue)) _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingDELAY_DELAY_ENABLE");
			}
		}

		public decimal TIMP017ProcessingDELAY_DELAY_VALUE
		{
			get
			{
				return _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE;
			}
			set
			{
				// Out-of-range input is clamped first, so 300 becomes 250. In-range input that
				// fails the 0.5-step check, such as 12.3, leaves the old value in place, but the
				// event still fires.
				if (value != _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE)
				{
					decimal validValue = value;
					if(validValue > 250.000M) validValue = 250.000M;
					if(validValue < 0.000M) validValue = 0.000M;
					if (IsValidTIMP017ProcessingDELAY_DELAY_VALUE(validValue)) _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE = validValue;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingDELAY_DELAY_VALUE");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017ProcessingDELAY.ID;
			}
			set
			{
				// Values above 4294967040 are clamped to it. For example, uint.MaxValue is stored
				// as 4294967040.
				if (value != _TIMP017ProcessingDELAY.ID)
				{
					uint validValue = value;
					if(validValue > 4294967040) validValue = 4294967040;
					if(validValue < 0) validValue = 0;
					if (IsValidID(validValue)) _TIMP017ProcessingDELAY.ID = validValue;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingDELAY.RmrLabel;
			}
			set
			{
				// No clamping is done here. Null, or text longer than 255 characters, is rejected
				// and the old value is kept.
				if (value != _TIMP017ProcessingDELAY.RmrLabel)
				{
				string validValue = value;
					if (IsValidRmrLabel(validValue)) _TIMP017ProcessingDELAY.RmrLabel = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017ProcessingDELAY.RmrType;
			}
			set
			{
				if (value != _TIMP017ProcessingDELAY.RmrType)
				{
				string validValue = value;
					if (IsValidRmrType(validValue)) _TIMP017ProcessingDELAY.RmrType = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		#endregion

		#region Getters
		/// <summary>
		/// Static layout data for each property: its parameter number in sub-block 2, its maximum
		/// width in the payload, and its property ID. The parameter numbers 1 and 2 match the
		/// constants used in the config and macro methods.
		/// </summary>
		public static uint TIMP017ProcessingDELAY_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}

		public static uint TIMP017ProcessingDELAY_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP017ProcessingDELAY_DELAY_ENABLE_PropertyID
		{
			get
			{
				return 983u;
			}
		}

		public static uint TIMP017ProcessingDELAY_DELAY_VALUE_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}

		public static uint TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}

		public static uint TIMP017ProcessingDELAY_DELAY_VALUE_PropertyID
		{
			get
			{
				return 984u;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}

		#endregion
		/// <summary>
		/// Each assignment goes through its setter, so with notifications on, a reset raises five
		/// PropertyChanged events.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017ProcessingDELAY_DELAY_ENABLE = 0;
			TIMP017ProcessingDELAY_DELAY_VALUE = 0.0M;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Copies in a fixed order through the setters, so the source's values are validated again
		/// rather than copied raw.
		/// </summary>
		public void SetValues(CTIMP017ProcessingDELAY timp017processingdelay)
		{
			TIMP017ProcessingDELAY_DELAY_ENABLE = timp017processingdelay.TIMP017ProcessingDELAY_DELAY_ENABLE;
			TIMP017ProcessingDELAY_DELAY_VALUE = timp017processingdelay.TIMP017ProcessingDELAY_DELAY_VALUE;
			ID = timp017processingdelay.ID;
			RmrLabel = timp017processingdelay.RmrLabel;
			RmrType = timp017processingdelay.RmrType;
		}
		
		#region Object Overrides
		/// <summary>
		/// Returns false for null or for any other type. The strings are compared by value with
		/// ordinal ==.
		/// </summary>
		public override bool Equals(object other)
		{
            if (other is CTIMP017ProcessingDELAY)
            {
				return (_TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE && _TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE && _TIMP017ProcessingDELAY.ID == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.ID && _TIMP017ProcessingDELAY.RmrLabel == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.RmrLabel && _TIMP017ProcessingDELAY.RmrType == ((CTIMP017ProcessingDELAY)other)._TIMP017ProcessingDELAY.RmrType);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return(base.GetHashCode());
		}
		#endregion
						
		#region Validation methods

        public virtual bool IsValid()
        {
			return IsValidTIMP017ProcessingDELAY_DELAY_ENABLE(_TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_ENABLE) || IsValidTIMP017ProcessingDELAY_DELAY_VALUE(_TIMP017ProcessingDELAY.TIMP017ProcessingDELAY_DELAY_VALUE) || IsValidID(_TIMP017ProcessingDELAY.ID) || IsValidRmrLabel(_TIMP017ProcessingDELAY.RmrLabel) || IsValidRmrType(_TIMP017ProcessingDELAY.RmrType) ? true : false;
		}
        #endregion
		#region EPA stuff
		public virtual void GetEPAConfigString(ref string configString)
		{
            // Builds the prefix "2,<ID>,". Example: ID 7, enable 1 and value 12.5 append
            // "2,7,2,1,1\r\n2,7,2,2,12.5\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so the caller's string keeps growing. The decimal is
			// formatted with the current culture.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 1, TIMP017ProcessingDELAY_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, 2, TIMP017ProcessingDELAY_DELAY_VALUE);
		}

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			configString = string.Format("{0},{1}", (ushort)2, ID);
        }

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 2, or any parameter other than 1 or 2,
			// returns an empty string.
			macrostring = string.Empty;
			switch (subBlockNumber)
			{
				case 2:
					switch (parameterNumber)
					{
						case 1: macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingDELAY_DELAY_ENABLE); break;
						case 2: macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingDELAY_DELAY_VALUE); break;
						default: break;
					}
					break;
				default: break;
			}
		}

		//This should return the max bytes of all subblocks parameters that have a value.
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{//getMaxSize
			// Sums the maximum widths, 3 + 7 + 0 = 10, giving "10".
			uint payloadSize = TIMP017ProcessingDELAY_DELAY_ENABLE_MaxParameterSize +
						TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize +
						ID_MaxParameterSize +
						0;
			payloadLength = string.Format("{0}", payloadSize);
		}

        //Normally for Command, not Parameter data
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The enable flag must be written before the delay value because SetEPACommandPayload
			// reads the fields in this order. Each call receives the field's maximum width and the
			// length of the value's current text.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingDELAY_DELAY_ENABLE, TIMP017ProcessingDELAY_DELAY_ENABLE_MaxParameterSize, TIMP017ProcessingDELAY_DELAY_ENABLE.ToString().Length);// 0
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingDELAY_DELAY_VALUE, TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize, TIMP017ProcessingDELAY_DELAY_VALUE.ToString().Length);// 1
        }

        //Normally for Command, not Parameter data
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index is passed by ref to each read so that the second read can continue from
            // where the first ended.
            int payloadIndex = 0;
            // Convert.ToByte throws OverflowException if the parsed number is outside 0–255. A
            // value it accepts still passes through the setter's clamp to 0–2.
            TIMP017ProcessingDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingDELAY_DELAY_ENABLE_MaxParameterSize));// 0
            TIMP017ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingDELAY_DELAY_VALUE_MaxParameterSize);// 1
		}

		protected bool IsValidTIMP017ProcessingDELAY_DELAY_ENABLE(byte timp017processingdelay_delay_enable)
		{
			bool valid = true;
			// Allowed values are 0, 1 and 2.
			if(timp017processingdelay_delay_enable < 0 || timp017processingdelay_delay_enable > 2) valid = false;
			else if(timp017processingdelay_delay_enable % 1 != 0 && timp017processingdelay_delay_enable != 2) valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingDELAY_DELAY_VALUE(decimal timp017processingdelay_delay_value)
		{
			bool valid = true;
			// Checks the value in thousandths. 12.5 gives 12500, which divides evenly by 500 and
			// is valid. 12.3 gives 12300, which leaves 300 and is invalid. 250 is allowed
			// explicitly.
			if(Convert.ToInt64(timp017processingdelay_delay_value * 1000) < Convert.ToInt64(0.000M) || Convert.ToInt64(timp017processingdelay_delay_value * 1000) > Convert.ToInt64(250000.000M)) valid = false;
			else if(Convert.ToInt64(timp017processingdelay_delay_value * 1000) % Convert.ToInt64(500.000M) != 0 && timp017processingdelay_delay_value != 250.000M) valid = false;
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Accepts 0 through 4294967040, the same limit the ID setter clamps to.
			if(id < 0 || id > 4294967040) valid = false;
			else if(id % 1 != 0 && id != 4294967040) valid = false;
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// An empty string is valid. Null or more than 255 characters is not.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
			return valid;
		}
		#endregion
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// _SendNotification is checked here as well, so direct calls to this method are silenced
		/// too.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(name));
		}		
		
		/// <summary>
		/// Calling it with no argument turns notifications back on. Passing false stops events from
		/// every setter until it is called again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

	}
}
