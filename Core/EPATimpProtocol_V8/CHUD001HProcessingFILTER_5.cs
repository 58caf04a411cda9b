// Written after CHUD001HProcessingFILTER_4, the sub-block before it (7, so this one is 8); each filter's property ids run 7 above the one before.
using PelreTix;
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
    /// between them when the struct is marshalled, and CharSet.Auto decides how the string fields
    /// are marshalled. Reordering fields changes that layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    struct SHUD001HProcessingFILTER_5
    {
        /// <summary>
        /// Kept between 0 and 11 by the TYPE setter, which clamps larger values down to 11 before
        /// storing.
        /// </summary>
        public byte HUD001HProcessingFILTER_5_FILTER_5_TYPE;
        /// <summary>
        /// The FCY setter accepts at most 10 characters, the same number as FCY_MaxParameterSize.
        /// The limits for GAIN, SLOPE and BW are 7 and the limit for SFT is 3.
        /// </summary>
        public string HUD001HProcessingFILTER_5_FILTER_5_FCY;
        public string HUD001HProcessingFILTER_5_FILTER_5_GAIN;
        public string HUD001HProcessingFILTER_5_FILTER_5_SLOPE;
        public string HUD001HProcessingFILTER_5_FILTER_5_SFT;
        public string HUD001HProcessingFILTER_5_FILTER_5_BW;
        public byte HUD001HProcessingFILTER_5_FILTER_5_ENABLE;
        /// <summary>
        /// The ID setter clamps this to at most 4294967040. ID goes into the config prefix and the
        /// group string but not into the command payload.
        /// </summary>
        public uint ID;
        /// <summary>
        /// RmrLabel and RmrType accept up to 255 characters each. Neither is emitted by the config,
        /// macro or payload methods.
        /// </summary>
        public string RmrLabel;
        public string RmrType;
    };

    /// <summary>
    /// Holds one filter sub-block's values in a private struct and exposes each value through a
    /// property whose setter clamps and validates before storing. The class can write the values
    /// out as config lines, group strings, macro strings and a fixed-order command payload, and it
    /// can read them back from a payload. Setters raise PropertyChanged unless notifications are
    /// turned off.
    /// </summary>
    public class CHUD001HProcessingFILTER_5 : INotifyPropertyChanged
    {
        /// <summary>
        /// A value-type field, so the property setters change its members in place and Equals reads
        /// them directly.
        /// </summary>
        SHUD001HProcessingFILTER_5 _HUD001HProcessingFILTER_5;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, no setter raises PropertyChanged. OnPropertyChanged checks this flag again
        /// before raising the event. SetSendNotification changes the flag.
        /// </summary>
        protected bool _SendNotification = true;

        public byte HUD001HProcessingFILTER_5_FILTER_5_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE;
            }
            set
            {
                // An equal value skips both clamping and storing, but the notification below still
                // fires, so assigning the current value still raises PropertyChanged.
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE)
                {
                    byte tempValue = value;

                    // Clamping happens before validation, so any out-of-range byte is stored as
                    // the nearest bound rather than refused. For example, setting 20 or 255 stores
                    // 11.
                    if (tempValue > 11) { tempValue = 11; }
                    if (tempValue < 0) { tempValue = 0; }
                    // After the clamp the value is between 0 and 11, so this check passes for
                    // every value that gets here.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_TYPE(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE = tempValue;
                }
                // This is outside the inequality block, so it fires even when the value did not
                // change or was refused.
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_TYPE");
            }
        }
        public string HUD001HProcessingFILTER_5_FILTER_5_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY;
            }
            set
            {
                // A null value differs from the non-null field, so it reaches the validator, which
                // refuses it. The old string is kept and listeners are still notified.
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY)
                {
                    string tempValue = value;

                    // Strings are not trimmed or cut. An 11-character value such as "12345678901"
                    // fails the 10-character limit and leaves the previous value unchanged.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_FCY(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_FCY");
            }
        }
        public string HUD001HProcessingFILTER_5_FILTER_5_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN)
                {
                    string tempValue = value;

                    // The limit is 7 characters. A longer value is dropped silently rather than
                    // cut down.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_GAIN(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_GAIN");
            }
        }
        public string HUD001HProcessingFILTER_5_FILTER_5_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE)
                {
                    string tempValue = value;

                    // The limit is 7 characters, the same as SLOPE_MaxParameterSize.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_SLOPE(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_SLOPE");
            }
        }
        public string HUD001HProcessingFILTER_5_FILTER_5_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT)
                {
                    string tempValue = value;

                    // The limit is 3 characters. For example, "12" is stored and "1234" is
                    // refused.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_SFT(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_SFT");
            }
        }
        public string HUD001HProcessingFILTER_5_FILTER_5_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW)
                {
                    string tempValue = value;

                    // The limit is 7 characters. Anything longer leaves the old BW value in place.
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_BW(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_BW");
            }
        }
        public byte HUD001HProcessingFILTER_5_FILTER_5_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE)
                {
                    byte tempValue = value;

                    // Values above 2 are clamped, so setting 5 stores 2. The stored value is
                    // therefore always 0, 1 or 2.
                    if (tempValue > 2) { tempValue = 2; }
                    if (tempValue < 0) { tempValue = 0; }
                    if (IsValidHUD001HProcessingFILTER_5_FILTER_5_ENABLE(tempValue)) _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_5_FILTER_5_ENABLE");
            }
        }
        public uint ID
        {
            get
            {
                return _HUD001HProcessingFILTER_5.ID;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.ID)
                {
                    uint tempValue = value;

                    // Any value above 4294967040 is stored as 4294967040. Values at or below it
                    // pass unchanged.
                    if (tempValue > 4294967040) { tempValue = 4294967040; }
                    if (tempValue < 0) { tempValue = 0; }
                    if (IsValidID(tempValue)) _HUD001HProcessingFILTER_5.ID = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _HUD001HProcessingFILTER_5.RmrLabel;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.RmrLabel)
                {
                    string tempValue = value;

                    // Up to 255 characters are accepted. A null or longer value keeps the previous
                    // label.
                    if (IsValidRmrLabel(tempValue)) _HUD001HProcessingFILTER_5.RmrLabel = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _HUD001HProcessingFILTER_5.RmrType;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_5.RmrType)
                {
                    string tempValue = value;

                    if (IsValidRmrType(tempValue)) _HUD001HProcessingFILTER_5.RmrType = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 match the parameter numbers written into the config
        /// lines and used to select a field in GetEPAMacroString.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The MaxParameterSize values are the field widths added up by GetEPAPayloadLength and
        /// used when the command payload is packed and unpacked.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// The PropertyID values for this filter's seven fields run from 2744 to 2750 in parameter
        /// order.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_TYPE_PropertyID
        {
            get { return 2744; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize
        {
            // SetEPACommandPayload reads FCY as a slice exactly this many characters wide, so
            // changing it moves the offsets of every field after FCY.
            get { return 10; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_FCY_PropertyID
        {
            get { return 2745; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_GAIN_PropertyID
        {
            get { return 2746; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SLOPE_PropertyID
        {
            get { return 2747; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_SFT_PropertyID
        {
            get { return 2748; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_BW_PropertyID
        {
            get { return 2749; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize
        {
            // ENABLE's width is 6 even though the stored value is at most 2. This width is passed
            // to the number conversion in both payload directions.
            get { return 6; }
        }
        public static UInt32 HUD001HProcessingFILTER_5_FILTER_5_ENABLE_PropertyID
        {
            get { return 2750; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so none of them adds to
        /// the payload length or appears in the config lines.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return  0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            // RmrLabel and RmrType use PropertyIDs 65538 and 65539.
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Every default is assigned through its setter, so the values are clamped and validated
        /// and, if notifications are on, ten PropertyChanged events are raised. A derived class can
        /// override this method to change the defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_5_FILTER_5_TYPE = 0;
            HUD001HProcessingFILTER_5_FILTER_5_FCY = "";
            HUD001HProcessingFILTER_5_FILTER_5_GAIN = "";
            HUD001HProcessingFILTER_5_FILTER_5_SLOPE = "";
            HUD001HProcessingFILTER_5_FILTER_5_SFT = "";
            HUD001HProcessingFILTER_5_FILTER_5_BW = "";
            HUD001HProcessingFILTER_5_FILTER_5_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The string fields of the struct start as null. Filling them with empty strings first
        /// means SetDefaultValues finds the empty defaults already equal and only raises
        /// notifications.
        /// </summary>
        public CHUD001HProcessingFILTER_5()
        {
            _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY = string.Empty;
            _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN = string.Empty;
            _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT = string.Empty;
            _HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW = string.Empty;
            _HUD001HProcessingFILTER_5.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_5.RmrType = string.Empty;

            // In the constructor no handler can be attached yet, so the notifications raised here
            // reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and sets the defaults. The source's values then overwrite them through
        /// the setters, so they are clamped and validated again.
        /// </summary>
        public CHUD001HProcessingFILTER_5(CHUD001HProcessingFILTER_5 hud001hprocessingfilter_5) : this()
        {
            SetValues(hud001hprocessingfilter_5);
        }

        /// <summary>
        /// Copies all ten values through the property setters in declaration order, raising a
        /// notification for each one when enabled. The argument must not be null, or the first
        /// property read throws NullReferenceException.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_5 hud001hprocessingfilter_5)
        {
            HUD001HProcessingFILTER_5_FILTER_5_TYPE = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE;
            HUD001HProcessingFILTER_5_FILTER_5_FCY = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_FCY;
            HUD001HProcessingFILTER_5_FILTER_5_GAIN = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN;
            HUD001HProcessingFILTER_5_FILTER_5_SLOPE = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE;
            HUD001HProcessingFILTER_5_FILTER_5_SFT = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_SFT;
            HUD001HProcessingFILTER_5_FILTER_5_BW = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_BW;
            HUD001HProcessingFILTER_5_FILTER_5_ENABLE = hud001hprocessingfilter_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE;
            ID = hud001hprocessingfilter_5.ID;
            RmrLabel = hud001hprocessingfilter_5.RmrLabel;
            RmrType = hud001hprocessingfilter_5.RmrType;
        }

        ~CHUD001HProcessingFILTER_5()
        {
        }

        /// <summary>
        /// Two objects are equal when every one of the ten struct fields matches. Strings are
        /// compared by content with ==, so "" and null differ. A null or differently typed argument
        /// gives false before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001HProcessingFILTER_5 && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW && this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE && this._HUD001HProcessingFILTER_5.ID == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.ID && this._HUD001HProcessingFILTER_5.RmrLabel == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.RmrLabel && this._HUD001HProcessingFILTER_5.RmrType == ((CHUD001HProcessingFILTER_5)other)._HUD001HProcessingFILTER_5.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidHUD001HProcessingFILTER_5_FILTER_5_TYPE(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_FCY(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_GAIN(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_SLOPE(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_SFT(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_BW(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW) ||
                IsValidHUD001HProcessingFILTER_5_FILTER_5_ENABLE(this._HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE) ||
                IsValidID(this._HUD001HProcessingFILTER_5.ID) ||
                IsValidRmrLabel(this._HUD001HProcessingFILTER_5.RmrLabel) ||
                IsValidRmrType(this._HUD001HProcessingFILTER_5.RmrType);
        }

        /// <summary>
        /// The line prefix is the sub-block number 8 followed by ID. With ID 5 the prefix is
        /// "8,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Convert.ToUInt16(8) formats as "8", so the prefix is the sub-block number, a comma,
            // ID in decimal and a trailing comma.
            string configBeginning = string.Format("{0},{1},", Convert.ToUInt16(8), ID);

            // The overload takes any prefix, so the same seven lines can be produced under a
            // prefix built elsewhere.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter: prefix, sub-block 8, parameter number
        /// 1–7, value. With prefix "8,5," and type 3, the first line is "8,5,8,1,3". The text is
        /// appended, so clear configString before calling if you want only this block.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The lines are written in parameter order 1 to 7. Byte fields print as decimals and
            // strings print as stored, so an empty FCY gives a line ending in a bare comma, such
            // as "8,5,8,2,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(1), HUD001HProcessingFILTER_5_FILTER_5_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(2), HUD001HProcessingFILTER_5_FILTER_5_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(3), HUD001HProcessingFILTER_5_FILTER_5_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(4), HUD001HProcessingFILTER_5_FILTER_5_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(5), HUD001HProcessingFILTER_5_FILTER_5_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(6), HUD001HProcessingFILTER_5_FILTER_5_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(8), Convert.ToUInt16(7), HUD001HProcessingFILTER_5_FILTER_5_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. With ID 5 it produces "8,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Only the sub-block number and ID are written, with no trailing comma and no line
            // break, unlike the config prefix.
            configString = string.Format("{0},{1}", Convert.ToUInt16(8), ID);
        }

        /// <summary>
        /// Only sub-block 8 with parameter numbers 1–7 gives output, for example prefix "P" and
        /// type 3 give "P,3". Any other combination leaves macrostring empty, not null.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The reset comes first, so a sub-block other than 8 or a parameter number outside 1
            // to 7 falls through the switches and leaves the output empty.
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 8:
                    // The parameter numbers here match the static ParameterNumber values, so 7
                    // selects ENABLE and 0 selects nothing.
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_5_FILTER_5_ENABLE);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current widths the sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
            UInt32 intPayloadLength = HUD001HProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_BW_MaxParameterSize + HUD001HProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            // The total is returned as decimal text, for example "43", and replaces whatever
            // payloadLength held.
            payloadLength = string.Format("{0}", intPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is appended in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE.
            // SetEPACommandPayload reads the fields back in this same order.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_5_FILTER_5_TYPE, HUD001HProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize, HUD001HProcessingFILTER_5_FILTER_5_TYPE.ToString().Length);
            // The string fields are appended as stored, with no padding added here.
            payload += HUD001HProcessingFILTER_5_FILTER_5_FCY;
            payload += HUD001HProcessingFILTER_5_FILTER_5_GAIN;
            payload += HUD001HProcessingFILTER_5_FILTER_5_SLOPE;
            payload += HUD001HProcessingFILTER_5_FILTER_5_SFT;
            payload += HUD001HProcessingFILTER_5_FILTER_5_BW;
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_5_FILTER_5_ENABLE, HUD001HProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_5_FILTER_5_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The running read offset into payload. The number conversions receive it by ref, and
            // the string slices move it forward by their fixed widths.
            int numberOfBytes = 0;

            // TYPE is read first, starting at offset 0 and with width 3. It goes through the TYPE
            // setter, so a result above 11 is stored as 11.
            HUD001HProcessingFILTER_5_FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberOfBytes, HUD001HProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize));
            // The read starts wherever the TYPE conversion left the offset. If that is 3, FCY is
            // characters 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29 and BW 30 to 36.
            // Trim('\0') strips NUL characters from both ends of each slice.
            HUD001HProcessingFILTER_5_FILTER_5_FCY = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize).Trim('\0');
            // Each string field moves the offset by its full width, whatever length is left after
            // trimming. A payload too short for a slice makes Substring throw
            // ArgumentOutOfRangeException.
            numberOfBytes += (int)HUD001HProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize;
            HUD001HProcessingFILTER_5_FILTER_5_GAIN = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize;
            HUD001HProcessingFILTER_5_FILTER_5_SLOPE = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize;
            HUD001HProcessingFILTER_5_FILTER_5_SFT = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize;
            HUD001HProcessingFILTER_5_FILTER_5_BW = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_5_FILTER_5_BW_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_5_FILTER_5_BW_MaxParameterSize;
            // ENABLE is read last, from the offset after BW, and goes through its setter, so a
            // decoded value above 2 is stored as 2.
            HUD001HProcessingFILTER_5_FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberOfBytes, HUD001HProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Passing false turns off notifications from all setters, including those called by
        /// SetValues, SetDefaultValues and SetEPACommandPayload, until the flag is set back to
        /// true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// The 0 to 11 range matches the clamp in the TYPE setter, so any value that comes through
        /// the setter passes.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_TYPE(byte hud001hprocessingfilter_5_filter_5_type)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_type < 0 || hud001hprocessingfilter_5_filter_5_type > 11)
            {
                isValid = false;
            }
            else if ((hud001hprocessingfilter_5_filter_5_type % 1 != 0) && (hud001hprocessingfilter_5_filter_5_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// A null string fails. Any length from 0 to 10 passes, so an empty FCY is valid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_FCY(string hud001hprocessingfilter_5_filter_5_fcy)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_fcy == null || hud001hprocessingfilter_5_filter_5_fcy.Length < 0 || hud001hprocessingfilter_5_filter_5_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_GAIN(string hud001hprocessingfilter_5_filter_5_gain)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_gain == null || hud001hprocessingfilter_5_filter_5_gain.Length < 0 || hud001hprocessingfilter_5_filter_5_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_SLOPE(string hud001hprocessingfilter_5_filter_5_slope)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_slope == null || hud001hprocessingfilter_5_filter_5_slope.Length < 0 || hud001hprocessingfilter_5_filter_5_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_SFT(string hud001hprocessingfilter_5_filter_5_sft)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_sft == null || hud001hprocessingfilter_5_filter_5_sft.Length < 0 || hud001hprocessingfilter_5_filter_5_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_BW(string hud001hprocessingfilter_5_filter_5_bw)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_bw == null || hud001hprocessingfilter_5_filter_5_bw.Length < 0 || hud001hprocessingfilter_5_filter_5_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// The 0 to 2 range matches the clamp in the ENABLE setter, so a value that comes through
        /// the setter always passes.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_5_FILTER_5_ENABLE(byte hud001hprocessingfilter_5_filter_5_enable)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_5_filter_5_enable < 0 || hud001hprocessingfilter_5_filter_5_enable > 2)
            {
                isValid = false;
            }
            else if ((hud001hprocessingfilter_5_filter_5_enable % 1 != 0) && (hud001hprocessingfilter_5_filter_5_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Values from 0 to 4294967040 pass, which is the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// A null string fails. Any length from 0 to 255 passes, including an empty label.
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

        /// <summary>
        /// Raised by every property setter while _SendNotification is true, with the property's own
        /// name as the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // The event fires only when a handler is attached and notifications are on. Each
            // setter also checks the flag before calling this method.
            if (PropertyChanged != null && _SendNotification == true) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    };
}
