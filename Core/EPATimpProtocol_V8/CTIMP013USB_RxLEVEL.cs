/*
 * Keeps a gain, a mute value, maximum and minimum gains and a label, plus an ID and two more
 * strings, in a private struct and exposes them as properties that clamp, validate and raise
 * PropertyChanged. Each setter clamps numeric input to a fixed range and stores it only if the
 * matching IsValid check passes. It then raises a change notification unless
 * SetSendNotification(false) was called. The static ParameterNumber and MaxParameterSize values
 * drive the text forms: config lines, macro strings, a payload length and a fixed-width command
 * payload that SetEPACommandPayload reads back in the same order. SetDefaultValues and SetValues
 * go through the setters, so defaults and copies obey the same rules.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013USB_RxLEVEL : INotifyPropertyChanged
	{

    #region <|| Class Definition ||>

    /// <summary>
    /// Private backing store for every property value; the rest of the class reads and writes its
    /// fields directly only in the getters, Equals and IsValid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013USB_RxLEVEL
		{
			public decimal TIMP013USB_RxLEVEL_LEVEL_GAIN;
			public byte TIMP013USB_RxLEVEL_LEVEL_MUTE;
			public decimal TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN;
			public string TIMP013USB_RxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		#region <|| Variables ||>

		/// <summary>
		/// Single instance of the backing struct; as a value-type field it starts with zero numbers
		/// and null strings until the constructor fills it.
		/// </summary>
		private STIMP013USB_RxLEVEL _TIMP013USB_RxLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged, so clearing it through
		/// SetSendNotification suppresses every PropertyChanged event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region <|| Constructors ||>

		public CTIMP013USB_RxLEVEL()
		{
			// The strings start out null in the struct, so these assignments make the string
			// getters return empty text even if an override of the virtual SetDefaultValues leaves
			// them untouched.
			_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013USB_RxLEVEL.RmrLabel = string.Empty;
			_TIMP013USB_RxLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the parameterless constructor first, so defaults are applied before the copy, and
		/// then copies through the setters, which validate again and raise notifications; a null
		/// argument throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP013USB_RxLEVEL(CTIMP013USB_RxLEVEL timp013usb_rxlevel) : this()
		{
			SetValues(timp013usb_rxlevel);
		}
		~CTIMP013USB_RxLEVEL()
		{
		}
		#endregion

		#region <|| Public Properties ||>

		public decimal TIMP013USB_RxLEVEL_LEVEL_GAIN
		{
			get { return _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN; }
			// The notification below fires on every assignment, even when the value is unchanged
			// or is rejected by the validator.
			set {
				if (value != _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN)
				{
					decimal tmp = value;
					// Out-of-range input is clamped rather than rejected: 25 becomes 20 and -80
					// becomes -65, and both are then stored.
					if (tmp > 20) {
						tmp = 20;
					}
					if (tmp < -65) {
						tmp = -65;
					}
								// After clamping, only the 0.5 step can still fail: 3.2 gives
								// 3200, which is a multiple of 500, and is stored; 3.25 gives 3250
								// and is dropped, keeping the old value.
								if (IsValidTIMP013USB_RxLEVEL_LEVEL_GAIN(tmp))
					{
						_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013USB_RxLEVEL_LEVEL_GAIN");
				}
			}
		}
		public byte TIMP013USB_RxLEVEL_LEVEL_MUTE
		{
			get { return _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE; }
			set {
				if (value != _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE)
				{
					byte tmp = value;
					// Values above 2 are clamped to 2, so assigning 5 stores 2; a byte can never
					// be negative, so the lower clamp never changes anything.
					if (tmp > 2) {
						tmp = 2;
					}
					if (tmp < 0) {
						tmp = 0;
					}
								if (IsValidTIMP013USB_RxLEVEL_LEVEL_MUTE(tmp))
					{
						_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013USB_RxLEVEL_LEVEL_MUTE");
				}
			}
		}
		public decimal TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN; }
			set {
				// Uses the same -65 to 20 clamp and 0.5 step rule as the gain setter.
				if (value != _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN)
				{
					decimal tmp = value;
					if (tmp > 20) {
						tmp = 20;
					}
					if (tmp < -65) {
						tmp = -65;
					}
								if (IsValidTIMP013USB_RxLEVEL_LEVEL_MAX_GAIN(tmp))
					{
						_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		public decimal TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN; }
			set {
				// Uses the same -65 to 20 clamp and 0.5 step rule as the gain setter.
				if (value != _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN)
				{
					decimal tmp = value;
					if (tmp > 20) {
						tmp = 20;
					}
					if (tmp < -65) {
						tmp = -65;
					}
								if (IsValidTIMP013USB_RxLEVEL_LEVEL_MIN_GAIN(tmp))
					{
						_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		public string TIMP013USB_RxLEVEL_LEVEL_LABEL
		{
			get { return _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL; }
			set {
				if (value != _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL)
				{
					string tmp = value;
								// Null or a label longer than 129 characters is silently ignored
								// and the previous label is kept.
								if (IsValidTIMP013USB_RxLEVEL_LEVEL_LABEL(tmp))
					{
						_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013USB_RxLEVEL_LEVEL_LABEL");
				}
			}
		}
    public uint ID
    {
      get { return _TIMP013USB_RxLEVEL.ID; }
      set
      {
        if (value != _TIMP013USB_RxLEVEL.ID)
        {
          uint tmp = value;
          // Caps the ID, so assigning 4294967295 stores 4294967040.
          if (tmp > 4294967040) {
            tmp = 4294967040;
          }
          if (tmp < 0) {
            tmp = 0;
          }
          if (IsValidID(tmp))
          {
            _TIMP013USB_RxLEVEL.ID = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }
    public string RmrLabel
    {
      get { return _TIMP013USB_RxLEVEL.RmrLabel; }
      set
      {
        if (value != _TIMP013USB_RxLEVEL.RmrLabel)
        {
          string tmp = value;
          // Null or a string longer than 255 characters is silently ignored.
          if (IsValidRmrLabel(tmp))
          {
            _TIMP013USB_RxLEVEL.RmrLabel = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }
    public string RmrType
    {
      get { return _TIMP013USB_RxLEVEL.RmrType; }
      set
      {
        if (value != _TIMP013USB_RxLEVEL.RmrType)
        {
          string tmp = value;
          if (IsValidRmrType(tmp))
          {
            _TIMP013USB_RxLEVEL.RmrType = tmp;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
		#endregion

        #region <|| Public Constants/Static Properties ||>

        /// <summary>
        /// ParameterNumber values identify each field in config lines and in the macro switch;
        /// MaxParameterSize values are the fixed widths used in the command payload and summed in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP013USB_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
          get { return 1; }
        }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize
          {
			     get {return 7;}
          }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_GAIN_PropertyID
          {
			     get {return 1668;}
          }
        public static uint TIMP013USB_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
          get { return 2; }
        }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize
          {
			     get {return 3;}
          }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MUTE_PropertyID
          {
			     get {return 1669;}
          }
        public static uint TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
          get { return 5; }
        }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
          {
			     get {return 6;}
          }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
          {
			     get {return 1670;}
          }
        public static uint TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
          get { return 6; }
        }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
          {
			     get {return 6;}
          }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
          {
			     get {return 1671;}
          }
        public static uint TIMP013USB_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
          get { return 7; }
        }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize
          {
			     get {return 129;}
          }
			    public static uint TIMP013USB_RxLEVEL_LEVEL_LABEL_PropertyID
          {
			     get {return 1672;}
          }
        /// <summary>
        /// The ID and the two strings that follow it have parameter number and size 0, so they take
        /// no space in the payload; only ID is added into the payload length, and as 0.
        /// </summary>
        public static uint ID_ParameterNumber
        {
          get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
          get { return 0; }
        }
		    public static uint ID_PropertyID
        {
          get { return 5480; }
        }
		public static uint RmrLabel_ParameterNumber
        {
          get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
          get { return 0; }
        }
		    public static uint RmrLabel_PropertyID
        {
          get { return 65538; }
        }
		public static uint RmrType_ParameterNumber
        {
          get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
          get { return 0; }
        }
		    public static uint RmrType_PropertyID
        {
          get { return 65539; }
        }
        #endregion

        #region <|| Public Methods ||>
        /// <summary>
        /// Assigns through the setters, so each default is checked, and PropertyChanged is raised
        /// once per property while notifications are on; the maximum and minimum defaults equal the
        /// clamp bounds 20 and -65.
        /// </summary>
        public virtual void SetDefaultValues()
		{
      TIMP013USB_RxLEVEL_LEVEL_GAIN = (decimal)0.0;
			TIMP013USB_RxLEVEL_LEVEL_MUTE = 0;
			TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;
			TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;
			TIMP013USB_RxLEVEL_LEVEL_LABEL = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
		}
		/// <summary>
		/// Copies through the public setters rather than copying the struct, so values are clamped
		/// and validated again and each copy raises a notification.
		/// </summary>
		public void SetValues(CTIMP013USB_RxLEVEL timp013usb_rxlevel)
		{
			TIMP013USB_RxLEVEL_LEVEL_GAIN = timp013usb_rxlevel.TIMP013USB_RxLEVEL_LEVEL_GAIN;
			TIMP013USB_RxLEVEL_LEVEL_MUTE = timp013usb_rxlevel.TIMP013USB_RxLEVEL_LEVEL_MUTE;
			TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN = timp013usb_rxlevel.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN;
			TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN = timp013usb_rxlevel.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN;
			TIMP013USB_RxLEVEL_LEVEL_LABEL = timp013usb_rxlevel.TIMP013USB_RxLEVEL_LEVEL_LABEL;
      ID = timp013usb_rxlevel.ID;
      RmrLabel = timp013usb_rxlevel.RmrLabel;
      RmrType = timp013usb_rxlevel.RmrType;
		}
        #endregion

        #region <|| Public Methods Inherited ||>

        public override bool Equals(object other)
        {
            // Compares every stored field; the strings use C#'s value equality, so two separately
            // built instances with the same text compare equal.
            return other is CTIMP013USB_RxLEVEL &&
            _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN &&
            _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE &&
            _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN &&
            _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN &&
            _TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL &&
            _TIMP013USB_RxLEVEL.ID == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.ID &&
            _TIMP013USB_RxLEVEL.RmrLabel == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.RmrLabel &&
            _TIMP013USB_RxLEVEL.RmrType == ((CTIMP013USB_RxLEVEL)other)._TIMP013USB_RxLEVEL.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region <|| Public Methods Cross Version Support ||>

        public virtual bool IsValid()
		{
			// Returns true as soon as any single field passes its check, because the checks are
			// joined with OR.
			return 
				IsValidTIMP013USB_RxLEVEL_LEVEL_GAIN(_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN) ||
				IsValidTIMP013USB_RxLEVEL_LEVEL_MUTE(_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE) ||
				IsValidTIMP013USB_RxLEVEL_LEVEL_MAX_GAIN(_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP013USB_RxLEVEL_LEVEL_MIN_GAIN(_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP013USB_RxLEVEL_LEVEL_LABEL(_TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL) ||
        IsValidID(_TIMP013USB_RxLEVEL.ID) ||
        IsValidRmrLabel(_TIMP013USB_RxLEVEL.RmrLabel) ||
        IsValidRmrType(_TIMP013USB_RxLEVEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "1,<ID>," that the overload puts in front of each line; with ID 7
			// every line starts with "1,7,".
			string subconfig = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(subconfig, ref configString);
		}

		/// <summary>
		/// Appends one line per field, ending each with CRLF; with the prefix "1,7," and a gain of
		/// -3.5 the first line is "1,7,1,1,-3.5". The ID and the two Rmr strings are not written,
		/// and the decimals are formatted with the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013USB_RxLEVEL_LEVEL_GAIN_ParameterNumber, TIMP013USB_RxLEVEL_LEVEL_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013USB_RxLEVEL_LEVEL_MUTE_ParameterNumber, TIMP013USB_RxLEVEL_LEVEL_MUTE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP013USB_RxLEVEL_LEVEL_LABEL_ParameterNumber, TIMP013USB_RxLEVEL_LEVEL_LABEL);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the ref argument instead of appending to it; with ID 7 the result is
			// "1,7".
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 1, or any parameter number outside 1, 2,
			// 5, 6 and 7, returns an empty string.
			macrostring = string.Empty;
			string macropadding = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1:
					switch (parameterNumber)
					{
                    case 1:
                        // Produces "<prefix>,<value>"; for example, prefix "P" with a gain of -3.5
                        // gives "P,-3.5".
                        macrostring = string.Format("{0},{1}", prefix, TIMP013USB_RxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013USB_RxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013USB_RxLEVEL_LEVEL_LABEL);
                        break;
					}
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the text "151".
			uint length = 				TIMP013USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize +

				TIMP013USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize +

				TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +

				TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +

				TIMP013USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize +

				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Numbers are written at their fixed widths in the same order SetEPACommandPayload reads
		/// them. The label is padded with NUL characters to its fixed width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to whatever the caller passed in; the third argument is the length of the
			// value's current-culture text, so -3.5 passes 4.
			payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_RxLEVEL_LEVEL_GAIN, TIMP013USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, string.Format("{0}",TIMP013USB_RxLEVEL_LEVEL_GAIN).Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_RxLEVEL_LEVEL_MUTE, TIMP013USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, string.Format("{0}",TIMP013USB_RxLEVEL_LEVEL_MUTE).Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN, TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, string.Format("{0}",TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN).Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN, TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, string.Format("{0}",TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN).Length);
			// PadRight only pads and never truncates, but the label setter refuses anything over
			// 129 characters, so this part is always exactly 129 characters long.
			payload = payload + TIMP013USB_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP013USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize, (char)0x00);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The helper moves this offset forward through the ref argument after each read, so
			// the reads must stay in the same order and use the same widths as
			// GetEPACommandPayload.
			int offset = 0;
            // Parsed values go through the setters, so an out-of-range value is clamped and an
            // off-step one leaves the previous value in place.
            TIMP013USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws if the parsed number lies outside the byte range; values 3 to
            // 255 pass here and are then clamped to 2 by the setter.
            TIMP013USB_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Throws ArgumentOutOfRangeException when fewer than 129 characters remain; Trim
            // strips the NUL padding from both ends of the label.
            TIMP013USB_RxLEVEL_LEVEL_LABEL = payload.Substring(offset, 129).Trim((char)0x00);
			offset = offset + 129;
		}
        /// <summary>
        /// Defaults to true, so calling it without an argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		#endregion

		#region <|| Protected Methods ||>

		protected bool IsValidTIMP013USB_RxLEVEL_LEVEL_GAIN(decimal timp013usb_rxlevel_level_gain)
		{
			bool valid = true;
			// Scales to thousandths so the step test runs on integers; Convert.ToInt64 rounds the
			// scaled value first, so 3.2004 becomes 3200 and passes even though it is not a
			// multiple of 0.5.
			if (Convert.ToInt64(timp013usb_rxlevel_level_gain * 1000) < Convert.ToInt64((decimal)-65000) || Convert.ToInt64(timp013usb_rxlevel_level_gain * 1000) > Convert.ToInt64((decimal)20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp013usb_rxlevel_level_gain * 1000) % Convert.ToInt64((decimal)500) != 0 && timp013usb_rxlevel_level_gain != 20)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP013USB_RxLEVEL_LEVEL_MUTE(byte timp013usb_rxlevel_level_mute)
		{
			bool valid = true;
			// Only the upper bound can fail for a byte, so 0, 1 and 2 pass, and the remainder test
			// below never rejects anything.
			if ((timp013usb_rxlevel_level_mute < 0) || (timp013usb_rxlevel_level_mute > 2))
			{
				valid = false;
			}
			else if (timp013usb_rxlevel_level_mute % 1 != 0 && timp013usb_rxlevel_level_mute != 2)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP013USB_RxLEVEL_LEVEL_MAX_GAIN(decimal timp013usb_rxlevel_level_max_gain)
		{
			bool valid = true;
			if (Convert.ToInt64(timp013usb_rxlevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65000) || Convert.ToInt64(timp013usb_rxlevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp013usb_rxlevel_level_max_gain * 1000) % Convert.ToInt64((decimal)500) != 0 && timp013usb_rxlevel_level_max_gain != 20)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP013USB_RxLEVEL_LEVEL_MIN_GAIN(decimal timp013usb_rxlevel_level_min_gain)
		{
			bool valid = true;
			if (Convert.ToInt64(timp013usb_rxlevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65000) || Convert.ToInt64(timp013usb_rxlevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp013usb_rxlevel_level_min_gain * 1000) % Convert.ToInt64((decimal)500) != 0 && timp013usb_rxlevel_level_min_gain != 20)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP013USB_RxLEVEL_LEVEL_LABEL(string timp013usb_rxlevel_level_label)
		{
			bool valid = true;
			// Accepts any non-null string of up to 129 characters, including the empty string.
			if (timp013usb_rxlevel_level_label == null || timp013usb_rxlevel_level_label.Length < 0L || timp013usb_rxlevel_level_label.Length > 129L)
			{
				valid = false;
			}
			return valid;
		}
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      // Only the upper bound can fail for a uint, so every value up to 4294967040 passes.
      if ((id < 0) || (id > 4294967040))
      {
        valid = false;
      }
      else if (id % 1 != 0 && id != 4294967040)
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      // Accepts any non-null string of up to 255 characters, including the empty string.
      if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
      {
        valid = false;
      }
      return valid;
    }
		#endregion

		#region <|| Events ||>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again in addition to the setters, so a subclass calling this directly is
		/// still silenced, and does nothing when no handler is attached.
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
