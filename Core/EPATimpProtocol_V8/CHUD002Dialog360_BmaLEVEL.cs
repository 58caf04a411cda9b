/*
 * Holds one level block's gain, mute, gain limits and label, plus an ID and two Rmr strings, in a
 * single private struct. Each value is exposed through a property whose setter clamps it,
 * validates it, stores it only if it passes, and then raises PropertyChanged. SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through these setters, so they share the same
 * clamping and silent rejection. The static ParameterNumber and MaxParameterSize values tie each
 * property to its wire layout. Parameter numbers label the lines GetEPAConfigString builds and
 * select the field in GetEPAMacroString. Sizes fix the payload length and the field widths that
 * GetEPACommandPayload writes and SetEPACommandPayload reads back in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Listeners receive the property name. While notifications are on, every setter call raises an
    /// event, even when the value is unchanged or was rejected.
    /// </summary>
    public class CHUD002Dialog360_BmaLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Object that represents the HUD002Dialog360_BmaLEVEL attribute in C#
        ///  
        ///  
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD002Dialog360_BmaLEVEL
        {
            /// <summary>
            /// Once set through the properties, the gain fields hold values from -65 to 20. The
            /// stored decimal keeps the scale of what was assigned, so a clamped 25 is kept as
            /// 20.000 while the default is 20.0, and the two print differently in config and
            /// payload text.
            /// </summary>
            public decimal HUD002Dialog360_BmaLEVEL_LEVEL_GAIN;
            public byte HUD002Dialog360_BmaLEVEL_LEVEL_MUTE;
            public decimal HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN;
            /// <summary>
            /// Holds at most 129 characters, the same width the payload reserves for it.
            /// </summary>
            public string HUD002Dialog360_BmaLEVEL_LEVEL_LABEL;
            /// <summary>
            /// Accepted range is 0 to 4294967040; larger assignments are clamped down to that
            /// ceiling.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType accept up to 255 characters and appear neither in the config
            /// lines nor in the command payload.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_GAIN
        ///  
        ///  
        /// </summary>
        public decimal HUD002Dialog360_BmaLEVEL_LEVEL_GAIN
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN; }
            // Work is done only when the value differs from the stored one under decimal equality.
            // Because 20.0 equals 20.000, reassigning an equal value keeps the old scale.
            set
            {
                if (value != _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN)
                {
                    decimal newVal = value;

                    // The value is clamped into -65.000 to 20.000 before validation: 25 becomes
                    // 20.000 and -70 becomes -65.000, and both then pass.
                    if (value > (20000 * 0.001m))
                        newVal = (20000 * 0.001m);
                    else if (value < (-65000 * 0.001m))
                        newVal = (-65000 * 0.001m);
                    // A value that is in range but not on a 0.5 step, such as 3.3, fails here. The
                    // old value stays in place and no error is reported.
                    if (IsValidHUD002Dialog360_BmaLEVEL_LEVEL_GAIN(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN = newVal;
                    }
                    
                }
                // This runs outside the change check, so listeners are notified even when nothing
                // was stored.
                if( _SendNotification)
                    OnPropertyChanged("HUD002Dialog360_BmaLEVEL_LEVEL_GAIN");
            }
        }


        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MUTE
        ///  
        ///  
        /// </summary>
        public byte HUD002Dialog360_BmaLEVEL_LEVEL_MUTE
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE; }
            set
            {
                // Mute follows the same clamp, validate, store and notify sequence as gain.
                if (value != _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE)
                {
                    byte newVal = value;

                    // A byte cannot be negative, so only the upper clamp ever applies: assigning 5
                    // stores 2.
                    if (value > (2))
                        newVal = (2);
                    else if (value < (0))
                        newVal = (0);
                    if (IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MUTE(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("HUD002Dialog360_BmaLEVEL_LEVEL_MUTE");
            }
        }


        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN
        ///  
        ///  
        /// </summary>
        public decimal HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Shares gain's clamping and 0.5-step validation. It is checked only against the
                // fixed -65 to 20 range, not against the min limit or the current gain.
                if (value != _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newVal = value;

                    if (value > (20000 * 0.001m))
                        newVal = (20000 * 0.001m);
                    else if (value < (-65000 * 0.001m))
                        newVal = (-65000 * 0.001m);
                    if (IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN");
            }
        }


        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN
        ///  
        ///  
        /// </summary>
        public decimal HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Uses the same rules as the max limit; a value of -64.7 is rejected because
                // -64700 is not a multiple of 500.
                if (value != _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newVal = value;

                    if (value > (20000 * 0.001m))
                        newVal = (20000 * 0.001m);
                    else if (value < (-65000 * 0.001m))
                        newVal = (-65000 * 0.001m);
                    if (IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN");
            }
        }


        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_LABEL
        ///  
        ///  
        /// </summary>
        public string HUD002Dialog360_BmaLEVEL_LEVEL_LABEL
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL; }
            set
            {
                // Strings are not clamped. A null value or one longer than 129 characters is
                // rejected, keeping the previous label, and the notification still fires.
                if (value != _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL)
                {
                    string newVal = value;

                    
                    if (IsValidHUD002Dialog360_BmaLEVEL_LEVEL_LABEL(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("HUD002Dialog360_BmaLEVEL_LEVEL_LABEL");
            }
        }


        /// <summary>
        /// ID
        ///  
        ///  
        /// </summary>
        public uint ID
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.ID; }
            set
            {
                if (value != _HUD002Dialog360_BmaLEVEL.ID)
                {
                    uint newVal = value;

                    // Values above 4294967040 are clamped down to it before validation, so every
                    // uint passed in ends up stored.
                    if (value > (4294967040))
                        newVal = (4294967040);
                    else if (value < (0))
                        newVal = (0);
                    if (IsValidID(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.ID = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// RmrLabel
        ///  
        ///  
        /// </summary>
        public string RmrLabel
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.RmrLabel; }
            set
            {
                if (value != _HUD002Dialog360_BmaLEVEL.RmrLabel)
                {
                    string newVal = value;

                    
                    // Accepts any non-null string of up to 255 characters; otherwise the old value
                    // is kept.
                    if (IsValidRmrLabel(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.RmrLabel = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }


        /// <summary>
        /// RmrType
        ///  
        ///  
        /// </summary>
        public string RmrType
        {
            get
            { return _HUD002Dialog360_BmaLEVEL.RmrType; }
            set
            {
                // Same rule as RmrLabel: non-null and at most 255 characters.
                if (value != _HUD002Dialog360_BmaLEVEL.RmrType)
                {
                    string newVal = value;

                    
                    if (IsValidRmrType(newVal))
                    {
                        _HUD002Dialog360_BmaLEVEL.RmrType = newVal;
                    }
                    
                }
                if( _SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Parameter numbers 1, 2, 5, 6 and 7 match the numbers hard-coded in GetEPAConfigString
        /// and the cases in GetEPAMacroString. Sizes 8, 3, 6, 6 and 129 set the field widths in the
        /// command payload.
        /// </summary>
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_PropertyID { get { return 0x10DC; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_PropertyID { get { return 0x10DD; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x10DE; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x10DF; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_PropertyID { get { return 0x10E0; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are never written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x1568; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x10003; } }

        /// <summary>
        /// Virtual and called from the constructor, so an override in a derived class runs before
        /// that class's own constructor body. Every assignment goes through the clamping setters.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // During construction the struct is zero-initialised, so the gain and mute setters see
            // no change and keep the zero, but they still raise a notification.
            HUD002Dialog360_BmaLEVEL_LEVEL_GAIN = 0.0m ;
            HUD002Dialog360_BmaLEVEL_LEVEL_MUTE = 0 ;
            HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN = 20.0m ;
            HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN = -65.0m ;
            HUD002Dialog360_BmaLEVEL_LEVEL_LABEL = "" ;
            ID = 0 ;
            RmrLabel = "" ;
            RmrType = "" ;
        }

        /// <summary>
        /// Copies field by field through this object's setters, so each copied value is re-clamped
        /// and re-validated and each one raises a notification. A null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public void SetValues(CHUD002Dialog360_BmaLEVEL hud002dialog360_bmalevel)
        {
            HUD002Dialog360_BmaLEVEL_LEVEL_GAIN = hud002dialog360_bmalevel.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN;
            HUD002Dialog360_BmaLEVEL_LEVEL_MUTE = hud002dialog360_bmalevel.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE;
            HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN = hud002dialog360_bmalevel.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN;
            HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN = hud002dialog360_bmalevel.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN;
            HUD002Dialog360_BmaLEVEL_LEVEL_LABEL = hud002dialog360_bmalevel.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL;
            ID = hud002dialog360_bmalevel.ID;
            RmrLabel = hud002dialog360_bmalevel.RmrLabel;
            RmrType = hud002dialog360_bmalevel.RmrType;
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares all eight struct fields,
        /// the decimals by numeric value (20.0 equals 20.000) and the strings by content.
        /// </summary>
        public override bool Equals(object other)
        {
            bool ret;
            if (other is CHUD002Dialog360_BmaLEVEL
            && _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN
            && _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE
            && _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN
            && _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN
            && _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL
            && _HUD002Dialog360_BmaLEVEL.ID == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.ID
            && _HUD002Dialog360_BmaLEVEL.RmrLabel == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.RmrLabel
            && _HUD002Dialog360_BmaLEVEL.RmrType == ((CHUD002Dialog360_BmaLEVEL)other)._HUD002Dialog360_BmaLEVEL.RmrType
            )
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Methods to check if has any undefined attributes
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with OR and short-circuit from left to right. The result is
            // true as soon as one field passes its own validator, whatever the remaining fields
            // hold.
            return
                   IsValidHUD002Dialog360_BmaLEVEL_LEVEL_GAIN(_HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_GAIN)
                   || IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MUTE(_HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MUTE)
                   || IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN(_HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN)
                   || IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN(_HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN)
                   || IsValidHUD002Dialog360_BmaLEVEL_LEVEL_LABEL(_HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL)
                   || IsValidID(_HUD002Dialog360_BmaLEVEL.ID)
                   || IsValidRmrLabel(_HUD002Dialog360_BmaLEVEL.RmrLabel)
                   || IsValidRmrType(_HUD002Dialog360_BmaLEVEL.RmrType)
                   ;
        }


        /// <summary>
        /// Methods to get all the EPA config string associated with the object
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared line prefix "1,<ID>,". With ID 7 the prefix is "1,7," and the
            // first gain line becomes "1,7,1,1,0.0" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", 1, ID);

            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Methods to get all the EPA config string associated with the object
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string  configString)
        {
            // Appends to the caller's string rather than replacing it, one CRLF-terminated line
            // per payload parameter, in the order gain, mute, max, min, label. string.Format uses
            // the current culture, so the decimal separator in the gain values follows it.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, HUD002Dialog360_BmaLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, HUD002Dialog360_BmaLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD002Dialog360_BmaLEVEL_LEVEL_LABEL);
        }


        /// <summary>
        /// Methods to get all the group-capable  EPA config string associated with the object
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the argument with "1,<ID>" and no trailing comma; no parameter lines are
            // included.
            configString = string.Format("{0},{1}", 1, ID);
        }
        /// <summary>
        /// Methods to get all the macro EPA config string associated with the object
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so any block or parameter number not matched below
            // returns an empty string.
            macrostring = string.Empty;
            string configbegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is handled, and within it only parameter numbers 1, 2, 5, 6 and 7.
            switch (subBlockNumber)
            {
                case 1:
                    {
                        switch (parameterNumber)
                        {
                            case 1:
                                {
                                    // The output is the prefix, a comma and the value: prefix "P"
                                    // with gain -3.5 yields "P,-3.5".
                                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaLEVEL_LEVEL_GAIN);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaLEVEL_LEVEL_MUTE);
                                    break;
                                }
                            case 5:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN);
                                    break;
                                }
                            case 6:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN);
                                    break;
                                }
                            case 7:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaLEVEL_LEVEL_LABEL);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Get the space required by the Command Payload
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sizes add up to 8 + 3 + 6 + 6 + 129 + 0 = 152, returned as the text "152".
            uint length = HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_MaxParameterSize
                + HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_MaxParameterSize
                + HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                + HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                + HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Methods to serialize the object into command packet payload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields are written with their MaxParameterSize width and the length of their
            // current text form, so 20.0 and 20.000 are passed different lengths. The field order
            // must match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLEVEL_LEVEL_GAIN, HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_MaxParameterSize, HUD002Dialog360_BmaLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLEVEL_LEVEL_MUTE, HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_MaxParameterSize, HUD002Dialog360_BmaLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN, HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN, HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to its 129-character width.
            payload += HUD002Dialog360_BmaLEVEL_LEVEL_LABEL.PadRight((int)HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Methods to parse the command packet payload and update the object
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor is passed by ref through every read, carrying the position from one
            // fixed-width field to the next in the order the payload was written.
            int currentByte = 0;
            // Each decoded value is assigned through its setter, so out-of-range numbers are
            // clamped and invalid ones are silently dropped in favour of the existing value.
            HUD002Dialog360_BmaLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentByte, HUD002Dialog360_BmaLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a decoded mute outside 0 to 255. Values
            // from 3 to 255 are then clamped to 2 by the setter.
            HUD002Dialog360_BmaLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentByte, HUD002Dialog360_BmaLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentByte, HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref currentByte, HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters from the cursor and strips NUL characters from both
            // ends. A payload too short for this throws ArgumentOutOfRangeException.
            HUD002Dialog360_BmaLEVEL_LEVEL_LABEL = payload.Substring(currentByte, (int)HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            currentByte = (int)(currentByte + HUD002Dialog360_BmaLEVEL_LEVEL_LABEL_MaxParameterSize);
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is checked both in every setter and in OnPropertyChanged, so passing false
            // silences all change events until it is set back to true.
            _SendNotification = send;
        }
        
        #region validation methods

        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_GAIN's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLEVEL_LEVEL_GAIN(decimal hud002dialog360_bmalevel_level_gain)
        {
            bool isValid = true;

            // The value is scaled by 1000 and rounded; Math.Round on decimal rounds halves to
            // even. It must lie between -65000 and 20000 and be a multiple of 500, i.e. a 0.5
            // step. Example: -12.5 gives -12500, valid; 3.2505 gives 3250, remainder 250, invalid.
            if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  < Convert.ToInt64(-65000m)) ||
                (Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  > Convert.ToInt64(20000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_gain * (Convert.ToInt64(Math.Pow(10, 3))))) % Convert.ToInt64(500m)) != 0 &&
                (hud002dialog360_bmalevel_level_gain != (20000 * 0.001m)))
                       {
                isValid = false;
            }
            return isValid ;           
        }



        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MUTE's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MUTE(byte hud002dialog360_bmalevel_level_mute)
        {
            bool isValid = true;

            // Any integer modulo 1 is 0, so every byte from 0 to 2 passes and only 3 and above
            // fail.
            if (hud002dialog360_bmalevel_level_mute < (0) || hud002dialog360_bmalevel_level_mute > (2))
            {
                isValid = false;
            }
            else if (hud002dialog360_bmalevel_level_mute % 1 != 0 &&
                (hud002dialog360_bmalevel_level_mute != 2))
                       {
                isValid = false;
            }
            return isValid ;           
        }



        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MAX_GAIN(decimal hud002dialog360_bmalevel_level_max_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_max_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  < Convert.ToInt64(-65000m)) ||
                (Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_max_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  > Convert.ToInt64(20000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_max_gain * (Convert.ToInt64(Math.Pow(10, 3))))) % Convert.ToInt64(500m)) != 0 &&
                (hud002dialog360_bmalevel_level_max_gain != (20000 * 0.001m)))
                       {
                isValid = false;
            }
            return isValid ;           
        }



        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLEVEL_LEVEL_MIN_GAIN(decimal hud002dialog360_bmalevel_level_min_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_min_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  < Convert.ToInt64(-65000m)) ||
                (Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_min_gain * (Convert.ToInt64(Math.Pow(10, 3)))))  > Convert.ToInt64(20000m)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(Math.Round(hud002dialog360_bmalevel_level_min_gain * (Convert.ToInt64(Math.Pow(10, 3))))) % Convert.ToInt64(500m)) != 0 &&
                (hud002dialog360_bmalevel_level_min_gain != (20000 * 0.001m)))
                       {
                isValid = false;
            }
            return isValid ;           
        }



        /// <summary>
        /// HUD002Dialog360_BmaLEVEL_LEVEL_LABEL's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLEVEL_LEVEL_LABEL(string hud002dialog360_bmalevel_level_label)
        {
            bool isValid = true;

            // Null and strings longer than 129 characters fail. The empty string passes.
            if (hud002dialog360_bmalevel_level_label == null || hud002dialog360_bmalevel_level_label.Length < 0 || hud002dialog360_bmalevel_level_label.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }



        /// <summary>
        /// ID's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Only the 4294967040 ceiling can reject a value, because uint cannot be negative and
            // any integer modulo 1 is 0.
            if (id < (0) || id > (4294967040))
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                (id != 4294967040))
                       {
                isValid = false;
            }
            return isValid ;           
        }



        /// <summary>
        /// RmrLabel's validation method
        ///  
        ///  
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null and strings longer than 255 characters fail.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }



        /// <summary>
        /// RmrType's validation method
        ///  
        ///  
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


        #endregion

        #region OnPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // No event is raised when there are no subscribers or while notifications are switched
            // off.
            if ( PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion


        /// <summary>
        /// All property state lives in this one struct. Because it is a field rather than a
        /// property, the setters can change its members in place.
        /// </summary>
        private SHUD002Dialog360_BmaLEVEL _HUD002Dialog360_BmaLEVEL;

        /// <summary>
        /// List of unknown elements from the config fragment. Use this to serialize back the object into config string
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// List of unknown local attributes from the config fragment. Use this to serialize back the object into config string
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// CHUD002Dialog360_BmaLEVEL Constructor. Setting default values
        /// </summary>
        public CHUD002Dialog360_BmaLEVEL()
        {
            // The three strings are set to empty before SetDefaultValues runs, so none of them is
            // ever observed as null.
            _HUD002Dialog360_BmaLEVEL.HUD002Dialog360_BmaLEVEL_LEVEL_LABEL = string.Empty;
            _HUD002Dialog360_BmaLEVEL.RmrLabel = string.Empty;
            _HUD002Dialog360_BmaLEVEL.RmrType = string.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so defaults are applied and then overwritten by
        /// the copied values.
        /// </summary>
        public CHUD002Dialog360_BmaLEVEL(CHUD002Dialog360_BmaLEVEL hud002dialog360_bmalevel) : this()
        {
            SetValues(hud002dialog360_bmalevel);
        }

        /// <summary>
        /// CHUD002Dialog360_BmaLEVEL Destructor
        /// </summary>
        ~CHUD002Dialog360_BmaLEVEL()
        {

        }
    }
}
