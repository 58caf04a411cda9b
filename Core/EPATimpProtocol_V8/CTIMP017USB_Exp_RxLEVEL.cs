/*
 * Holds a gain, a mute value, upper and lower gain limits, a label, an ID and two Rmr strings, and
 * turns them into and out of several text formats. Every value lives in one private struct and is
 * written only through property setters. Each setter clamps numbers, checks them with a matching
 * IsValid method, drops rejected values and then raises PropertyChanged unless notifications are
 * switched off. GetEPAConfigString, GetEPAMacroString and GetEPACommandPayload build text from the
 * current values. SetEPACommandPayload reads the fields back in the order GetEPACommandPayload
 * writes them, using the static MaxParameterSize widths.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Exp_RxLEVEL : INotifyPropertyChanged
    {
        #region - Constructor and Deconstructor -

        /// <summary>
        /// Sets the three string fields straight in the struct before any setter runs, so they
        /// start empty instead of null. SetDefaultValues then assigns every value through the
        /// setters. No handler can be attached to PropertyChanged yet, so nothing is raised here.
        /// </summary>
        public CTIMP017USB_Exp_RxLEVEL()
        {
            _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017USB_Exp_RxLEVEL.RmrLabel = string.Empty;
            _TIMP017USB_Exp_RxLEVEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so every
        /// copied value is clamped and validated again. A null argument throws
        /// NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP017USB_Exp_RxLEVEL(CTIMP017USB_Exp_RxLEVEL timp017usb_exp_rxlevel)
            : this()
        {
            SetValues(timp017usb_exp_rxlevel);
        }

        ~CTIMP017USB_Exp_RxLEVEL()
        {
        }

        #endregion

        #region Variables, Properties

        /// <summary>
        /// Keeps all eight values in one field, so Equals can compare the backing values directly
        /// without going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017USB_Exp_RxLEVEL
        {
            public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN;
            public byte TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE;
            public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The only storage for the property values. The getters read it and the setters write it
        /// after clamping and validation.
        /// </summary>
        private STIMP017USB_Exp_RxLEVEL _TIMP017USB_Exp_RxLEVEL = new STIMP017USB_Exp_RxLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Shared by every setter and by OnPropertyChanged. SetSendNotification is the only method
        /// here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Values outside -65 to 20 are clamped to the nearest bound before validation. For
        /// example, 25 becomes 20 and is stored. A value of 3.2 is inside the range but fails the
        /// 0.5 step check, so the stored gain stays unchanged. PropertyChanged is still raised in
        /// both cases.
        /// </summary>
        public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN;
            }
            set
            {
                // An equal value skips clamping and storing, but the notification below still runs
                // whenever _SendNotification is true.
                if (value != _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    decimal propertySetValue = value;
                    if (propertySetValue > 20.000m)
                    {
                        propertySetValue = 20.000m;
                    }
                    if (propertySetValue < -65.000m)
                    {
                        propertySetValue = -65.000m;
                    }
                    if (IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_GAIN(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN = propertySetValue;
                    }
                }

                // Runs whether the value was stored, rejected or unchanged, so handlers cannot use
                // this event to tell that the value actually changed.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN");
            }
        }
        /// <summary>
        /// Values above 2 are clamped to 2, so 5 is stored as 2. The byte type already rules out
        /// values below 0.
        /// </summary>
        public byte TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    byte propertySetValue = value;
                    if (propertySetValue > 2)
                    {
                        propertySetValue = 2;
                    }
                    if (propertySetValue < 0)
                    {
                        propertySetValue = 0;
                    }
                    if (IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MUTE(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE");
            }
        }
        /// <summary>
        /// Same clamping and 0.5 step rule as the gain. This setter does not compare the value with
        /// TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.
        /// </summary>
        public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal propertySetValue = value;
                    if (propertySetValue > 20.000m)
                    {
                        propertySetValue = 20.000m;
                    }
                    if (propertySetValue < -65.000m)
                    {
                        propertySetValue = -65.000m;
                    }
                    if (IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN");
            }
        }
        /// <summary>
        /// Same clamping and 0.5 step rule as the gain. The default of -65 sits exactly on the
        /// lower bound.
        /// </summary>
        public decimal TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal propertySetValue = value;
                    if (propertySetValue > 20.000m)
                    {
                        propertySetValue = 20.000m;
                    }
                    if (propertySetValue < -65.000m)
                    {
                        propertySetValue = -65.000m;
                    }
                    if (IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN");
            }
        }
        /// <summary>
        /// No trimming or truncation is done here. A null label or one longer than 129 characters
        /// is rejected and the previous label is kept.
        /// </summary>
        public string TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    string propertySetValue = value;
                    if (IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_LABEL(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL");
            }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to 4294967040 before validation, so every uint ends
        /// up stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.ID;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.ID)
                {
                    uint propertySetValue = value;
                    if (propertySetValue > 4294967040U)
                    {
                        propertySetValue = 4294967040U;
                    }
                    if (propertySetValue < 0)
                    {
                        propertySetValue = 0;
                    }
                    if (IsValidID(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.ID = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters. Longer strings and null are
        /// dropped.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.RmrLabel)
                {
                    string propertySetValue = value;
                    if (IsValidRmrLabel(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.RmrLabel = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Same rule as RmrLabel: a non-null string of at most 255 characters is stored, otherwise
        /// the old value stays.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017USB_Exp_RxLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxLEVEL.RmrType)
                {
                    string propertySetValue = value;
                    if (IsValidRmrType(propertySetValue))
                    {
                        _TIMP017USB_Exp_RxLEVEL.RmrType = propertySetValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The parameter numbers 1, 2, 5, 6 and 7 match the numbers written by GetEPAConfigString
        /// and switched on in GetEPAMacroString.
        /// </summary>
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }
        /// <summary>
        /// The MaxParameterSize values set the field widths used by GetEPACommandPayload and
        /// SetEPACommandPayload, and their sum is the payload length.
        /// </summary>
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 2228U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2229U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 2230U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 2231U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7U;
            }
        }
        /// <summary>
        /// Matches both the 129-character limit in IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_LABEL and
        /// the fixed Substring length in SetEPACommandPayload.
        /// </summary>
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129U;
            }
        }
        public static uint TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2232U;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Zero, so the ID adds nothing to the length from GetEPAPayloadLength, and the ID is not
        /// part of the command payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }

        #endregion

        #region - Functions
        /// <summary>
        /// Virtual and called from the constructor, so an override runs before the derived
        /// constructor body. The defaults of 20 and -65 for the limits equal the clamp bounds, and
        /// 0 passes the 0.5 step check (0 % 500 = 0).
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN = 0.0m;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE = 0;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";

        }
        /// <summary>
        /// Assigns through the setters, so each copied value is clamped, validated and, when
        /// notifications are on, announced with PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp_RxLEVEL timp017usb_exp_rxlevel)
        {
            TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN = timp017usb_exp_rxlevel.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE = timp017usb_exp_rxlevel.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp017usb_exp_rxlevel.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp017usb_exp_rxlevel.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL = timp017usb_exp_rxlevel.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL;
            ID = timp017usb_exp_rxlevel.ID;
            RmrLabel = timp017usb_exp_rxlevel.RmrLabel;
            RmrType = timp017usb_exp_rxlevel.RmrType;

        }
        /// <summary>
        /// Compares all eight backing values, including ID and the Rmr strings. Strings are
        /// compared by content, and decimals by value, so 1.0 equals 1.00. Any object that is not
        /// this type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP017USB_Exp_RxLEVEL))
            {
                return false;
            }
            return _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN && _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE && _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN && _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN && _TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL && _TIMP017USB_Exp_RxLEVEL.ID == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.ID && _TIMP017USB_Exp_RxLEVEL.RmrLabel == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.RmrLabel && _TIMP017USB_Exp_RxLEVEL.RmrType == ((CTIMP017USB_Exp_RxLEVEL)other)._TIMP017USB_Exp_RxLEVEL.RmrType;

        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_GAIN(_TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN) || IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MUTE(_TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE) || IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_LABEL(_TIMP017USB_Exp_RxLEVEL.TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL) || IsValidID(_TIMP017USB_Exp_RxLEVEL.ID) || IsValidRmrLabel(_TIMP017USB_Exp_RxLEVEL.RmrLabel) || IsValidRmrType(_TIMP017USB_Exp_RxLEVEL.RmrType);

        }
        /// <summary>
        /// Uses the prefix "1,ID," as the line start. For example, ID 12 gives "1,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends five CRLF-terminated lines to configString and does not replace its contents.
        /// With the start "1,12," and a gain of -3.5, the first line is "1,12,1,1,-3.5". Decimals
        /// are formatted with the current culture. The ID and Rmr strings are not written here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            string append = string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN);
            configString += append;
            append = string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE);
            configString += append;
            append = string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            configString += append;
            append = string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            configString += append;
            append = string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL);
            configString += append;

        }
        /// <summary>
        /// Replaces configString instead of appending. ID 12 gives "1,12", with no trailing comma
        /// or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }
        /// <summary>
        /// Clears the output first, so any sub-block other than 1, or any parameter number other
        /// than 1, 2, 5, 6 or 7, returns an empty string. A match gives "prefix,value". For
        /// example, prefix "X" with mute 1 gives "X,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1U)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL);
                        break;
                }
            }

        }
        /// <summary>
        /// Adds the widths 7 + 3 + 6 + 6 + 129 + 0 and writes the sum, 151, as decimal text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }
        /// <summary>
        /// Appends the fields in the order gain, mute, max gain, min gain, label.
        /// SetEPACommandPayload reads them in that same order, so both methods must change
        /// together. Each number goes to C1Packet.ConvertNumberToString with its width and the
        /// length of its current text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN, TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE, TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to the 129-character field that
            // SetEPACommandPayload reads back.
            payload += TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Each number read gets startIndex by reference, so the next read starts wherever the
        /// previous call left it. All decoded values go through the setters and are clamped and
        /// validated there.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the decoded number falls outside 0 to
            // 255. Values from 3 to 255 are later clamped to 2 by the setter.
            TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim with a one-element array trims NUL characters from both ends, which removes the
            // padding that GetEPACommandPayload adds.
            TIMP017USB_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(startIndex, 129).Trim(new char[1]);
            startIndex = startIndex + 129;
        }
        /// <summary>
        /// Turning notifications off silences every setter, including the ones called by SetValues
        /// and SetEPACommandPayload, until this method is called again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region - Validity Verification Functions

        /// <summary>
        /// Works in thousandths. The value times 1000 must lie between -65000 and 20000 and be a
        /// multiple of 500. For example, -64.5 gives -64500, which passes, and -0.25 gives -250,
        /// which fails. Convert.ToInt64 rounds before the check, so 0.5004 becomes 500, passes, and
        /// is stored as given.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_GAIN(decimal timp017usb_exp_rxlevel_level_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_gain * 1000)) < Convert.ToInt64((-65.000m * 1000))) || (Convert.ToInt64((timp017usb_exp_rxlevel_level_gain * 1000)) > Convert.ToInt64((20.000m * 1000))))
            {
                isValid = false;
                return isValid;
            }
            else if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_gain * 1000)) % Convert.ToInt64((0.500m * 1000)) != 0) && (timp017usb_exp_rxlevel_level_gain != 20.000m))
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2. The setter clamps values above 2 before this check.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MUTE(byte timp017usb_exp_rxlevel_level_mute)
        {
            bool isValid = true;

            if ((timp017usb_exp_rxlevel_level_mute < 0) || (timp017usb_exp_rxlevel_level_mute > 2))
            {
                isValid = false;
                return isValid;
            }
            else if ((timp017usb_exp_rxlevel_level_mute % 1 != 0) && (timp017usb_exp_rxlevel_level_mute != 2))
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Same range and step rule as the gain check, applied to the upper limit.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp017usb_exp_rxlevel_level_max_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_max_gain * 1000)) < Convert.ToInt64((-65.000m * 1000))) || (Convert.ToInt64((timp017usb_exp_rxlevel_level_max_gain * 1000)) > Convert.ToInt64((20.000m * 1000))))
            {
                isValid = false;
                return isValid;
            }
            else if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_max_gain * 1000)) % Convert.ToInt64((0.500m * 1000)) != 0) && (timp017usb_exp_rxlevel_level_max_gain != 20.000m))
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Same range and step rule as the gain check, applied to the lower limit.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp017usb_exp_rxlevel_level_min_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_min_gain * 1000)) < Convert.ToInt64((-65.000m * 1000))) || (Convert.ToInt64((timp017usb_exp_rxlevel_level_min_gain * 1000)) > Convert.ToInt64((20.000m * 1000))))
            {
                isValid = false;
                return isValid;
            }
            else if ((Convert.ToInt64((timp017usb_exp_rxlevel_level_min_gain * 1000)) % Convert.ToInt64((0.500m * 1000)) != 0) && (timp017usb_exp_rxlevel_level_min_gain != 20.000m))
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 129 characters. An empty string is valid, which is
        /// why the defaults use it.
        /// </summary>
        protected bool IsValidTIMP017USB_Exp_RxLEVEL_LEVEL_LABEL(string timp017usb_exp_rxlevel_level_label)
        {
            bool isValid = true;

            if (timp017usb_exp_rxlevel_level_label == null || timp017usb_exp_rxlevel_level_label.Length < 0 || timp017usb_exp_rxlevel_level_label.Length > 129)
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects only values above 4294967040. The setter clamps such values down to that bound
        /// first, so every value the setter passes in here is accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 4294967040U))
            {
                isValid = false;
                return isValid;
            }
            else if ((id % 1 != 0) && (id != 4294967040U))
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters. An empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: null and strings longer than 255 characters fail.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
                return isValid;
            }
            return isValid;
        }

        #endregion

        #region - INotifyPropertyChanged Members -

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so calls from derived classes are also silenced while
        /// notifications are off. With no subscriber, nothing happens.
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
