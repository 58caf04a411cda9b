/*
 * Holds one filter block's seven settings, plus an ID and two label strings, in a packed struct,
 * and wraps them in a class that raises PropertyChanged. Each property setter clamps numeric
 * input, checks it with its matching IsValid method, and stores it only if it passes. It then
 * raises PropertyChanged whenever notifications are on. Static ParameterNumber, MaxParameterSize
 * and PropertyID getters give each field's index and width. The EPA methods use them to write the
 * settings as CSV config lines, a single macro value, a payload length, or a fixed-width payload
 * string, which SetEPACommandPayload reads back in the same order.
 */
using PelreTix;
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding between
    /// them. CharSet.Auto lets interop marshalling choose the platform's string encoding for the
    /// string fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    struct SHUD001HProcessingFILTER_4
    {
        /// <summary>
        /// Byte field; the matching class setter clamps writes to 0 through 11 before storing them.
        /// </summary>
        public byte HUD001HProcessingFILTER_4_FILTER_4_TYPE;
        /// <summary>
        /// The five string fields hold text as written; only the class setters enforce their length
        /// limits, not the struct itself.
        /// </summary>
        public string HUD001HProcessingFILTER_4_FILTER_4_FCY;
        public string HUD001HProcessingFILTER_4_FILTER_4_GAIN;
        public string HUD001HProcessingFILTER_4_FILTER_4_SLOPE;
        public string HUD001HProcessingFILTER_4_FILTER_4_SFT;
        public string HUD001HProcessingFILTER_4_FILTER_4_BW;
        public byte HUD001HProcessingFILTER_4_FILTER_4_ENABLE;
        /// <summary>
        /// ID goes into the config-string prefix. ID, RmrLabel and RmrType are never written into
        /// the command payload.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    };

    public class CHUD001HProcessingFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single value-type copy that every property reads and writes. SetValues copies another
        /// instance field by field through the setters, not by copying this struct.
        /// </summary>
        SHUD001HProcessingFILTER_4 _HUD001HProcessingFILTER_4;

        /// <summary>
        /// Created empty with each instance and protected, so each derived object gets its own
        /// list.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// True by default and changed through SetSendNotification. It gates both the setter
        /// notifications and OnPropertyChanged itself.
        /// </summary>
        protected bool _SendNotification = true;

        public byte HUD001HProcessingFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE;
            }
            // The notification call sits outside the if block. An equal value or a rejected value
            // still raises PropertyChanged, and the stored value stays as it was.
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE)
                {
                    byte tempValue = value;

                    // Out-of-range input is clamped, not rejected: writing 20 stores 11.
                    if (tempValue > 11) { tempValue = 11; }
                    if (tempValue < 0) { tempValue = 0; }
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_TYPE(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_TYPE");
            }
        }
        public string HUD001HProcessingFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY;
            }
            set
            {
                // String != compares by value. A null write differs from the stored "", so it
                // reaches the validity check, which rejects null and keeps the old text.
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY)
                {
                    string tempValue = value;

                    // A string over the limit is dropped whole, not truncated. For example, a
                    // 12-character value leaves the previous FCY in place.
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_FCY(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_FCY");
            }
        }
        public string HUD001HProcessingFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN)
                {
                    string tempValue = value;

                    // GAIN accepts at most 7 characters, matching its payload slot width.
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_GAIN(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_GAIN");
            }
        }
        public string HUD001HProcessingFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE)
                {
                    string tempValue = value;

                    // SLOPE accepts at most 7 characters, matching its payload slot width.
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_SLOPE(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_SLOPE");
            }
        }
        public string HUD001HProcessingFILTER_4_FILTER_4_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT)
                {
                    string tempValue = value;

                    // SFT accepts at most 3 characters, matching its payload slot width.
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_SFT(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_SFT");
            }
        }
        public string HUD001HProcessingFILTER_4_FILTER_4_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW)
                {
                    string tempValue = value;

                    // BW accepts at most 7 characters, matching its payload slot width.
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_BW(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_BW");
            }
        }
        public byte HUD001HProcessingFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE)
                {
                    byte tempValue = value;

                    // Clamped like TYPE but with a ceiling of 2: writing 5 stores 2.
                    if (tempValue > 2) { tempValue = 2; }
                    if (tempValue < 0) { tempValue = 0; }
                    if (IsValidHUD001HProcessingFILTER_4_FILTER_4_ENABLE(tempValue)) _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_4_FILTER_4_ENABLE");
            }
        }
        public uint ID
        {
            get
            {
                return _HUD001HProcessingFILTER_4.ID;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.ID)
                {
                    uint tempValue = value;

                    // Values above the ceiling are pulled down to it, so writing 4294967295 stores
                    // 4294967040.
                    if (tempValue > 4294967040) { tempValue = 4294967040; }
                    if (tempValue < 0) { tempValue = 0; }
                    if (IsValidID(tempValue)) _HUD001HProcessingFILTER_4.ID = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _HUD001HProcessingFILTER_4.RmrLabel;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.RmrLabel)
                {
                    string tempValue = value;

                    // Accepts non-null text of up to 255 characters; anything else leaves the old
                    // label.
                    if (IsValidRmrLabel(tempValue)) _HUD001HProcessingFILTER_4.RmrLabel = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _HUD001HProcessingFILTER_4.RmrType;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_4.RmrType)
                {
                    string tempValue = value;

                    // Same 255-character, non-null rule as RmrLabel.
                    if (IsValidRmrType(tempValue)) _HUD001HProcessingFILTER_4.RmrType = tempValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 through 7 match the parameter indexes hard-coded in
        /// GetEPAConfigString and in the GetEPAMacroString switch. Changing one of them means
        /// changing those places too.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize is the field's slot width in the command payload. GetEPACommandPayload,
        /// SetEPACommandPayload and GetEPAPayloadLength all use these widths.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// The seven filter settings take consecutive PropertyID values from 2737 to 2743.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get { return 2737; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 2738; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 2739; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 2740; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 2741; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 2742; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 HUD001HProcessingFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 2743; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report ParameterNumber 0 and MaxParameterSize 0.
        /// GetEPAPayloadLength adds ID's 0, so it leaves the total unchanged.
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
            // Returned as a fixed constant; no method in this class reads RmrLabel_PropertyID or
            // RmrType_PropertyID.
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
        /// Goes through the public setters, so each default is clamped and validated like any other
        /// write. Each one raises PropertyChanged while notifications are on. Derived classes can
        /// override this, and the constructor calls the override.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_4_FILTER_4_TYPE = 0;
            HUD001HProcessingFILTER_4_FILTER_4_FCY = "";
            HUD001HProcessingFILTER_4_FILTER_4_GAIN = "";
            HUD001HProcessingFILTER_4_FILTER_4_SLOPE = "";
            HUD001HProcessingFILTER_4_FILTER_4_SFT = "";
            HUD001HProcessingFILTER_4_FILTER_4_BW = "";
            HUD001HProcessingFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Struct string fields start as null. These direct writes make them empty before any
        /// setter runs, so SetDefaultValues then finds equal values and only raises notifications.
        /// </summary>
        public CHUD001HProcessingFILTER_4()
        {
            _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY = string.Empty;
            _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN = string.Empty;
            _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT = string.Empty;
            _HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW = string.Empty;
            _HUD001HProcessingFILTER_4.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_4.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() first puts the new object into its default state, and then SetValues copies the
        /// source over it. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CHUD001HProcessingFILTER_4(CHUD001HProcessingFILTER_4 hud001hprocessingfilter_4) : this()
        {
            SetValues(hud001hprocessingfilter_4);
        }

        /// <summary>
        /// Each value passes through this object's setter, so it is clamped and validated again and
        /// raises one notification per property. The source object is only read.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_4 hud001hprocessingfilter_4)
        {
            HUD001HProcessingFILTER_4_FILTER_4_TYPE = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE;
            HUD001HProcessingFILTER_4_FILTER_4_FCY = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_FCY;
            HUD001HProcessingFILTER_4_FILTER_4_GAIN = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN;
            HUD001HProcessingFILTER_4_FILTER_4_SLOPE = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE;
            HUD001HProcessingFILTER_4_FILTER_4_SFT = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_SFT;
            HUD001HProcessingFILTER_4_FILTER_4_BW = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_BW;
            HUD001HProcessingFILTER_4_FILTER_4_ENABLE = hud001hprocessingfilter_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE;
            ID = hud001hprocessingfilter_4.ID;
            RmrLabel = hud001hprocessingfilter_4.RmrLabel;
            RmrType = hud001hprocessingfilter_4.RmrType;
        }

        ~CHUD001HProcessingFILTER_4()
        {
        }

        /// <summary>
        /// Compares the ten struct fields by value, with strings compared by content. Any object
        /// that is not a CHUD001HProcessingFILTER_4, null included, makes the is-check return false
        /// before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001HProcessingFILTER_4 && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW && this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE && this._HUD001HProcessingFILTER_4.ID == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.ID && this._HUD001HProcessingFILTER_4.RmrLabel == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.RmrLabel && this._HUD001HProcessingFILTER_4.RmrType == ((CHUD001HProcessingFILTER_4)other)._HUD001HProcessingFILTER_4.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidHUD001HProcessingFILTER_4_FILTER_4_TYPE(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_FCY(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_GAIN(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_SLOPE(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_SFT(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_BW(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW) ||
                IsValidHUD001HProcessingFILTER_4_FILTER_4_ENABLE(this._HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE) ||
                IsValidID(this._HUD001HProcessingFILTER_4.ID) ||
                IsValidRmrLabel(this._HUD001HProcessingFILTER_4.RmrLabel) ||
                IsValidRmrType(this._HUD001HProcessingFILTER_4.RmrType);
        }

        /// <summary>
        /// Builds the prefix "7," followed by the ID and a comma. ID 12 gives "7,12,", which the
        /// overload puts in front of every line.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", Convert.ToUInt16(7), ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines to the caller's string in parameter order 1 to 7.
        /// With prefix "7,12," and TYPE 3, the first line is "7,12,7,1,3". The indexes are literals
        /// here, not read from the ParameterNumber getters.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(1), HUD001HProcessingFILTER_4_FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(2), HUD001HProcessingFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(3), HUD001HProcessingFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(4), HUD001HProcessingFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(5), HUD001HProcessingFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(6), HUD001HProcessingFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(7), Convert.ToUInt16(7), HUD001HProcessingFILTER_4_FILTER_4_ENABLE);
        }

        /// <summary>
        /// Replaces the caller's string instead of appending to it. ID 12 yields "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", Convert.ToUInt16(7), ID);
        }

        /// <summary>
        /// The string is cleared first, so any block other than 7 or any parameter outside 1 to 7
        /// returns "". For example, prefix "P", block 7, parameter 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 7:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_4_FILTER_4_ENABLE);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds the slot widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43 and returns "43" as a decimal
        /// string. RmrLabel and RmrType widths are not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 intPayloadLength = HUD001HProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_BW_MaxParameterSize + HUD001HProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", intPayloadLength);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it, so several blocks can be joined
        /// into one payload. The two numbers go through C1Packet.ConvertNumberToString with their
        /// MaxParameterSize. The five strings are padded with '\0' to their MaxParameterSize.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value, e.g. 2 for TYPE 11
            // and 1 for TYPE 3.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_4_FILTER_4_TYPE, HUD001HProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize, HUD001HProcessingFILTER_4_FILTER_4_TYPE.ToString().Length);
            // PadRight only lengthens a string and never cuts it, so the slot stays exactly 10
            // characters only because the setter rejects longer FCY text. For example, "1000"
            // becomes "1000" followed by six '\0' characters.
            payload += HUD001HProcessingFILTER_4_FILTER_4_FCY.PadRight((int)HUD001HProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_4_FILTER_4_GAIN.PadRight((int)HUD001HProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_4_FILTER_4_SLOPE.PadRight((int)HUD001HProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_4_FILTER_4_SFT.PadRight((int)HUD001HProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_4_FILTER_4_BW.PadRight((int)HUD001HProcessingFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_4_FILTER_4_ENABLE, HUD001HProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes them.
        /// numberOfBytes is the running offset into payload, shared by reference with
        /// C1Packet.ConvertStringToNumber.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int numberOfBytes = 0;

            // Convert.ToByte throws if the decoded number cannot be held in a byte. A value from
            // 12 to 255 gets through and is then clamped to 11 by the setter.
            HUD001HProcessingFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberOfBytes, HUD001HProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // FCY starts at whatever offset ConvertStringToNumber left in numberOfBytes. Substring
            // throws ArgumentOutOfRangeException if fewer than 10 characters remain, and
            // Trim('\0') strips padding from both ends.
            HUD001HProcessingFILTER_4_FILTER_4_FCY = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
            // The offset advances by the full slot width whatever the trimmed length, so "1000"
            // still moves it by 10.
            numberOfBytes += (int)HUD001HProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
            HUD001HProcessingFILTER_4_FILTER_4_GAIN = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            HUD001HProcessingFILTER_4_FILTER_4_SLOPE = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            HUD001HProcessingFILTER_4_FILTER_4_SFT = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
            HUD001HProcessingFILTER_4_FILTER_4_BW = payload.Substring(numberOfBytes, (int)HUD001HProcessingFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
            numberOfBytes += (int)HUD001HProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
            // ENABLE is decoded from the offset after the BW slot, and values above 2 are clamped
            // to 2 by the setter.
            HUD001HProcessingFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberOfBytes, HUD001HProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With send false, setters still store values but raise nothing. Calling it with no
        /// argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11, the same range the TYPE setter clamps to.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_TYPE(byte hud001hprocessingfilter_4_filter_4_type)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_type < 0 || hud001hprocessingfilter_4_filter_4_type > 11)
            {
                isValid = false;
            }
            else if ((hud001hprocessingfilter_4_filter_4_type % 1 != 0) && (hud001hprocessingfilter_4_filter_4_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and anything longer than 10 characters; the empty string passes, which is
        /// the default value.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_FCY(string hud001hprocessingfilter_4_filter_4_fcy)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_fcy == null || hud001hprocessingfilter_4_filter_4_fcy.Length < 0 || hud001hprocessingfilter_4_filter_4_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Limit of 7 equals GAIN's MaxParameterSize, so padded output stays exactly 7 characters.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_GAIN(string hud001hprocessingfilter_4_filter_4_gain)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_gain == null || hud001hprocessingfilter_4_filter_4_gain.Length < 0 || hud001hprocessingfilter_4_filter_4_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Limit of 7 equals SLOPE's MaxParameterSize, so padded output stays exactly 7 characters.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_SLOPE(string hud001hprocessingfilter_4_filter_4_slope)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_slope == null || hud001hprocessingfilter_4_filter_4_slope.Length < 0 || hud001hprocessingfilter_4_filter_4_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Limit of 3 equals SFT's MaxParameterSize, so padded output stays exactly 3 characters.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_SFT(string hud001hprocessingfilter_4_filter_4_sft)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_sft == null || hud001hprocessingfilter_4_filter_4_sft.Length < 0 || hud001hprocessingfilter_4_filter_4_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Limit of 7 equals BW's MaxParameterSize, so padded output stays exactly 7 characters.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_BW(string hud001hprocessingfilter_4_filter_4_bw)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_bw == null || hud001hprocessingfilter_4_filter_4_bw.Length < 0 || hud001hprocessingfilter_4_filter_4_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 2, matching the ENABLE setter's clamp.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_4_FILTER_4_ENABLE(byte hud001hprocessingfilter_4_filter_4_enable)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_4_filter_4_enable < 0 || hud001hprocessingfilter_4_filter_4_enable > 2)
            {
                isValid = false;
            }
            else if ((hud001hprocessingfilter_4_filter_4_enable % 1 != 0) && (hud001hprocessingfilter_4_filter_4_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// The upper bound 4294967040 is the same ceiling the ID setter clamps to.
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
        /// Non-null text up to 255 characters; empty text passes.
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
        /// <summary>
        /// Same non-null, 255-character rule as IsValidRmrLabel.
        /// </summary>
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
        /// Virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a derived class calling this directly also respects
        /// the switch. Nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    };
}
