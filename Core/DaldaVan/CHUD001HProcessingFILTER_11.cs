/*
 * Stores ten settings in one private struct and exposes each through a property whose setter
 * clamps or checks the value. When the check fails, the setter keeps the old value without any
 * error, and it raises PropertyChanged unless notifications are off. Static properties give each
 * field a parameter number, a fixed width and a property ID. The config and macro methods label
 * the seven numbered parameters 1 to 7 under sub-block 14, and the payload methods lay the same
 * seven out at their widths in a 43-character record. ID, RmrLabel and RmrType are stored and
 * compared but never written into the payload. ID appears only as a prefix in the config strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound listeners hear about each property assignment.
    /// Every setter calls OnPropertyChanged, including setters reached through SetDefaultValues,
    /// SetValues and SetEPACommandPayload.
    /// </summary>
    public class CHUD001HProcessingFILTER_11: INotifyPropertyChanged
    {
        /// <summary>
        /// Runs on every construction, including through the copy constructor's this() call. No
        /// listener can be attached yet, so the notifications raised here reach nobody.
        /// </summary>
        public CHUD001HProcessingFILTER_11()
        {
            // A new struct's string fields start as null. Setting them to empty first keeps them
            // non-null even if an override of the virtual SetDefaultValues skips a field.
            _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY = string.Empty;
            _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN = string.Empty;
            _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT = string.Empty;
            _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW = string.Empty;
            _HUD001HProcessingFILTER_11.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_11.RmrType = string.Empty;
            // Assigns the defaults through the public setters, so the defaults pass the same
            // clamping and validation as any later value.
            SetDefaultValues();
        }

        /// <summary>
        /// The this() call runs first, so every field already holds its default before SetValues
        /// copies the source. A null source throws a NullReferenceException inside SetValues.
        /// </summary>
        public CHUD001HProcessingFILTER_11(CHUD001HProcessingFILTER_11 hud001hprocessingfilter_11) : this()
        {
            SetValues(hud001hprocessingfilter_11);
        }

        ~CHUD001HProcessingFILTER_11()
        {
        }

        #region ProtectedMembers

        /// <summary>
        /// This struct is the single backing store for all ten values. The properties read and
        /// write its fields, and Equals compares those fields directly without going through the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001HProcessingFILTER_11
        {
            public byte HUD001HProcessingFILTER_11_FILTER_11_TYPE;
            public string HUD001HProcessingFILTER_11_FILTER_11_FCY;
            public string HUD001HProcessingFILTER_11_FILTER_11_GAIN;
            public string HUD001HProcessingFILTER_11_FILTER_11_SLOPE;
            public string HUD001HProcessingFILTER_11_FILTER_11_SFT;
            public string HUD001HProcessingFILTER_11_FILTER_11_BW;
            public byte HUD001HProcessingFILTER_11_FILTER_11_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Held by value inside the class. Each instance, including each copy made by the copy
        /// constructor, has its own separate set of fields.
        /// </summary>
        private SHUD001HProcessingFILTER_11 _HUD001HProcessingFILTER_11;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. SetSendNotification changes it, and both the setters and OnPropertyChanged
        /// check it, so clearing it silences every property.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion ProtectedMembers

        #region Properties

        public byte HUD001HProcessingFILTER_11_FILTER_11_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE;
            }
            // Setting the same value skips all checks. Any other byte is clamped to at most 11 and
            // then validated, so 200 is stored as 11. After clamping, every byte passes
            // IsValidHUD001HProcessingFILTER_11_FILTER_11_TYPE.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE)
                {
                    byte d = value;
                    if (d > 11)
                    {
                        d = 11;
                    }
                    if (d < 0)
                    {
                        d = 0;
                    }
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_TYPE(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE = d;
                    }
                }
                // The notification is raised even when the value was unchanged or rejected, so
                // listeners cannot treat the event as proof the value changed.
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_TYPE");
            }
        }
        public string HUD001HProcessingFILTER_11_FILTER_11_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY;
            }
            // A value longer than 10 characters or null fails the check, and the old value stays
            // with no error. For example, setting "12345678901" leaves the previous string in
            // place. The limit 10 matches FCY_MaxParameterSize, so a stored value always fits its
            // payload width.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY)
                {
                    string d = value;
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_FCY(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_FCY");
            }
        }
        public string HUD001HProcessingFILTER_11_FILTER_11_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN;
            }
            // Keeps the old value for null or anything longer than 7 characters, the same width
            // GetEPACommandPayload pads this field to.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN)
                {
                    string d = value;
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_GAIN(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_GAIN");
            }
        }
        public string HUD001HProcessingFILTER_11_FILTER_11_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE;
            }
            // Keeps the old value for null or anything longer than 7 characters, matching
            // SLOPE_MaxParameterSize.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE)
                {
                    string d = value;
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_SLOPE(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_SLOPE");
            }
        }
        public string HUD001HProcessingFILTER_11_FILTER_11_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT;
            }
            // Keeps the old value for null or anything longer than 3 characters, matching
            // SFT_MaxParameterSize.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT)
                {
                    string d = value;
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_SFT(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_SFT");
            }
        }
        public string HUD001HProcessingFILTER_11_FILTER_11_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW;
            }
            // Keeps the old value for null or anything longer than 7 characters, matching
            // BW_MaxParameterSize.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW)
                {
                    string d = value;
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_BW(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_BW");
            }
        }
        public byte HUD001HProcessingFILTER_11_FILTER_11_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE;
            }
            // Bytes above 2 are clamped to 2 before validation, so setting 9 stores 2. Only 0, 1
            // and 2 can ever be held.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE)
                {
                    byte d = value;
                    if (d > 2)
                    {
                        d = 2;
                    }
                    if (d < 0)
                    {
                        d = 0;
                    }
                    if (IsValidHUD001HProcessingFILTER_11_FILTER_11_ENABLE(d))
                    {
                        _HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_11_FILTER_11_ENABLE");
            }
        }
        public UInt32 ID
        {
            get
            {
                return _HUD001HProcessingFILTER_11.ID;
            }
            // Values above 4294967040 are clamped down to that ceiling before validation, so
            // UInt32.MaxValue is stored as 4294967040. IsValidID uses the same ceiling.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.ID)
                {
                    UInt32 d = value;
                    if (d > 4294967040)
                    {
                        d = 4294967040;
                    }
                    if (d < 0)
                    {
                        d = 0;
                    }
                    if (IsValidID(d))
                    {
                        _HUD001HProcessingFILTER_11.ID = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _HUD001HProcessingFILTER_11.RmrLabel;
            }
            // Null or anything longer than 255 characters is rejected and the old label kept. This
            // field never enters the config strings or the payload.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.RmrLabel)
                {
                    string d = value;
                    if (IsValidRmrLabel(d))
                    {
                        _HUD001HProcessingFILTER_11.RmrLabel = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _HUD001HProcessingFILTER_11.RmrType;
            }
            // Accepts the same range as RmrLabel: non-null, at most 255 characters. It is also
            // absent from every output string.
            set
            {
                if (value != _HUD001HProcessingFILTER_11.RmrType)
                {
                    string d = value;
                    if (IsValidRmrType(d))
                    {
                        _HUD001HProcessingFILTER_11.RmrType = d;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Static properties

        /// <summary>
        /// ParameterNumber is the field's position within sub-block 14; it must match the case
        /// labels in GetEPAMacroString and the numbers written by GetEPAConfigString.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The MaxParameterSize values are the fixed field widths used by GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload. Changing one shifts every later field in
        /// the payload.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_TYPE_PropertyID
        {
            get
            {
                return 0xAE2;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Equals the length limit in IsValidHUD001HProcessingFILTER_11_FILTER_11_FCY. Keeping the
        /// two equal is what guarantees PadRight yields exactly this many characters.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_FCY_PropertyID
        {
            get
            {
                return 0xAE3;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_GAIN_PropertyID
        {
            get
            {
                return 0xAE4;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SLOPE_PropertyID
        {
            get
            {
                return 0xAE5;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_SFT_PropertyID
        {
            get
            {
                return 0xAE6;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_BW_PropertyID
        {
            get
            {
                return 0xAE7;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 HUD001HProcessingFILTER_11_FILTER_11_ENABLE_PropertyID
        {
            get
            {
                return 0xAE8;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0. None matches a case in
        /// GetEPAMacroString, and ID adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }

        #endregion Static properties

        #region Public Methods

        /// <summary>
        /// Resets all ten fields through their setters, so any listener attached at the time is
        /// notified once per field. The method is virtual, so a subclass can change the defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_11_FILTER_11_TYPE = 0;
            HUD001HProcessingFILTER_11_FILTER_11_FCY = "";
            HUD001HProcessingFILTER_11_FILTER_11_GAIN = "";
            HUD001HProcessingFILTER_11_FILTER_11_SLOPE = "";
            HUD001HProcessingFILTER_11_FILTER_11_SFT = "";
            HUD001HProcessingFILTER_11_FILTER_11_BW = "";
            HUD001HProcessingFILTER_11_FILTER_11_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies through the setters, not the struct, so values pass clamping and validation again
        /// and each assignment raises a notification. A null argument throws at the first read.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_11 hud001hprocessingfilter_11)
        {
            HUD001HProcessingFILTER_11_FILTER_11_TYPE = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE;
            HUD001HProcessingFILTER_11_FILTER_11_FCY = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_FCY;
            HUD001HProcessingFILTER_11_FILTER_11_GAIN = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN;
            HUD001HProcessingFILTER_11_FILTER_11_SLOPE = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE;
            HUD001HProcessingFILTER_11_FILTER_11_SFT = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_SFT;
            HUD001HProcessingFILTER_11_FILTER_11_BW = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_BW;
            HUD001HProcessingFILTER_11_FILTER_11_ENABLE = hud001hprocessingfilter_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE;
            ID = hud001hprocessingfilter_11.ID;
            RmrLabel = hud001hprocessingfilter_11.RmrLabel;
            RmrType = hud001hprocessingfilter_11.RmrType;
        }
        /// <summary>
        /// Returns false for null or any other type, because the is test fails. Otherwise it
        /// compares all ten struct fields, using value equality for the strings.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CHUD001HProcessingFILTER_11) && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW && this._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE && this._HUD001HProcessingFILTER_11.ID == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.ID && this._HUD001HProcessingFILTER_11.RmrLabel == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.RmrLabel && this._HUD001HProcessingFILTER_11.RmrType == ((CHUD001HProcessingFILTER_11)other)._HUD001HProcessingFILTER_11.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidHUD001HProcessingFILTER_11_FILTER_11_TYPE(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE) || IsValidHUD001HProcessingFILTER_11_FILTER_11_FCY(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY) || IsValidHUD001HProcessingFILTER_11_FILTER_11_GAIN(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN) || IsValidHUD001HProcessingFILTER_11_FILTER_11_SLOPE(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE) || IsValidHUD001HProcessingFILTER_11_FILTER_11_SFT(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT) || IsValidHUD001HProcessingFILTER_11_FILTER_11_BW(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW) || IsValidHUD001HProcessingFILTER_11_FILTER_11_ENABLE(_HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE) || IsValidID(_HUD001HProcessingFILTER_11.ID) || IsValidRmrLabel(_HUD001HProcessingFILTER_11.RmrLabel) || IsValidRmrType(_HUD001HProcessingFILTER_11.RmrType);
        }
        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and hands it to the overload below. With ID 5, each
        /// line then starts "14,5,14,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven CRLF-terminated lines, one per numbered parameter 1 to 7, in the form
        /// prefix, sub-block 14, parameter number, value. With prefix "14,5," and TYPE 3, the first
        /// line is "14,5,14,1,3". Text already in configString is kept because the method appends.
        /// ID, RmrLabel and RmrType get no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)1, HUD001HProcessingFILTER_11_FILTER_11_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)2, HUD001HProcessingFILTER_11_FILTER_11_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)3, HUD001HProcessingFILTER_11_FILTER_11_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)4, HUD001HProcessingFILTER_11_FILTER_11_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)5, HUD001HProcessingFILTER_11_FILTER_11_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)6, HUD001HProcessingFILTER_11_FILTER_11_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)7, HUD001HProcessingFILTER_11_FILTER_11_ENABLE);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString rather than appending. It writes
        /// only "14,&lt;ID&gt;" with no trailing comma or line break; for ID 5 the result is
        /// "14,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", (UInt16)14, ID);
        }
        /// <summary>
        /// Returns one parameter's value after the caller's prefix. With prefix "P" and parameter 2
        /// holding FCY "1000", the result is "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first so that any sub-block other than 14, or a parameter number outside 1
            // to 7, leaves macrostring empty instead of keeping the caller's old text.
            macrostring = string.Empty;

            if (subBlockNumber == 14)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_11_FILTER_11_ENABLE);
                        break;

                }
            }
        }

        /// <summary>
        /// Sums the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, written as the decimal
        /// string "43". This equals the length of the record GetEPACommandPayload appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 commandPayloadLength =
                HUD001HProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_BW_MaxParameterSize +
                HUD001HProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", commandPayloadLength);
        }

        /// <summary>
        /// TYPE and ENABLE are written as numbers at fixed widths of 3 and 6. The five string
        /// fields are padded with NULs to their MaxParameterSize, the fixed widths
        /// SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Passes the value's digit count as the last argument. TYPE 11 gives 2 and TYPE 4
            // gives 1, while the field width stays 3.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_11_FILTER_11_TYPE, HUD001HProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize, HUD001HProcessingFILTER_11_FILTER_11_TYPE.ToString().Length);
            // PadRight fills with NUL characters to the width. FCY "1000" becomes "1000" followed
            // by six NULs. The setter caps FCY at 10 characters, so the field is never longer than
            // its width.
            payload += HUD001HProcessingFILTER_11_FILTER_11_FCY.PadRight((int)HUD001HProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_11_FILTER_11_GAIN.PadRight((int)HUD001HProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_11_FILTER_11_SLOPE.PadRight((int)HUD001HProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_11_FILTER_11_SFT.PadRight((int)HUD001HProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_11_FILTER_11_BW.PadRight((int)HUD001HProcessingFILTER_11_FILTER_11_BW_MaxParameterSize, '\0');
            // The last field. With the widths above, TYPE occupies characters 0 to 2, FCY 3 to 12,
            // GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29, BW 30 to 36 and ENABLE 37 to 42. The
            // method appends, so existing payload text stays in front of the record.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_11_FILTER_11_ENABLE, HUD001HProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_11_FILTER_11_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them.
        /// ConvertStringToNumber advances payloadIndex for the numeric fields, while the string
        /// fields are advanced by hand using their widths.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at position 0, so the payload must begin with this record and not
            // with text placed in front of it.
            int payloadIndex = 0;
            // The numeric reader moves payloadIndex past the TYPE field. The result then goes
            // through the setter, so a parsed value from 12 to 255 is stored as 11.
            HUD001HProcessingFILTER_11_FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001HProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is too short for the
            // field. Trim('\0') removes the padding, so "1000" plus six NULs reads back as "1000".
            HUD001HProcessingFILTER_11_FILTER_11_FCY = payload.Substring(payloadIndex, (int)HUD001HProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize).Trim('\0');
            // The index must be advanced by hand after every string field. Skipping this would
            // make every later field read from the wrong offset.
            payloadIndex += (int)HUD001HProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize;
            HUD001HProcessingFILTER_11_FILTER_11_GAIN = payload.Substring(payloadIndex, (int)HUD001HProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize).Trim('\0');
            payloadIndex += (int)HUD001HProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize;
            HUD001HProcessingFILTER_11_FILTER_11_SLOPE = payload.Substring(payloadIndex, (int)HUD001HProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize).Trim('\0');
            payloadIndex += (int)HUD001HProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize;
            HUD001HProcessingFILTER_11_FILTER_11_SFT = payload.Substring(payloadIndex, (int)HUD001HProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize).Trim('\0');
            payloadIndex += (int)HUD001HProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize;
            HUD001HProcessingFILTER_11_FILTER_11_BW = payload.Substring(payloadIndex, (int)HUD001HProcessingFILTER_11_FILTER_11_BW_MaxParameterSize).Trim('\0');
            payloadIndex += (int)HUD001HProcessingFILTER_11_FILTER_11_BW_MaxParameterSize;
            // The last read uses the index left after BW. The setter clamps any parsed byte above
            // 2 to 2.
            HUD001HProcessingFILTER_11_FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD001HProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize));
        }
        #endregion

        /// <summary>
        /// Calling it with no argument turns notifications back on. Passing false silences every
        /// setter until it is turned on again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so calling it directly from a subclass still honours the
        /// switch.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged

        #region Protected Methods

        /// <summary>
        /// Accepts 0 to 11. The property setter clamps to 11 before calling this, so values
        /// reaching it from the setter always pass.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_TYPE(byte hud001hprocessingfilter_11_filter_11_type)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_type < 0 || hud001hprocessingfilter_11_filter_11_type > 11)
            {
                isValid = false;
            }
            else if (((hud001hprocessingfilter_11_filter_11_type % 1) != 0) && hud001hprocessingfilter_11_filter_11_type != (11))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// A string is valid when it is non-null and at most 10 characters long; an empty string is
        /// valid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_FCY(string hud001hprocessingfilter_11_filter_11_fcy)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_fcy == null || hud001hprocessingfilter_11_filter_11_fcy.Length < 0 || hud001hprocessingfilter_11_filter_11_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_GAIN(string hud001hprocessingfilter_11_filter_11_gain)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_gain == null || hud001hprocessingfilter_11_filter_11_gain.Length < 0 || hud001hprocessingfilter_11_filter_11_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_SLOPE(string hud001hprocessingfilter_11_filter_11_slope)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_slope == null || hud001hprocessingfilter_11_filter_11_slope.Length < 0 || hud001hprocessingfilter_11_filter_11_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_SFT(string hud001hprocessingfilter_11_filter_11_sft)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_sft == null || hud001hprocessingfilter_11_filter_11_sft.Length < 0 || hud001hprocessingfilter_11_filter_11_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_BW(string hud001hprocessingfilter_11_filter_11_bw)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_bw == null || hud001hprocessingfilter_11_filter_11_bw.Length < 0 || hud001hprocessingfilter_11_filter_11_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_11_FILTER_11_ENABLE(byte hud001hprocessingfilter_11_filter_11_enable)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_11_filter_11_enable < 0 || hud001hprocessingfilter_11_filter_11_enable > 2)
            {
                isValid = false;
            }
            else if (((hud001hprocessingfilter_11_filter_11_enable % 1) != 0) && hud001hprocessingfilter_11_filter_11_enable != (2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 to 4294967040, the ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && id != (4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Non-null strings up to 255 characters are valid; empty is allowed.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion Protected Methods
    }
}
