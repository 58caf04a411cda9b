/*
 * Stores one record made of a byte type code, five length-limited text values, a byte enable code,
 * a numeric ID and two label strings, and converts the first seven fields to and from several text
 * formats. Every public property reads and writes one private struct; each setter clamps numeric
 * input, runs that field's validator, keeps the old value when validation fails, and then raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber values (1 to
 * 7) give each field's position in the config and macro strings, which all use sub-block 16. The
 * MaxParameterSize values give the fixed widths that GetEPACommandPayload writes,
 * SetEPACommandPayload reads back and GetEPAPayloadLength adds up.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// PropertyChanged is raised at the end of every setter, outside the change check. It fires
    /// when the new value equals the stored one and when the validator rejects it, so a bound view
    /// re-reads the stored value after each assignment.
    /// </summary>
    public class CHUD001HProcessingFILTER_13 : INotifyPropertyChanged
    {
        #region Class properties
        /// <summary>
        /// A byte can't be negative, so only the upper clamp can change the value: assigning 200
        /// stores 11 rather than being rejected.
        /// </summary>
        public byte HUD001HProcessingFILTER_13_FILTER_13_TYPE
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE; }
            set
            {
                // An equal value skips the clamp and the write, but the notification below still
                // fires.
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE)
                {
                    byte temp = value;
                    if (temp > 11)
                        temp = 11;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_TYPE(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE = temp;               
                }
                // Raised whether or not the stored value changed.
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_TYPE");
            }
        }

        /// <summary>
        /// A null value, or one longer than 10 characters, fails the validator and leaves the old
        /// value in place; nothing is truncated, so assigning "12345678901" changes nothing.
        /// Because the stored value never exceeds 10 characters, PadRight in GetEPACommandPayload
        /// always yields exactly 10.
        /// </summary>
        public string HUD001HProcessingFILTER_13_FILTER_13_FCY
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY)
                {
                    string temp = value;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_FCY(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_FCY");
            }
        }

        /// <summary>
        /// Same pattern as FCY with a limit of 7 characters, which matches the 7-character slot
        /// this field fills in the command payload.
        /// </summary>
        public string HUD001HProcessingFILTER_13_FILTER_13_GAIN
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN)
                {
                    string temp = value;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_GAIN(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_GAIN");
            }
        }

        /// <summary>
        /// Limit of 7 characters; a longer or null value is ignored and the old value is kept.
        /// </summary>
        public string HUD001HProcessingFILTER_13_FILTER_13_SLOPE
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE)
                {
                    string temp = value;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_SLOPE(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_SLOPE");
            }
        }

        /// <summary>
        /// Limit of 3 characters, the narrowest text slot in the payload; "1234" is ignored and the
        /// previous value stays.
        /// </summary>
        public string HUD001HProcessingFILTER_13_FILTER_13_SFT
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT)
                {
                    string temp = value;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_SFT(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_SFT");
            }
        }

        /// <summary>
        /// Limit of 7 characters, written as the last text slot before ENABLE in the payload.
        /// </summary>
        public string HUD001HProcessingFILTER_13_FILTER_13_BW
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW)
                {
                    string temp = value;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_BW(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_BW");
            }
        }

        /// <summary>
        /// Values above 2 are clamped, so assigning 9 stores 2; the stored value is always 0, 1 or
        /// 2.
        /// </summary>
        public byte HUD001HProcessingFILTER_13_FILTER_13_ENABLE
        {
            get { return _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE)
                {
                    byte temp = value;
                    if (temp > 2)
                        temp = 2;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidHUD001HProcessingFILTER_13_FILTER_13_ENABLE(temp))
                        _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE = temp;               
                }
                if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_13_FILTER_13_ENABLE");
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it, so assigning uint.MaxValue (4294967295)
        /// stores 4294967040. ID appears in the config strings but not in the command payload.
        /// </summary>
        public uint ID
        {
            get { return _HUD001HProcessingFILTER_13.ID; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.ID)
                {
                    uint temp = value;
                    if (temp > 4294967040)
                        temp = 4294967040;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidID(temp))
                        _HUD001HProcessingFILTER_13.ID = temp;               
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Up to 255 characters; null is ignored. This value isn't written by any of the config,
        /// macro or payload methods. It is only copied by SetValues and compared by Equals.
        /// </summary>
        public string RmrLabel
        {
            get { return _HUD001HProcessingFILTER_13.RmrLabel; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                        _HUD001HProcessingFILTER_13.RmrLabel = temp;               
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: up to 255 characters, null ignored, and not part of any
        /// generated string.
        /// </summary>
        public string RmrType
        {
            get { return _HUD001HProcessingFILTER_13.RmrType; }
            set
            {
                if (value != this._HUD001HProcessingFILTER_13.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                        _HUD001HProcessingFILTER_13.RmrType = temp;               
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// For each of the seven payload fields, ParameterNumber is the index used in the config
        /// lines and the macro switch. MaxParameterSize is its slot width in the command payload,
        /// and PropertyID runs from 2800 to 2806 in the same order.
        /// </summary>
        public static uint HUD001HProcessingFILTER_13_FILTER_13_TYPE_ParameterNumber { get { return 1; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize { get { return 3; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_TYPE_PropertyID { get { return 2800; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_FCY_ParameterNumber { get { return 2; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize { get { return 10; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_FCY_PropertyID { get { return 2801; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_GAIN_ParameterNumber { get { return 3; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize { get { return 7; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_GAIN_PropertyID { get { return 2802; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SLOPE_ParameterNumber { get { return 4; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SLOPE_PropertyID { get { return 2803; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SFT_ParameterNumber { get { return 5; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize { get { return 3; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_SFT_PropertyID { get { return 2804; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_BW_ParameterNumber { get { return 6; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_BW_MaxParameterSize { get { return 7; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_BW_PropertyID { get { return 2805; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_ENABLE_ParameterNumber { get { return 7; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint HUD001HProcessingFILTER_13_FILTER_13_ENABLE_PropertyID { get { return 2806; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no slot in the
        /// payload. ID's zero size is why adding it into GetEPAPayloadLength doesn't change the
        /// sum.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Functions
        /// <summary>
        /// The struct's string fields start as null. Setting them to string.Empty here, before any
        /// setter runs, means the getters return empty strings rather than null from the start.
        /// </summary>
        public CHUD001HProcessingFILTER_13()
        {
            _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY = string.Empty;
            _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN = string.Empty;
            _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT = string.Empty;
            _HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW = string.Empty;
            _HUD001HProcessingFILTER_13.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_13.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first builds a fully defaulted object, then SetValues overwrites every field
        /// through the setters, so the copied values are validated again. A null argument throws
        /// when SetValues reads from it.
        /// </summary>
        public CHUD001HProcessingFILTER_13(CHUD001HProcessingFILTER_13 hud001hprocessingfilter_13) : this()
        {
            SetValues(hud001hprocessingfilter_13);
        }

        ~CHUD001HProcessingFILTER_13()
        {
        }

        /// <summary>
        /// Goes through the public setters, so each default passes its validator and raises a
        /// notification. The empty strings have length 0, which every text validator accepts.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_13_FILTER_13_TYPE = 0;
            HUD001HProcessingFILTER_13_FILTER_13_FCY = "";
            HUD001HProcessingFILTER_13_FILTER_13_GAIN = "";
            HUD001HProcessingFILTER_13_FILTER_13_SLOPE = "";
            HUD001HProcessingFILTER_13_FILTER_13_SFT = "";
            HUD001HProcessingFILTER_13_FILTER_13_BW = "";
            HUD001HProcessingFILTER_13_FILTER_13_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public getters and setters rather than the struct, so clamping and
        /// validation apply again and this object raises one notification per field. The source
        /// object's event handlers are not copied.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_13 hud001hprocessingfilter_13)
        {
            HUD001HProcessingFILTER_13_FILTER_13_TYPE = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE;
            HUD001HProcessingFILTER_13_FILTER_13_FCY = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_FCY;
            HUD001HProcessingFILTER_13_FILTER_13_GAIN = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN;
            HUD001HProcessingFILTER_13_FILTER_13_SLOPE = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE;
            HUD001HProcessingFILTER_13_FILTER_13_SFT = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_SFT;
            HUD001HProcessingFILTER_13_FILTER_13_BW = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_BW;
            HUD001HProcessingFILTER_13_FILTER_13_ENABLE = hud001hprocessingfilter_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE;
            ID = hud001hprocessingfilter_13.ID;
            RmrLabel = hud001hprocessingfilter_13.RmrLabel;
            RmrType = hud001hprocessingfilter_13.RmrType;
        }
        
        /// <summary>
        /// Compares the stored struct fields directly, including RmrLabel and RmrType. String == is
        /// ordinal and case-sensitive, so "A" and "a" differ. A null or differently typed argument
        /// fails the is-check and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001HProcessingFILTER_13
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW) 
                && (_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE) 
                && (_HUD001HProcessingFILTER_13.ID == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.ID) 
                && (_HUD001HProcessingFILTER_13.RmrLabel == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.RmrLabel) 
                && (_HUD001HProcessingFILTER_13.RmrType == ((CHUD001HProcessingFILTER_13)other)._HUD001HProcessingFILTER_13.RmrType);
        }

        public override int GetHashCode()
        {
            // Delegates to object's default hash.
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001HProcessingFILTER_13_FILTER_13_TYPE(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE) || IsValidHUD001HProcessingFILTER_13_FILTER_13_FCY(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY) || IsValidHUD001HProcessingFILTER_13_FILTER_13_GAIN(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN) || IsValidHUD001HProcessingFILTER_13_FILTER_13_SLOPE(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE) || IsValidHUD001HProcessingFILTER_13_FILTER_13_SFT(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT) || IsValidHUD001HProcessingFILTER_13_FILTER_13_BW(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW) || IsValidHUD001HProcessingFILTER_13_FILTER_13_ENABLE(_HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE) || IsValidID(_HUD001HProcessingFILTER_13.ID) || IsValidRmrLabel(_HUD001HProcessingFILTER_13.RmrLabel) || IsValidRmrType(_HUD001HProcessingFILTER_13.RmrType);
        }

        /// <summary>
        /// Builds the prefix "16,&lt;ID&gt;," and hands it to the overload below; with ID 42 each
        /// line starts "16,42,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The (ushort)16 cast still formats as "16", the same sub-block number the macro
            // switch matches.
            string configBeginning = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per field in ParameterNumber order, and keeps
        /// whatever configString already held. If configString is null, the += treats it as empty.
        /// With prefix "16,42," and TYPE 3, the first line is "16,42,16,1,3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The literal parameter numbers 1 to 7 in these lines duplicate the ParameterNumber
            // properties, so a renumbering must change both.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 1, HUD001HProcessingFILTER_13_FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 2, HUD001HProcessingFILTER_13_FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 3, HUD001HProcessingFILTER_13_FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 4, HUD001HProcessingFILTER_13_FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 5, HUD001HProcessingFILTER_13_FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 6, HUD001HProcessingFILTER_13_FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, 7, HUD001HProcessingFILTER_13_FILTER_13_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending, with no trailing comma or line break: ID 42
        /// gives "16,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)16, ID);
        }

        /// <summary>
        /// Returns "prefix,value" for one field, chosen by sub-block 16 and parameter number 1 to
        /// 7. With prefix "P", sub-block 16, parameter 3 and GAIN "2.5", the result is "P,2.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any other sub-block or parameter number leaves macrostring empty
            // rather than holding a stale value.
            macrostring = string.Empty;
            string fullprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 16:
                    switch (parameterNumber)
                    {
                        case 1:
                            // Only prefix and the value go into the result; the sub-block and
                            // parameter numbers pick the field but don't appear in the output.
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_TYPE);
                            break;
                        
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_FCY);
                            break;
                        
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_GAIN);
                            break;
                        
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_SLOPE);
                            break;
                        
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_SFT);
                            break;
                        
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_BW);
                            break;
                        
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_13_FILTER_13_ENABLE);
                            break;
                        
                        default: break;
                    }
                    break;
                
                default: break;
            }
        }

        /// <summary>
        /// Adds the slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the string "43".
        /// This matches the text GetEPACommandPayload writes only while every slot is filled to its
        /// full width.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = HUD001HProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_BW_MaxParameterSize 
                + HUD001HProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize 
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, so the caller can chain
        /// several blocks into one string. The numeric fields are padded to their MaxParameterSize
        /// by ConvertNumberToString. The string fields are padded with NUL characters to their
        /// MaxParameterSize.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Writes TYPE through ConvertNumberToString with its 3-character slot width and the
            // length of its decimal text; for TYPE 11 that length is 2.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_13_FILTER_13_TYPE, HUD001HProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize, HUD001HProcessingFILTER_13_FILTER_13_TYPE.ToString().Length);
            // The reader expects these string fields at full width: 10, 7, 7, 3 and 7 characters.
            // A shorter value is padded with NUL characters, which the reader trims.
            payload += HUD001HProcessingFILTER_13_FILTER_13_FCY.PadRight((int)HUD001HProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_13_FILTER_13_GAIN.PadRight((int)HUD001HProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_13_FILTER_13_SLOPE.PadRight((int)HUD001HProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_13_FILTER_13_SFT.PadRight((int)HUD001HProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_13_FILTER_13_BW.PadRight((int)HUD001HProcessingFILTER_13_FILTER_13_BW_MaxParameterSize, '\0');
            // ENABLE fills the final 6-character slot, so it ends at offset 43 of this block's
            // part of the payload.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_13_FILTER_13_ENABLE, HUD001HProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_13_FILTER_13_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them: TYPE, FCY,
        /// GAIN, SLOPE, SFT, BW, ENABLE. Changing the order or a width on one side without the
        /// other shifts every later field. The string fields sit at fixed widths of 10, 7, 7, 3 and
        /// 7 characters, which match their MaxParameterSize values. Substring throws
        /// ArgumentOutOfRangeException if the payload ends before a field's full width.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Offsets are relative to the start of payload, so the block must begin at index 0 of
            // the string passed in.
            int i = 0;
            // i is passed by ref, and the Substring calls below start from whatever offset it
            // holds on return. The value then goes through the TYPE setter, so anything above 11
            // is clamped.
            HUD001HProcessingFILTER_13_FILTER_13_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD001HProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize));
            // Trim('\0') strips the NUL padding from both ends. "2.5" written as "2.5" plus seven
            // NULs reads back as "2.5".
            HUD001HProcessingFILTER_13_FILTER_13_FCY = payload.Substring(i, 10).Trim('\0');
            // These literal widths (10, 7, 7, 3, 7) repeat the MaxParameterSize values rather than
            // reading them, so a width change must be made here as well.
            i += 10;
            HUD001HProcessingFILTER_13_FILTER_13_GAIN = payload.Substring(i, 7).Trim('\0');
            i += 7;
            HUD001HProcessingFILTER_13_FILTER_13_SLOPE = payload.Substring(i, 7).Trim('\0');
            i += 7;
            // SFT's slot is only 3 characters, so i moves by 3 here, not 7.
            HUD001HProcessingFILTER_13_FILTER_13_SFT = payload.Substring(i, 3).Trim('\0');
            i += 3;
            HUD001HProcessingFILTER_13_FILTER_13_BW = payload.Substring(i, 7).Trim('\0');
            i += 7;
            // The same ref offset, now past all five text slots, is handed to
            // ConvertStringToNumber for the last numeric field. The setter clamps the result to at
            // most 2.
            HUD001HProcessingFILTER_13_FILTER_13_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, HUD001HProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// While this is false, no PropertyChanged events are raised. This lets bulk loads, such as
        /// SetEPACommandPayload, run without a notification per field.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged also checks this flag, and every setter checks it too, so the flag
            // alone decides whether any event is raised.
            _SendNotification = send;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Accepts 0 to 11 inclusive. Because the TYPE setter clamps to 11 first, an out-of-range
        /// assignment is stored as 11 rather than rejected here.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_TYPE(byte hud001hprocessingfilter_13_filter_13_type)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_type < 0 || hud001hprocessingfilter_13_filter_13_type > 11)
                valid = false;
            else if (hud001hprocessingfilter_13_filter_13_type % 1 != 0 && hud001hprocessingfilter_13_filter_13_type != 11)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Null is invalid; an empty string has length 0 and is valid. Eleven or more characters
        /// are invalid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_FCY(string hud001hprocessingfilter_13_filter_13_fcy)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_fcy == null || hud001hprocessingfilter_13_filter_13_fcy.Length < 0L || hud001hprocessingfilter_13_filter_13_fcy.Length > 10L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same rule as FCY with a 7-character limit.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_GAIN(string hud001hprocessingfilter_13_filter_13_gain)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_gain == null || hud001hprocessingfilter_13_filter_13_gain.Length < 0L || hud001hprocessingfilter_13_filter_13_gain.Length > 7L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same rule with a 7-character limit.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_SLOPE(string hud001hprocessingfilter_13_filter_13_slope)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_slope == null || hud001hprocessingfilter_13_filter_13_slope.Length < 0L || hud001hprocessingfilter_13_filter_13_slope.Length > 7L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same rule with a 3-character limit, matching SFT's 3-character payload slot.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_SFT(string hud001hprocessingfilter_13_filter_13_sft)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_sft == null || hud001hprocessingfilter_13_filter_13_sft.Length < 0L || hud001hprocessingfilter_13_filter_13_sft.Length > 3L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same rule with a 7-character limit.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_BW(string hud001hprocessingfilter_13_filter_13_bw)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_bw == null || hud001hprocessingfilter_13_filter_13_bw.Length < 0L || hud001hprocessingfilter_13_filter_13_bw.Length > 7L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. The ENABLE setter clamps larger values to 2 before calling this.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_13_FILTER_13_ENABLE(byte hud001hprocessingfilter_13_filter_13_enable)
        {
            bool valid = true;
            if (hud001hprocessingfilter_13_filter_13_enable < 0 || hud001hprocessingfilter_13_filter_13_enable > 2)
                valid = false;
            else if (hud001hprocessingfilter_13_filter_13_enable % 1 != 0 && hud001hprocessingfilter_13_filter_13_enable != 2)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Null is invalid; up to 255 characters, including the empty string, are accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
                valid = false;
            return valid;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Event handling
        /// <summary>
        /// Null while nothing is subscribed; OnPropertyChanged checks for that before invoking.
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Derived classes that call this directly are also silenced by SetSendNotification(false),
        /// because the flag is checked here as well as in the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Variables
        /// <summary>
        /// Every property reads and writes this struct in place. It works only because the struct
        /// is held in a field: through a property getter, the member writes in the setters would
        /// target a copy and not compile.
        /// </summary>
        private SHUD001HProcessingFILTER_13 _HUD001HProcessingFILTER_13 = new SHUD001HProcessingFILTER_13();
        /// <summary>
        /// Starts true, so construction and SetDefaultValues raise events, though no handler can be
        /// attached that early.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Data structures
        /// <summary>
        /// The layout and CharSet attributes only matter if the struct is marshaled. Here it is
        /// private and serves only as managed storage for the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001HProcessingFILTER_13
        {
            public byte HUD001HProcessingFILTER_13_FILTER_13_TYPE;
            public string HUD001HProcessingFILTER_13_FILTER_13_FCY;
            public string HUD001HProcessingFILTER_13_FILTER_13_GAIN;
            public string HUD001HProcessingFILTER_13_FILTER_13_SLOPE;
            public string HUD001HProcessingFILTER_13_FILTER_13_SFT;
            public string HUD001HProcessingFILTER_13_FILTER_13_BW;
            public byte HUD001HProcessingFILTER_13_FILTER_13_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
    }
}
