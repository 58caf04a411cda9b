/*
 * Holds one record of ten settings (a type code, five short text values, an enable code, an ID and
 * two labels) and converts it between properties, text config lines and a fixed-width command
 * payload. Every property setter clamps numeric input, checks it with the matching IsValid method,
 * stores it in one private struct, and then raises PropertyChanged unless notifications are
 * switched off. The static parameter tables give parameter numbers 1 to 7 and field widths, and
 * the config, macro, payload-length and payload methods all use them under sub-block number 12.
 * GetEPACommandPayload and SetEPACommandPayload walk the seven fields in the same order and
 * widths, so a change to one needs the same change in the other.
 */
using System;
using System.Collections.Generic;
using PelreTix;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound listeners hear about every property set.
    /// Equals compares the stored field values, not references.
    /// </summary>
    public class CHUD001CTH_Beamforming_MicFILTER_2 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Define Variables
        
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// whenever the struct is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SHUD001CTH_Beamforming_MicFILTER_2
        {
            public byte HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY;
            public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT;
            public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW;
            public byte HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Single backing store for all ten properties. Because it is a value-type field, the
        /// setters write into it in place through field access.
        /// </summary>
        private SHUD001CTH_Beamforming_MicFILTER_2 _HUD001CTH_Beamforming_MicFILTER_2;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged. When false, no PropertyChanged
        /// event is raised.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Construction & Destructor
        /// <summary>
        /// Struct string fields start as null, so they are set to String.Empty first. That way they
        /// hold a value even if an override of the virtual SetDefaultValues leaves some of them
        /// untouched.
        /// </summary>
        public CHUD001CTH_Beamforming_MicFILTER_2()
        {
            // Initializing Strings
            _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.RmrLabel = String.Empty;
            _HUD001CTH_Beamforming_MicFILTER_2.RmrType = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the public
        /// setters, so each copied value is clamped and validated again. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CHUD001CTH_Beamforming_MicFILTER_2(CHUD001CTH_Beamforming_MicFILTER_2 hud001cth_beamforming_micfilter_2)
            : this()
        {
            SetValues(hud001cth_beamforming_micfilter_2);
        }
        ~CHUD001CTH_Beamforming_MicFILTER_2()
        {
        }
        #endregion
        #region Public Members
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE
        public byte HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                // An equal value skips the clamp and store, but notification below still runs.
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte tmp = value;
                    // Out-of-range input is clamped instead of rejected. For example, 20 becomes
                    // 11, passes validation and is stored as 11.
                    if (tmp > 11) tmp = 11;
                    if (tmp < 0) tmp = 0;
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE = tmp;
                }
                // Fires whenever the setter is called and notifications are on, even when the
                // value was equal or was rejected.
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY
        public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY;
            }
            set
            {
                // String setters do not clamp. A value that fails validation is dropped silently
                // and the old value stays.
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY)
                {
                    string tmp = value;
                    // Rejects null and anything longer than 10 characters. That limit equals
                    // FCY_MaxParameterSize, so the padded payload field is always exactly 10
                    // characters wide.
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN
        public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN)
                {
                    string tmp = value;
                    // Accepts non-null strings of up to 7 characters, the same width used for this
                    // field in the payload.
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE
        public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string tmp = value;
                    // Accepts non-null strings of up to 7 characters, the same width used for this
                    // field in the payload.
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT
        public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT)
                {
                    string tmp = value;
                    // Accepts non-null strings of up to 3 characters, the same width used for this
                    // field in the payload.
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW
        public string HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW)
                {
                    string tmp = value;
                    // Accepts non-null strings of up to 7 characters, the same width used for this
                    // field in the payload.
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW");
            }
        }
        #endregion
        #region HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE
        public byte HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte tmp = value;
                    // Input above 2 is clamped to 2. For example, 5 is stored as 2.
                    if (tmp > 2) tmp = 2;
                    if (tmp < 0) tmp = 0;
                    if (IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE");
            }
        }
        #endregion
        #region ID
        public UInt32 ID 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.ID;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.ID)
                {
                    uint tmp = value;
                    // Values above 4294967040 are clamped down to it before validation, so any
                    // uint can be assigned without being rejected.
                    if (tmp > 4294967040) tmp = 4294967040;
                    if (tmp < 0) tmp = 0;
                    if (IsValidID(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.ID = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        #endregion
        #region RmrLabel
        public string RmrLabel 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.RmrLabel)
                {
                    string tmp = value;
                    // Labels accept non-null strings of up to 255 characters. RmrType uses the
                    // same rule.
                    if (IsValidRmrLabel(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.RmrLabel = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        #endregion
        #region RmrType
        public string RmrType 
        {
            get
            {
                return _HUD001CTH_Beamforming_MicFILTER_2.RmrType;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicFILTER_2.RmrType)
                {
                    string tmp = value;
                    if (IsValidRmrType(tmp))
                        _HUD001CTH_Beamforming_MicFILTER_2.RmrType = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion
        #region Parameter Information
        /// <summary>
        /// ParameterNumber values 1 to 7 are the same numbers written by GetEPAConfigString and
        /// matched in GetEPAMacroString. MaxParameterSize values are the payload widths. PropertyID
        /// values for the seven fields run from 4096 to 4102 in order.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 4096;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 4097;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 4098;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 4099;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 4100;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 4101;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 4102;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. None of them is written to
        /// the config lines or the command payload. ID's zero size adds nothing to
        /// GetEPAPayloadLength.
        /// </summary>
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
        #region Member

		/// <summary>
		/// Assigns through the setters, so validation and notification apply here too. A derived
		/// class can override this to change the defaults that the constructor applies.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = "";
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = "";
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = "";
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = "";
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = "";
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters in declaration order. Each assignment may
		/// raise its own PropertyChanged event.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_MicFILTER_2 hud001cth_beamforming_micfilter_2)
		{
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE = hud001cth_beamforming_micfilter_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
			ID = hud001cth_beamforming_micfilter_2.ID;
			RmrLabel = hud001cth_beamforming_micfilter_2.RmrLabel;
			RmrType = hud001cth_beamforming_micfilter_2.RmrType;
		}

		/// <summary>
		/// Compares all ten stored fields. The strings are compared by value with ==. The
		/// unknown-node and unknown-attribute lists are not part of the comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CHUD001CTH_Beamforming_MicFILTER_2)
			{
				return _HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW &&
				_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE &&
				_HUD001CTH_Beamforming_MicFILTER_2.ID == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.ID &&
				_HUD001CTH_Beamforming_MicFILTER_2.RmrLabel == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.RmrLabel &&
				_HUD001CTH_Beamforming_MicFILTER_2.RmrType == ((CHUD001CTH_Beamforming_MicFILTER_2)other)._HUD001CTH_Beamforming_MicFILTER_2.RmrType;
			}
			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW) ||
			IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE(_HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE) ||
			IsValidID(_HUD001CTH_Beamforming_MicFILTER_2.ID) ||
			IsValidRmrLabel(_HUD001CTH_Beamforming_MicFILTER_2.RmrLabel) ||
			IsValidRmrType(_HUD001CTH_Beamforming_MicFILTER_2.RmrType);
		}
		/// <summary>
		/// Builds the prefix "12,ID," and hands it to the overload. For example, ID 5 gives the
		/// prefix "12,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (UInt16)12, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends seven lines, one per parameter 1 to 7, each ending in CRLF. For example, with
		/// prefix "12,5," and TYPE 3, the first line is "12,5,12,1,3". The text fields are written
		/// as they are, without padding.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
		}
		/// <summary>
		/// Replaces configString instead of appending to it, unlike GetEPAConfigString. For
		/// example, ID 5 gives "12,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (UInt16)12, ID);
		}
		/// <summary>
		/// The result is reset to empty first, so an unknown sub-block or parameter number returns
		/// an empty string rather than leaving an earlier value.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			// Only sub-block 12 produces output. The parameter numbers map to fields as in the
			// ParameterNumber table. For example, prefix "P", parameter 3 and GAIN "6" give "P,6".
			if (subBlockNumber == 12)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE); break;
					case 2: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY); break;
					case 3: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN); break;
					case 4: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE); break;
					case 5: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT); break;
					case 6: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW); break;
					case 7: macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE); break;
				}
			}
		}
		/// <summary>
		/// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The total is returned as the
		/// decimal string "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadLengthBeforeConvert = HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize +
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
			ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payloadLengthBeforeConvert);
		}
		/// <summary>
		/// The field order here must match SetEPACommandPayload. The string fields are padded with
		/// NUL to their MaxParameterSize, so each one fills the receiver's fixed-width read.
		/// This appends to payload rather than replacing it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// The third argument is the value's decimal digit count. For example, TYPE 11 passes 2
			// and TYPE 3 passes 1.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
			// PadRight never truncates. The fixed width holds only because the setter refuses
			// strings longer than 10. Together the five text fields take 10 + 7 + 7 + 3 + 7 = 34
			// characters.
			payload += HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			// Same conversion as TYPE, with the 6-character ENABLE width. This field comes last,
			// so its width also ends the payload.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Reads fields at running offsets from the start of payload. The values go through the
		/// setters, so TYPE and ENABLE are clamped (for example, 15 becomes 11) and notifications
		/// fire.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// index is passed by ref so that the helper can move it. The Substring offsets below
			// start from wherever the helper leaves it.
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize)));
			// The widths 10, 7, 7, 3 and 7 are written directly here and must equal the
			// MaxParameterSize values. Trim removes the NUL padding from both ends. If payload is
			// too short, Substring throws ArgumentOutOfRangeException.
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(index, 10).Trim('\0');
			index += 10;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(index, 7).Trim('\0');
			index += 7;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(index, 7).Trim('\0');
			index += 7;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(index, 3).Trim('\0');
			index += 3;
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(index, 7).Trim('\0');
			index += 7;
			// ENABLE is read last, from the index left after the five text fields.
			HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize)));
		}
		/// <summary>
		/// Pass false to silence events during bulk updates. Calling it with no argument turns them
		/// back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
        #endregion

		#region Property Validation

		/// <summary>
		/// The range check against 0 to 11 decides the result. This matches the clamp in the TYPE
		/// setter, so a clamped value always passes.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE(byte hud001cth_beamforming_micfilter_2_filter_2_type)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_type < 0 || hud001cth_beamforming_micfilter_2_filter_2_type > 11)
			{
				ret = false;
			}
			else
			{
				 if(hud001cth_beamforming_micfilter_2_filter_2_type % 1 != 0 && hud001cth_beamforming_micfilter_2_filter_2_type != 11)
				{
					ret = false;
				}
			}
			return ret;
		}
		/// <summary>
		/// The string checks only test for null and a maximum length. Empty strings are valid,
		/// which the defaults depend on.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY(string hud001cth_beamforming_micfilter_2_filter_2_fcy)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_fcy == null || hud001cth_beamforming_micfilter_2_filter_2_fcy.Length < 0 || hud001cth_beamforming_micfilter_2_filter_2_fcy.Length > 10)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN(string hud001cth_beamforming_micfilter_2_filter_2_gain)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_gain == null || hud001cth_beamforming_micfilter_2_filter_2_gain.Length < 0 || hud001cth_beamforming_micfilter_2_filter_2_gain.Length > 7)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE(string hud001cth_beamforming_micfilter_2_filter_2_slope)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_slope == null || hud001cth_beamforming_micfilter_2_filter_2_slope.Length < 0 || hud001cth_beamforming_micfilter_2_filter_2_slope.Length > 7)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT(string hud001cth_beamforming_micfilter_2_filter_2_sft)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_sft == null || hud001cth_beamforming_micfilter_2_filter_2_sft.Length < 0 || hud001cth_beamforming_micfilter_2_filter_2_sft.Length > 3)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW(string hud001cth_beamforming_micfilter_2_filter_2_bw)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_bw == null || hud001cth_beamforming_micfilter_2_filter_2_bw.Length < 0 || hud001cth_beamforming_micfilter_2_filter_2_bw.Length > 7)
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Accepts 0 to 2, matching the ENABLE setter's clamp.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte hud001cth_beamforming_micfilter_2_filter_2_enable)
		{
			bool ret = true;
			if (hud001cth_beamforming_micfilter_2_filter_2_enable < 0 || hud001cth_beamforming_micfilter_2_filter_2_enable > 2)
			{
				ret = false;
			}
			else
			{
				 if(hud001cth_beamforming_micfilter_2_filter_2_enable % 1 != 0 && hud001cth_beamforming_micfilter_2_filter_2_enable != 2)
				{
					ret = false;
				}
			}
			return ret;
		}
		/// <summary>
		/// Accepts values up to 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool ret = true;
			if (id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else
			{
				 if(id % 1 != 0 && id != 4294967040)
				{
					ret = false;
				}
			}
			return ret;
		}
		/// <summary>
		/// Same 255-character limit as IsValidRmrType. Neither label is part of any payload.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}
		#endregion

		#region PropertyChanged

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Repeats the _SendNotification check, so direct calls from derived classes are silenced
		/// as well. It does nothing when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion
    }
}
