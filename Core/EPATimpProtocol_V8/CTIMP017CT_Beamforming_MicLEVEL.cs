/*
 * Holds a gain, a mute state, upper and lower gain values, a label, an ID and two free text
 * fields, and converts them to and from the text forms used for device configuration. Every write
 * goes through a property setter that clamps numbers to their range, runs the matching validity
 * check, stores only values that pass, and then raises PropertyChanged unless notifications are
 * switched off. SetDefaultValues, SetValues and SetEPACommandPayload all assign through these
 * setters, so defaults, copies and parsed payloads get the same clamping and checks.
 * GetEPACommandPayload and SetEPACommandPayload must walk the five parameters in the same order
 * and with the same widths.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Each public property wraps one field of the private struct; the static members give the
    /// per-parameter numbers, payload widths and IDs that the string builders and the payload
    /// reader rely on.
    /// </summary>
    public class CTIMP017CT_Beamforming_MicLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all eight property values, held inline as one value-type field; Equals
        /// compares these fields directly rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_MicLEVEL
        {
            public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN;
            public byte TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE;
            public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        STIMP017CT_Beamforming_MicLEVEL _TIMP017CT_Beamforming_MicLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise any event; it is changed
        /// through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are set to empty before SetDefaultValues runs, so no string field starts as
        /// null, and the later "" assignments then match and leave them as they are.
        /// SetDefaultValues is virtual, so an override in a derived class runs here, before that
        /// class's own constructor body.
        /// </summary>
        public CTIMP017CT_Beamforming_MicLEVEL()
        {
            _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL = System.String.Empty;
            _TIMP017CT_Beamforming_MicLEVEL.RmrLabel = System.String.Empty;
            _TIMP017CT_Beamforming_MicLEVEL.RmrType = System.String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from the defaults via this(), then copies the source through the setters, so
        /// copied values are clamped and checked again. A null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP017CT_Beamforming_MicLEVEL(CTIMP017CT_Beamforming_MicLEVEL timp017ct_beamforming_miclevel) : this()
        {
            SetValues(timp017ct_beamforming_miclevel);
        }
        ~CTIMP017CT_Beamforming_MicLEVEL()
        {
        }

        public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN; }
            // Writing the current value skips clamping and storage but still raises
            // PropertyChanged when notifications are on; every setter below behaves the same way.
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN)
                {
                    decimal proposedValue = value;

					// These bounds work out to 20 and -65. Example: 25 is clamped to 20 before
					// validation, and -70 is clamped to -65.
					if (proposedValue > 20000 * (decimal)(1.0/1000.00))
						proposedValue = 20000 * (decimal)(1.0/1000.00);
					if (proposedValue < -65000 * (decimal)(1.0/1000.00))
						proposedValue = -65000 * (decimal)(1.0/1000.00);

					// After clamping, only the half-step rule can fail. Example: 3.3 becomes 3300
					// thousandths, which is not a multiple of 500, so the stored gain stays as it
					// was and no error is reported.
					if (IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN(proposedValue))
					{
						_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN = proposedValue;
					}
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN");
                }
            }
        }

        public byte TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE)
                {
                    byte proposedValue = value;

					// Values above 2 are clamped to 2, so an incoming 5 is stored as 2.
					if (proposedValue > 2)
						proposedValue = 2;
					if (proposedValue < 0)
						proposedValue = 0;

					if (IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE(proposedValue))
					{
						_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE = proposedValue;
					}
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal proposedValue = value;

					// Uses the same clamping and half-step rule as the gain: a range of -65 to 20
					// in steps of 0.5.
					if (proposedValue > 20000 * (decimal)(1.0/1000.00))
						proposedValue = 20000 * (decimal)(1.0/1000.00);
					if (proposedValue < -65000 * (decimal)(1.0/1000.00))
						proposedValue = -65000 * (decimal)(1.0/1000.00);

					if (IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(proposedValue))
					{
						_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = proposedValue;
					}
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal proposedValue = value;

					// This value is checked only against the fixed -65 to 20 range, not against
					// MAX_GAIN, so each bound is validated on its own.
					if (proposedValue > 20000 * (decimal)(1.0/1000.00))
						proposedValue = 20000 * (decimal)(1.0/1000.00);
					if (proposedValue < -65000 * (decimal)(1.0/1000.00))
						proposedValue = -65000 * (decimal)(1.0/1000.00);

					if (IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(proposedValue))
					{
						_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = proposedValue;
					}
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public string TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL; }
            set
            {
                // A null value differs from the stored string, reaches the validator and is
                // rejected, so the label keeps its old text; a label over 129 characters is
                // rejected the same way rather than truncated.
                if (value != _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL)
                {
                    String proposedValue = value;

                    if (IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL(proposedValue))
                    {
                        _TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL");
                }
            }
        }

        public UInt32 ID 
        {
            get { return _TIMP017CT_Beamforming_MicLEVEL.ID; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.ID)
                {
                    UInt32 proposedValue = value;

					// Values above 4294967040 are clamped to it; the ID is written into the config
					// string prefixes but not into the command payload.
					if (proposedValue > 4294967040)
						proposedValue = 4294967040;
					if (proposedValue < 0)
						proposedValue = 0;

					if (IsValidID(proposedValue))
					{
						_TIMP017CT_Beamforming_MicLEVEL.ID = proposedValue;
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
            get { return _TIMP017CT_Beamforming_MicLEVEL.RmrLabel; }
            set
            {
                // RmrLabel and RmrType accept up to 255 characters and take part in Equals, but
                // none of the EPA string or payload methods read them.
                if (value != _TIMP017CT_Beamforming_MicLEVEL.RmrLabel)
                {
                    String proposedValue = value;

                    if (IsValidRmrLabel(proposedValue))
                    {
                        _TIMP017CT_Beamforming_MicLEVEL.RmrLabel = proposedValue;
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
            get { return _TIMP017CT_Beamforming_MicLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLEVEL.RmrType)
                {
                    String proposedValue = value;

                    if (IsValidRmrType(proposedValue))
                    {
                        _TIMP017CT_Beamforming_MicLEVEL.RmrType = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 1, 2, 5, 6 and 7 are the same numbers hard-coded in the config
        /// and macro strings; the MaxParameterSize values set the field widths in the command
        /// payload, 8 + 3 + 6 + 6 + 129 characters.
        /// </summary>
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1;  } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID { get { return 3223; } }

        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2;  } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID { get { return 3224; } }

        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5;  } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 3225; } }

        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6;  } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 3226; } }

        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7;  } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        static public uint TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID { get { return 3227; } }

        /// <summary>
        /// ID and the two Rmr fields have parameter number and size 0; the zero size of ID is still
        /// added in GetEPAPayloadLength without changing the total.
        /// </summary>
        static public uint ID_ParameterNumber { get { return 0;  } }
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }

        static public uint RmrLabel_ParameterNumber { get { return 0;  } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }

        static public uint RmrType_ParameterNumber { get { return 0;  } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }


        /// <summary>
        /// The defaults are gain 0, mute 0, max gain 20 and min gain -65 (the upper and lower ends
        /// of the clamping range), empty strings and ID 0. Each goes through its setter, so
        /// PropertyChanged fires once per field when notifications are on and a handler is
        /// attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN = 0 * (decimal)(1.0/10.00);
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE = 0;
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 200 * (decimal)(1.0/10.00);
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -650 * (decimal)(1.0/10.00);
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so each value
        /// is clamped, validated and announced again; because both sides share the same range
        /// rules, a source built through these setters copies unchanged.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicLEVEL timp017ct_beamforming_miclevel)
        {
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN = timp017ct_beamforming_miclevel.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN;
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE = timp017ct_beamforming_miclevel.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE;
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp017ct_beamforming_miclevel.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp017ct_beamforming_miclevel.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
            TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL = timp017ct_beamforming_miclevel.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL;
            ID = timp017ct_beamforming_miclevel.ID;
            RmrLabel = timp017ct_beamforming_miclevel.RmrLabel;
            RmrType = timp017ct_beamforming_miclevel.RmrType;
        }

		
		/// <summary>
		/// True only for another instance of this class whose eight backing values all match;
		/// strings compare by ordinal content and decimals by numeric value, so 20.0 equals 20.000.
		/// </summary>
		public override bool Equals(object other)
		{
            return other is CTIMP017CT_Beamforming_MicLEVEL
&& this._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN
&& this._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE
&& this._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN
&& this._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN
&& this._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL
&& this._TIMP017CT_Beamforming_MicLEVEL.ID == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.ID
&& this._TIMP017CT_Beamforming_MicLEVEL.RmrLabel == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.RmrLabel
&& this._TIMP017CT_Beamforming_MicLEVEL.RmrType == ((CTIMP017CT_Beamforming_MicLEVEL)other)._TIMP017CT_Beamforming_MicLEVEL.RmrType;
			
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN)
|| IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE)
|| IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
|| IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
|| IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP017CT_Beamforming_MicLEVEL.TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL)
|| IsValidID(_TIMP017CT_Beamforming_MicLEVEL.ID)
|| IsValidRmrLabel(_TIMP017CT_Beamforming_MicLEVEL.RmrLabel)
|| IsValidRmrType(_TIMP017CT_Beamforming_MicLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the row prefix "1,&lt;ID&gt;," and hands it to the overload. Example: with ID 7
        /// the prefix is "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString) {
            String configBeginning = String.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to the string rather than replacing it, adding one CRLF-terminated row per
        /// parameter in the order 1, 2, 5, 6, 7. Each row holds the prefix, sub-block 1, the
        /// parameter number and the value. Example: prefix "1,7," and mute 1 give "1,7,1,2,1".
        /// Numbers are formatted with the current culture, so the decimal separator in the gains
        /// depends on it.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString) {
			
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL);
			
        }

        /// <summary>
        /// Overwrites the string with "1,&lt;ID&gt;", with no trailing comma, unlike the config
        /// prefix.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString) {
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }
        /// <summary>
        /// Clears the output first, so a sub-block other than 1, or a parameter number outside 1,
        /// 2, 5, 6 and 7, yields an empty string. Example: prefix "P", sub-block 1, parameter 2 and
        /// mute 1 give "P,1"; the value follows the caller's prefix directly.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            String newPrefix;
            newPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0x1)
            {
                
				switch (parameterNumber)
				{
				
				case 0x1:
					macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN);
					break;
				case 0x2:
					macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE);
					break;
				case 0x5:
					macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
					break;
				case 0x6:
					macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
					break;
				case 0x7:
					macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL);
					break;
				default:
					break;
				}
				
            }//if

        }

        /// <summary>
        /// Sums the fixed widths, 8 + 3 + 6 + 6 + 129 + 0 = 152, and returns the text "152". The
        /// total comes from the static sizes, not the current values, so it does not change with
        /// the data.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthV8;
			payloadLengthV8 = TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
+ TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
+ TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
+ TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
+ TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
+ ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadLengthV8);
        }

        /// <summary>
        /// Appends the five parameters in the order SetEPACommandPayload reads them;
        /// C1Packet.ConvertNumberToString is given each number, its maximum width and the length of
        /// its own text form. Changing the order or a width here needs the same change in the
        /// reader.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN, TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters. The reader takes exactly 129 characters for it and
			// trims NUL characters, so the payload must be padded to that width.
			payload += TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the five parameters in the order GetEPACommandPayload writes them and assigns each
        /// through its setter, so out-of-range values are clamped and values that fail a check
        /// leave the old value in place.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Passed by reference to each number read; the label is cut from wherever it stands
            // after the four numbers.
            int iStart = 0; //iStart is an accumulator

			TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref iStart, TIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a result outside 0 to 255; a result from
			// 3 to 255 is then clamped by the setter to 2.
			TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iStart, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref iStart, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref iStart, TIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
			// Trimming NUL removes the padding the writer adds, and also any NUL at the start of
			// the label.
			TIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(iStart, 129).Trim('\0'); iStart += 129;
        }

        /// <summary>
        /// Defaults to true; switching it off silences all setters and any direct OnPropertyChanged
        /// calls until it is switched on again.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Works in integer thousandths: the value times 1000 goes through Convert.ToInt64, which
        /// rounds to the nearest integer, and the result must lie from -65000 to 20000 and be a
        /// multiple of 500. Example: -12.5 gives -12500, a multiple of 500, so it passes; 0.25
        /// gives 250 and fails.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp017ct_beamforming_miclevel_level_gain)
        {
            bool isValid = true;

                if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_gain * 1000) < Convert.ToInt64(-65000 * (decimal)(1.0/1000.00) * 1000))
|| (Convert.ToInt64(timp017ct_beamforming_miclevel_level_gain * 1000) > Convert.ToInt64(20000 * (decimal)(1.0/1000.00) * 1000)))
					{
			        	isValid = false;
					}
                else if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_gain * 1000) % Convert.ToInt64(500 * (decimal)(1.0/1000.00) * 1000) != 0)
				        && (timp017ct_beamforming_miclevel_level_gain != (20000 * (decimal)(1.0/1000.00))))
				{
					isValid = false;
				}


        	return isValid;
        }

        /// <summary>
        /// Accepts only 0, 1 and 2.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MUTE(byte timp017ct_beamforming_miclevel_level_mute)
        {
            bool isValid = true;

                if ((timp017ct_beamforming_miclevel_level_mute < 0)
|| (timp017ct_beamforming_miclevel_level_mute > 2))
					{
			        	isValid = false;
					}
                else if ((timp017ct_beamforming_miclevel_level_mute % 1 != 0)
				        && (timp017ct_beamforming_miclevel_level_mute != 2))
				{
					isValid = false;
				}


        	return isValid;
        }

        protected bool IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp017ct_beamforming_miclevel_level_max_gain)
        {
            bool isValid = true;

                if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65000 * (decimal)(1.0/1000.00) * 1000))
|| (Convert.ToInt64(timp017ct_beamforming_miclevel_level_max_gain * 1000) > Convert.ToInt64(20000 * (decimal)(1.0/1000.00) * 1000)))
					{
			        	isValid = false;
					}
                else if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_max_gain * 1000) % Convert.ToInt64(500 * (decimal)(1.0/1000.00) * 1000) != 0)
				        && (timp017ct_beamforming_miclevel_level_max_gain != (20000 * (decimal)(1.0/1000.00))))
				{
					isValid = false;
				}


        	return isValid;
        }

        protected bool IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp017ct_beamforming_miclevel_level_min_gain)
        {
            bool isValid = true;

                if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65000 * (decimal)(1.0/1000.00) * 1000))
|| (Convert.ToInt64(timp017ct_beamforming_miclevel_level_min_gain * 1000) > Convert.ToInt64(20000 * (decimal)(1.0/1000.00) * 1000)))
					{
			        	isValid = false;
					}
                else if ((Convert.ToInt64(timp017ct_beamforming_miclevel_level_min_gain * 1000) % Convert.ToInt64(500 * (decimal)(1.0/1000.00) * 1000) != 0)
				        && (timp017ct_beamforming_miclevel_level_min_gain != (20000 * (decimal)(1.0/1000.00))))
				{
					isValid = false;
				}


        	return isValid;
        }

        /// <summary>
        /// Rejects null and any label over 129 characters, the width the payload reserves for it;
        /// an empty label passes.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicLEVEL_LEVEL_LABEL(String timp017ct_beamforming_miclevel_level_label)
        {
            bool isValid = true;

                if (((timp017ct_beamforming_miclevel_level_label == null) || (timp017ct_beamforming_miclevel_level_label.Length < 0)
|| (timp017ct_beamforming_miclevel_level_label.Length > 129)))
					{
			        	isValid = false;
					}
                  	
        	return isValid;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

                if ((id < 0)
|| (id > 4294967040))
					{
			        	isValid = false;
					}
                else if ((id % 1 != 0)
				        && (id != 4294967040))
				{
					isValid = false;
				}


        	return isValid;
        }

        /// <summary>
        /// Rejects null and any text over 255 characters; RmrType uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

                if (((rmrlabel == null) || (rmrlabel.Length < 0)
        	        || (rmrlabel.Length > 255)))
					{
			        	isValid = false;
					}
               	
        	return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

                if (((rmrtype == null) || (rmrtype.Length < 0)
        	        || (rmrtype.Length > 255)))
					{
			        	isValid = false;
					}
                 	
        	return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached or notifications are off; the flag is checked
        /// here as well, so a direct call is silenced too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
