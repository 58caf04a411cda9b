/*
 * Holds one block's settings: a gain, a mute value, upper and lower gain limits and a label, plus
 * an ID and two free strings. It converts them to and from the text forms sent to the device.
 * Every write passes through a property setter, whether it comes from a caller, SetDefaultValues,
 * SetValues or SetEPACommandPayload. The setter clamps numbers into range, keeps the old value
 * when the validator rejects the new one, and then raises PropertyChanged. The static
 * ParameterNumber and MaxParameterSize values tie each field to its sub-block 1 parameter slot in
 * the config and macro strings, and to its fixed-width field in the command payload.
 * GetEPACommandPayload and SetEPACommandPayload must keep the same field order and widths, because
 * the reader walks one shared offset through the string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are mutable and compared by value through Equals. Duplicate one with the copy
    /// constructor, which sends every field through the same clamping setters.
    /// </summary>
    public class CTIMP014VoIP_TxLEVEL : INotifyPropertyChanged
    {
        #region Structure
        /// <summary>
        /// All eight values live in this one struct, so the setters, Equals, IsValid and the
        /// payload methods all read from a single place.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014VoIP_TxLEVEL
        {
            /// <summary>
            /// Gain in dB; the setter keeps it within -65..20 and on a 0.5 dB grid.
            /// </summary>
            public Decimal TIMP014VoIP_TxLEVEL_LEVEL_GAIN;    /*  dB */
            /// <summary>
            /// After clamping, only 0, 1 or 2 can be stored.
            /// </summary>
            public Byte TIMP014VoIP_TxLEVEL_LEVEL_MUTE;
            public Decimal TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN;    /*  dB */
            public Decimal TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN;    /*  dB */
            /// <summary>
            /// Must stay at or under 129 characters to fit the fixed-width label field of the
            /// command payload.
            /// </summary>
            public string TIMP014VoIP_TxLEVEL_LEVEL_LABEL;
            /// <summary>
            /// Not part of the config lines or payload fields; it only appears as the prefix of the
            /// config strings.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// RmrLabel and RmrType each allow up to 255 characters and are never written to the
            /// config, macro or payload strings.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }
        #endregion


        /// <summary>
        /// Struct field, so assignments through _TIMP014VoIP_TxLEVEL.X change this instance's own
        /// copy directly and nothing is shared between instances.
        /// </summary>
        private STIMP014VoIP_TxLEVEL _TIMP014VoIP_TxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise events; SetSendNotification
        /// switches it.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014VoIP_TxLEVEL()
        {
            // Strings are set to empty before SetDefaultValues so they are non-null even if an
            // override of that virtual method skips them.
            _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL = System.String.Empty;
            _TIMP014VoIP_TxLEVEL.RmrLabel = System.String.Empty;
            _TIMP014VoIP_TxLEVEL.RmrType = System.String.Empty;
            // Virtual call from the constructor: a derived override runs before the derived
            // class's constructor body. Defaults go through the setters, so they are clamped and
            // validated like any other write.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then every field is copied through the setters and
        /// re-clamped. No handler can be attached yet, so no events reach anyone. A null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014VoIP_TxLEVEL(CTIMP014VoIP_TxLEVEL timp014voip_txlevel) : this()
        {
            SetValues(timp014voip_txlevel);
        }

        ~CTIMP014VoIP_TxLEVEL()
        {
        }

        public Decimal TIMP014VoIP_TxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN; }
            set {
                // An equal value skips clamping and validation but still reaches the notification
                // below.
                if (value != _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN)
                {
                    Decimal inValue = value;
                    // Out-of-range values are clamped rather than rejected: 25 becomes 20 and -70
                    // becomes -65, and both then pass validation.
                    if (inValue > 20.000M)
                    {
                        inValue = 20.000M;
                    }
                    if (inValue < -65.000M)
                    {
                        inValue = -65.000M;
                    }
                    // A value still off the 0.5 dB grid after clamping, such as 3.2, fails here.
                    // The field keeps its old gain and no exception is thrown.
                    if (IsValidTIMP014VoIP_TxLEVEL_LEVEL_GAIN(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN = inValue;
                    }
                }
                // Raised whenever notifications are on, even if the value was equal or rejected,
                // so listeners should re-read the property rather than assume it changed.
                if (_SendNotification) OnPropertyChanged("TIMP014VoIP_TxLEVEL_LEVEL_GAIN");
                
            }
        }
        
        public Byte TIMP014VoIP_TxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE)
                {
                    Byte inValue = value;
                    // A mute of 5 is stored as 2.
                    if (inValue > 2)
                    {
                        inValue = 2;
                    }
                    if (inValue < 0)
                    {
                        inValue = 0;
                    }
                    if (IsValidTIMP014VoIP_TxLEVEL_LEVEL_MUTE(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014VoIP_TxLEVEL_LEVEL_MUTE");
                
            }
        }
        
        public Decimal TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    Decimal inValue = value;
                    // Same range as the gain, so a limit can be set anywhere from -65 to 20 dB
                    // regardless of the current gain.
                    if (inValue > 20.000M)
                    {
                        inValue = 20.000M;
                    }
                    if (inValue < -65.000M)
                    {
                        inValue = -65.000M;
                    }
                    // Off-grid limits such as 10.3 are dropped, and the old limit stays.
                    if (IsValidTIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN");
                
            }
        }
        
        public Decimal TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    Decimal inValue = value;
                    // Same clamp as the other two gain fields: -80 becomes -65.
                    if (inValue > 20.000M)
                    {
                        inValue = 20.000M;
                    }
                    if (inValue < -65.000M)
                    {
                        inValue = -65.000M;
                    }
                    if (IsValidTIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN");
                
            }
        }
        
        public String TIMP014VoIP_TxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL; }
            set {
                // String != compares contents. A null value is rejected by the validator below, so
                // the field keeps its old text.
                if (value != _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL)
                {
                    string inValue = value;
                    // Labels longer than 129 characters are rejected whole, not truncated.
                    if (IsValidTIMP014VoIP_TxLEVEL_LEVEL_LABEL(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014VoIP_TxLEVEL_LEVEL_LABEL");
                
            }
        }
        
        public UInt32 ID
        {
            get { return _TIMP014VoIP_TxLEVEL.ID; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.ID)
                {
                    UInt32 inValue = value;
                    // Values above 4294967040 are clamped to it, so the stored ID never exceeds
                    // that number.
                    if (inValue > 4294967040)
                    {
                        inValue = 4294967040;
                    }
                    if (inValue < 0)
                    {
                        inValue = 0;
                    }
                    if (IsValidID(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.ID = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
                
            }
        }
        
        public String RmrLabel
        {
            get { return _TIMP014VoIP_TxLEVEL.RmrLabel; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.RmrLabel)
                {
                    string inValue = value;
                    // Accepts up to 255 characters; longer or null text leaves the old value.
                    if (IsValidRmrLabel(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.RmrLabel = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
                
            }
        }
        
        public String RmrType
        {
            get { return _TIMP014VoIP_TxLEVEL.RmrType; }
            set {
                if (value != _TIMP014VoIP_TxLEVEL.RmrType)
                {
                    string inValue = value;
                    if (IsValidRmrType(inValue)==true)
                    {
                        _TIMP014VoIP_TxLEVEL.RmrType = inValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
                
            }
        }
        
        /// <summary>
        /// Each ParameterNumber matches the parameter number written by GetEPAConfigString and
        /// matched in GetEPAMacroString (1 for gain). The PropertyID values are not read anywhere
        /// in this class.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The gain takes 7 characters in the command payload, and this width is counted in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 316;
            }
        }
        /// <summary>
        /// Mute is parameter 2 and takes 3 payload characters.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 317;
            }
        }
        /// <summary>
        /// Parameter numbers jump from 2 to 5. Slots 3 and 4 have no field here, and
        /// GetEPAMacroString returns an empty string for them.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 318;
            }
        }
        /// <summary>
        /// The minimum gain is parameter 6 and, like the maximum, takes 6 payload characters.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 319;
            }
        }
        /// <summary>
        /// The label is parameter 7. Its 129-character size equals the longest label the validator
        /// accepts.
        /// </summary>
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static uint TIMP014VoIP_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 320;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report zero for number and size, so they add nothing to the
        /// payload length.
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
        /// <summary>
        /// Virtual; overrides should keep the writes going through the setters. The gain limits
        /// default to the full -65..20 range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014VoIP_TxLEVEL_LEVEL_GAIN = 0.000M;  //dB
            TIMP014VoIP_TxLEVEL_LEVEL_MUTE = 0;
            TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;  //dB
            TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;  //dB
            TIMP014VoIP_TxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters, so each assignment can raise its own event.
        /// Call SetSendNotification(false) first to avoid eight events. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014VoIP_TxLEVEL timp014voip_txlevel)
        {
            TIMP014VoIP_TxLEVEL_LEVEL_GAIN = timp014voip_txlevel.TIMP014VoIP_TxLEVEL_LEVEL_GAIN;
            TIMP014VoIP_TxLEVEL_LEVEL_MUTE = timp014voip_txlevel.TIMP014VoIP_TxLEVEL_LEVEL_MUTE;
            TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN = timp014voip_txlevel.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN;
            TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN = timp014voip_txlevel.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN;
            TIMP014VoIP_TxLEVEL_LEVEL_LABEL = timp014voip_txlevel.TIMP014VoIP_TxLEVEL_LEVEL_LABEL;
            ID = timp014voip_txlevel.ID;
            RmrLabel = timp014voip_txlevel.RmrLabel;
            RmrType = timp014voip_txlevel.RmrType;
        }
        
        /// <summary>
        /// The is test makes null give false and lets a derived instance compare equal. The backing
        /// fields are compared directly, and the strings by content.
        /// </summary>
        public override bool Equals(Object other)
        {
            return // Check that the other object is the proper type
                   other is CTIMP014VoIP_TxLEVEL 
                   // If of same type, check field to verify equality
                   && this._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN 
                   && this._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE 
                   && this._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN 
                   && this._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN 
                   && this._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL 
                   && this._TIMP014VoIP_TxLEVEL.ID == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.ID 
                   && this._TIMP014VoIP_TxLEVEL.RmrLabel == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.RmrLabel 
                   && this._TIMP014VoIP_TxLEVEL.RmrType == ((CTIMP014VoIP_TxLEVEL)other)._TIMP014VoIP_TxLEVEL.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return   IsValidTIMP014VoIP_TxLEVEL_LEVEL_GAIN(_TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN)
                   | IsValidTIMP014VoIP_TxLEVEL_LEVEL_MUTE(_TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE)
                   | IsValidTIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN(_TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN)
                   | IsValidTIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN(_TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN)
                   | IsValidTIMP014VoIP_TxLEVEL_LEVEL_LABEL(_TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL)
                   | IsValidID(_TIMP014VoIP_TxLEVEL.ID)
                   | IsValidRmrLabel(_TIMP014VoIP_TxLEVEL.RmrLabel)
                   | IsValidRmrType(_TIMP014VoIP_TxLEVEL.RmrType) == true;
        }
        
        /// <summary>
        /// For ID 12 the prefix is "1,12,"; the overload below then appends one line per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", 1, ID); //add refid
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five lines to configString without clearing it, so several blocks can accumulate
        /// in one string. With ID 12 and mute 1, one line reads "1,12,1,2,1" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP014VoIP_TxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP014VoIP_TxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP014VoIP_TxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. For ID 12 it gives "1,12", with
        /// no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 1, ID); //add refid
        }

        /// <summary>
        /// Starts from an empty string, and only sub-block 1 with parameter 1, 2, 5, 6 or 7
        /// produces text. For example, prefix "P", sub-block 1, parameter 2 and mute 1 give "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014VoIP_TxLEVEL_LEVEL_GAIN);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014VoIP_TxLEVEL_LEVEL_MUTE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014VoIP_TxLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the field widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as "151". RmrLabel and
        /// RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength = 0;
            totalLength += TIMP014VoIP_TxLEVEL_LEVEL_GAIN_MaxParameterSize;
            totalLength += TIMP014VoIP_TxLEVEL_LEVEL_MUTE_MaxParameterSize;
            totalLength += TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            totalLength += TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            totalLength += TIMP014VoIP_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
            totalLength += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }

        /// <summary>
        /// Appends to whatever payload already holds, so callers can build one string from several
        /// blocks.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written into a field of its MaxParameterSize (7 for gain, 3 for mute,
            // 6 for each gain limit), in the same order SetEPACommandPayload reads them back. The
            // label is padded with NUL characters to its 129-character size.
            payload += C1Packet.ConvertNumberToString(TIMP014VoIP_TxLEVEL_LEVEL_GAIN, TIMP014VoIP_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014VoIP_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014VoIP_TxLEVEL_LEVEL_MUTE, TIMP014VoIP_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014VoIP_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN, TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN, TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // PadRight never shortens. The label validator caps the text at 129 characters, so
            // this field is always exactly 129 wide.
            payload += TIMP014VoIP_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP014VoIP_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them. Each ConvertStringToNumber
        /// call takes offset by ref and continues where the previous one stopped. Values go through
        /// the setters, so clamping, validation and one event per field apply.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int offset = 0;
            TIMP014VoIP_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014VoIP_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the decoded number is outside 0..255.
            // Decoded values from 3 to 255 are then clamped to 2 by the setter.
            TIMP014VoIP_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014VoIP_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if the payload ends before all 129
            // label characters. Trim('\0') strips the NUL padding from both ends.
            TIMP014VoIP_TxLEVEL_LEVEL_LABEL = payload.Substring(offset, (int) TIMP014VoIP_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');offset += (int)TIMP014VoIP_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }
        
        /// <summary>
        /// The parameter defaults to true, so SetSendNotification() with no argument turns events
        /// back on.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        
        #region Validation Functions
        /// <summary>
        /// Compares in thousandths after Convert.ToInt64, which rounds to the nearest whole number.
        /// 1.5 gives 1500, and 1500 % 500 = 0, so it is valid. 3.2 gives 3200, and 3200 % 500 =
        /// 200, so it is invalid. -65 gives -65000, which is in bounds and on the grid.
        /// </summary>
        protected bool IsValidTIMP014VoIP_TxLEVEL_LEVEL_GAIN(Decimal timp014voip_txlevel_level_gain)
        {
            bool Valid = true;
            if (Convert.ToInt64(timp014voip_txlevel_level_gain*1000.000M) < Convert.ToInt64(-65.000M*1000.000M) || Convert.ToInt64(timp014voip_txlevel_level_gain*1000.000M) > Convert.ToInt64(20.000M*1000.000M)) //checks if out of bounds
            {
                Valid = false;
            }
            else if (Convert.ToInt64(timp014voip_txlevel_level_gain*1000.000M)%Convert.ToInt64(0.500M*1000.000M) != 0 && timp014voip_txlevel_level_gain != 20.000M) //if not maximum item value && if not multiple of step
            {
                Valid = false;
            }
            return Valid;
        }
        
        /// <summary>
        /// Accepts 0, 1 and 2; 3 and above fail the bound check.
        /// </summary>
        protected bool IsValidTIMP014VoIP_TxLEVEL_LEVEL_MUTE(Byte timp014voip_txlevel_level_mute)
        {
            bool Valid = true;
            if (timp014voip_txlevel_level_mute < 0 || timp014voip_txlevel_level_mute > 2) //checks if out of bounds
            {
                Valid = false;
            }
            else if (timp014voip_txlevel_level_mute%1 != 0 && timp014voip_txlevel_level_mute != 2) //if not maximum item value && if not multiple of step
            {
                Valid = false;
            }
            return Valid;
        }
        
        /// <summary>
        /// Same rule as the gain: -65..20 in 0.5 steps, checked in thousandths.
        /// </summary>
        protected bool IsValidTIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN(Decimal timp014voip_txlevel_level_max_gain)
        {
            bool Valid = true;
            if (Convert.ToInt64(timp014voip_txlevel_level_max_gain*1000.000M) < Convert.ToInt64(-65.000M*1000.000M) || Convert.ToInt64(timp014voip_txlevel_level_max_gain*1000.000M) > Convert.ToInt64(20.000M*1000.000M)) //checks if out of bounds
            {
                Valid = false;
            }
            else if (Convert.ToInt64(timp014voip_txlevel_level_max_gain*1000.000M)%Convert.ToInt64(0.500M*1000.000M) != 0 && timp014voip_txlevel_level_max_gain != 20.000M) //if not maximum item value && if not multiple of step
            {
                Valid = false;
            }
            return Valid;
        }
        
        /// <summary>
        /// Same rule again. For example, -64.5 gives -64500, and -64500 % 500 = 0, so it is valid.
        /// </summary>
        protected bool IsValidTIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN(Decimal timp014voip_txlevel_level_min_gain)
        {
            bool Valid = true;
            if (Convert.ToInt64(timp014voip_txlevel_level_min_gain*1000.000M) < Convert.ToInt64(-65.000M*1000.000M) || Convert.ToInt64(timp014voip_txlevel_level_min_gain*1000.000M) > Convert.ToInt64(20.000M*1000.000M)) //checks if out of bounds
            {
                Valid = false;
            }
            else if (Convert.ToInt64(timp014voip_txlevel_level_min_gain*1000.000M)%Convert.ToInt64(0.500M*1000.000M) != 0 && timp014voip_txlevel_level_min_gain != 20.000M) //if not maximum item value && if not multiple of step
            {
                Valid = false;
            }
            return Valid;
        }
        
        /// <summary>
        /// Null and texts longer than 129 characters fail. An empty label is valid.
        /// </summary>
        protected bool IsValidTIMP014VoIP_TxLEVEL_LEVEL_LABEL(String timp014voip_txlevel_level_label)
        {
            bool Valid = true;
            if (timp014voip_txlevel_level_label == null || timp014voip_txlevel_level_label.Length < 0 || timp014voip_txlevel_level_label.Length > 129) //checks if out of bounds
            {
                Valid = false;
            }
            //no step validation for arrays
            return Valid;
        }
        
        /// <summary>
        /// Accepts every value from 0 up to 4294967040.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool Valid = true;
            if (id < 0 || id > 4294967040) //checks if out of bounds
            {
                Valid = false;
            }
            else if (id%1 != 0 && id != 4294967040) //if not maximum item value && if not multiple of step
            {
                Valid = false;
            }
            return Valid;
        }
        
        /// <summary>
        /// Null and texts longer than 255 characters fail; RmrType uses the same limit.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool Valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) //checks if out of bounds
            {
                Valid = false;
            }
            //no step validation for arrays
            return Valid;
        }
        
        protected bool IsValidRmrType(String rmrtype)
        {
            bool Valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) //checks if out of bounds
            {
                Valid = false;
            }
            //no step validation for arrays
            return Valid;
        }
        #endregion
        
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so derived classes can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string name)
        {
            // Copying to a local means a handler detached between the null check and the call
            // cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Checking _SendNotification here too means derived classes calling OnPropertyChanged
            // directly also respect the switch.
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
