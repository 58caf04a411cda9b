/*
 * Holds one filter's seven settings, plus an ID, a label and a type string, and converts them
 * between object properties and three text forms: config lines, macro strings and a fixed-width
 * command payload. SetDefaultValues, SetValues, the copy constructor and SetEPACommandPayload all
 * write through the property setters. Each setter clamps numbers, keeps the old value when its
 * IsValid check rejects the new one, and then raises PropertyChanged unless _SendNotification is
 * false. The static ParameterNumber and MaxParameterSize values tie each property to its position:
 * numbers 1 to 7 label the config and macro lines, and the widths set the 43-character payload
 * layout that GetEPACommandPayload writes and SetEPACommandPayload reads back. All values live in
 * one private struct, which Equals compares field by field.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views hear about each setter call, including
    /// calls that leave the stored value unchanged.
    /// </summary>
    public class CHUD001Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all ten values in one value-type field. After the constructor's direct string
        /// writes, only the property setters change it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001Beamforming_MicFILTER_3
        {
            /// <summary>
            /// Its setter keeps it in 0..11.
            /// </summary>
            public byte HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// Its setter stores at most 10 characters and never stores null. GAIN, SLOPE and BW
            /// below are limited to 7 characters and SFT to 3, which match their payload widths.
            /// </summary>
            public string HUD001Beamforming_MicFILTER_3_FILTER_3_FCY;
            public string HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN;
            public string HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            public string HUD001Beamforming_MicFILTER_3_FILTER_3_SFT;
            public string HUD001Beamforming_MicFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Its setter keeps it in 0..2.
            /// </summary>
            public byte HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// Its setter caps it at 4294967040.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Its setter limits RmrLabel and RmrType to 255 characters. Neither has a payload
            /// width, so neither travels in the command payload.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
    
        private SHUD001Beamforming_MicFILTER_3 _HUD001Beamforming_MicFILTER_3;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in every setter and in OnPropertyChanged. It starts true, but no handler
        /// can be attached while the constructor runs, so construction raises no events.
        /// </summary>
        protected bool _SendNotification = true;

        public CHUD001Beamforming_MicFILTER_3()
        {
            // Seeds the string fields with empty strings instead of the struct's default null, so
            // the getters return a string even if an override of SetDefaultValues leaves a field
            // untouched.
            _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
            _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
            _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
            _HUD001Beamforming_MicFILTER_3.RmrLabel = string.Empty;
            _HUD001Beamforming_MicFILTER_3.RmrType = string.Empty;
            // This is a virtual call from the constructor. An override therefore runs before the
            // body of any derived constructor.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Runs this() first, so the new object holds defaults and then copies the source's values
        /// through the setters, where each value is clamped and validated again. A null argument
        /// throws NullReferenceException at the first property read inside SetValues.
        /// </summary>
        public CHUD001Beamforming_MicFILTER_3(CHUD001Beamforming_MicFILTER_3 hud001beamforming_micfilter_3) : this()
        {
            SetValues(hud001beamforming_micfilter_3);
        }
    
        ~CHUD001Beamforming_MicFILTER_3()
        {
        }    
    
        public byte HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE; }
            set
            {
                // Only a value that differs from the current one is clamped and validated. An
                // equal value skips straight to the notification.
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte save = value;
    
                    // The setter clamps instead of rejecting: 200 is stored as 11.
                    if (save > 11)
                    {
                        save = 11;
                    }
    
                    if (save < 0)
                    {
                        save = 0;
                    }
    
                    // After the clamp, every byte already lies in 0..11, so this check passes for
                    // each value that reaches it.
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_TYPE(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE = save;
                    }
                }
                // This check sits outside the change test, so PropertyChanged fires on every
                // assignment, including an equal value and one the validator refused.
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE");
                }
            }
        }
    
        public string HUD001Beamforming_MicFILTER_3_FILTER_3_FCY
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY)
                {
                    string save = value;
    
                    // A null string or an 11-character string fails the check and the old value
                    // stays. The empty string passes.
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_FCY(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_FCY");
                }
            }
        }
    
        public string HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN)
                {
                    string save = value;
    
                    // GAIN accepts up to 7 characters. A longer string is dropped silently, but
                    // the notification still fires.
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_GAIN(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN");
                }
            }
        }
    
        public string HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string save = value;
    
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE");
                }
            }
        }
    
        public string HUD001Beamforming_MicFILTER_3_FILTER_3_SFT
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT)
                {
                    string save = value;
    
                    // SFT accepts at most 3 characters. "1234" is refused and the previous SFT is
                    // kept.
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SFT(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_SFT");
                }
            }
        }
    
        public string HUD001Beamforming_MicFILTER_3_FILTER_3_BW
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW)
                {
                    string save = value;
    
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_BW(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_BW");
                }
            }
        }
    
        public byte HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE
        {
            get { return _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte save = value;
    
                    // The setter clamps instead of rejecting: 5 is stored as 2.
                    if (save > 2)
                    {
                        save = 2;
                    }
    
                    if (save < 0)
                    {
                        save = 0;
                    }
    
                    if (IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE");
                }
            }
        }
    
        public UInt32 ID
        {
            get { return _HUD001Beamforming_MicFILTER_3.ID; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.ID)
                {
                    UInt32 save = value;
    
                    // The setter clamps instead of rejecting: 4294967295 is stored as 4294967040,
                    // so the top of the UInt32 range can never be held.
                    if (save > 4294967040)
                    {
                        save = 4294967040;
                    }
    
                    if (save < 0)
                    {
                        save = 0;
                    }
    
                    if (IsValidID(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.ID = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
    
        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicFILTER_3.RmrLabel; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.RmrLabel)
                {
                    string save = value;
    
                    // Accepts up to 255 characters and refuses null. RmrType below follows the
                    // same rule.
                    if (IsValidRmrLabel(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.RmrLabel = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
    
        public string RmrType
        {
            get { return _HUD001Beamforming_MicFILTER_3.RmrType; }
            set
            {
                if (value != _HUD001Beamforming_MicFILTER_3.RmrType)
                {
                    string save = value;
    
                    if (IsValidRmrType(save))
                    {
                        _HUD001Beamforming_MicFILTER_3.RmrType = save;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
    
        /// <summary>
        /// For each payload field this block gives three values: the parameter number used by the
        /// config and macro strings, the width in the command payload, and a property identifier.
        /// Widths 3+10+7+7+3+7+6 add up to 43.
        /// </summary>
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID { get { return (1630); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID { get { return (1631); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID { get { return (1632); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID { get { return (1633); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID { get { return (1634); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID { get { return (1635); } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID { get { return (1636); } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they add nothing to the
        /// payload or its length and have no case in GetEPAMacroString.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return (5480); } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return (65539); } }

        /// <summary>
        /// Resets every field through its setter, so each reset raises a notification while
        /// _SendNotification is true. On a fresh object the numeric fields already hold 0 and the
        /// strings hold "", so no stored value changes.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
            HUD001Beamforming_MicFILTER_3_FILTER_3_FCY = "";
            HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
            HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
            HUD001Beamforming_MicFILTER_3_FILTER_3_SFT = "";
            HUD001Beamforming_MicFILTER_3_FILTER_3_BW = "";
            HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, in the same order as the payload. The
        /// source's values are validated again, and up to ten PropertyChanged events can fire. The
        /// protected XML lists are not copied.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicFILTER_3 hud001beamforming_micfilter_3)
        {
            HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE;
            HUD001Beamforming_MicFILTER_3_FILTER_3_FCY = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY;
            HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN;
            HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            HUD001Beamforming_MicFILTER_3_FILTER_3_SFT = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT;
            HUD001Beamforming_MicFILTER_3_FILTER_3_BW = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW;
            HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE = hud001beamforming_micfilter_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            ID = hud001beamforming_micfilter_3.ID;
            RmrLabel = hud001beamforming_micfilter_3.RmrLabel;
            RmrType = hud001beamforming_micfilter_3.RmrType;
        }
    
        /// <summary>
        /// Compares all ten stored values directly through the backing struct, without calling the
        /// getters. Strings compare by content, and the XML lists are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CHUD001Beamforming_MicFILTER_3) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW) && (_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE) && (_HUD001Beamforming_MicFILTER_3.ID == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.ID) && (_HUD001Beamforming_MicFILTER_3.RmrLabel == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.RmrLabel) && (_HUD001Beamforming_MicFILTER_3.RmrType == ((CHUD001Beamforming_MicFILTER_3)other)._HUD001Beamforming_MicFILTER_3.RmrType);
        }
    
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    
        public virtual bool IsValid()
        {
            return IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_TYPE(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_FCY(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_FCY)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_GAIN(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SFT(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_SFT)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_BW(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_BW)        || 
                IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE(_HUD001Beamforming_MicFILTER_3.HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE)        || 
                IsValidID(_HUD001Beamforming_MicFILTER_3.ID)        || 
                IsValidRmrLabel(_HUD001Beamforming_MicFILTER_3.RmrLabel)        || 
                IsValidRmrType(_HUD001Beamforming_MicFILTER_3.RmrType);        
        }
    
        /// <summary>
        /// Prefixes each line with sub-block 12 and the current ID. With ID 5 the beginning is
        /// "12,5,", so the first line reads "12,5,12,1,&lt;type&gt;".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
    
        /// <summary>
        /// Appends seven CRLF-terminated lines to configString and never clears it, so the caller
        /// decides whether to start from an empty string. Each line is the beginning, then 12, then
        /// the parameter number 1 to 7, then the value as text.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1 to 7 are written as literals. They must stay equal to the
            // ParameterNumber properties above and to the cases in GetEPAMacroString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, HUD001Beamforming_MicFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, HUD001Beamforming_MicFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, HUD001Beamforming_MicFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE);
        }
    
        /// <summary>
        /// Unlike GetEPAConfigString, this method overwrites configString instead of appending. It
        /// writes only the sub-block and ID, with no trailing comma or line break: ID 5 gives
        /// "12,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }
    
        /// <summary>
        /// Produces one "prefix,value" pair for a single parameter. For example, prefix "P",
        /// sub-block 12, parameter 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 12, or a parameter number outside 1..7,
            // returns an empty string instead of the caller's old text.
            macrostring = string.Empty;
    
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE);
                    break;
                    case 2:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_FCY);
                    break;
                    case 3:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN);
                    break;
                    case 4:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE);
                    break;
                    case 5:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_SFT);
                    break;
                    case 6:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_BW);
                    break;
                    case 7:
                    macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE);
                    break;
                }
            }
        }
    
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static widths instead of measuring current values, so the result is always
            // "43" whatever the strings hold. ID adds its width of 0.
            uint length = ( HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize + HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }
    
        /// <summary>
        /// Builds the payload in parameter order: type, FCY, GAIN, SLOPE, SFT, BW, ENABLE. The two
        /// numbers are formatted to their MaxParameterSize widths. The strings are appended as they
        /// stand, so the payload reaches the full 43 characters only when each string fills its
        /// width. SetEPACommandPayload reads at fixed offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is appended to, not replaced. The third argument is the value's digit
            // count: 11 gives 2 and 0 gives 1. With full-width strings the offsets are TYPE 0-2,
            // FCY 3-12, GAIN 13-19, SLOPE 20-26, SFT 27-29, BW 30-36 and ENABLE 37-42.
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE, HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // FCY is appended with no padding. For example, "1000" takes 4 characters, so GAIN
            // starts at offset 7 instead of 13, 6 characters earlier than where
            // SetEPACommandPayload looks for it.
            payload += HUD001Beamforming_MicFILTER_3_FILTER_3_FCY;
            payload += HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN;
            payload += HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            payload += HUD001Beamforming_MicFILTER_3_FILTER_3_SFT;
            payload += HUD001Beamforming_MicFILTER_3_FILTER_3_BW;
            // ENABLE is the last field and is written through the same number conversion as TYPE,
            // using its width of 6.
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE, HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads a payload in the same field order that GetEPACommandPayload writes. The
        /// fields are applied one at a time through the public setters, so each is clamped and
        /// validated on its own, and an exception partway leaves the earlier fields changed. The
        /// start offset must advance by exactly each field width, or every later field is
        /// misaligned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // C1Packet reads TYPE from the start of the payload and moves start by reference.
            // Convert.ToByte throws if the parsed number lies outside 0..255, before the setter
            // can clamp it to 11.
            HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD001Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // FCY is read from wherever the number read left start. Trim('\0') strips NUL padding
            // from both ends, so a field padded with NULs comes back at its real length. Substring
            // throws ArgumentOutOfRangeException when the payload is shorter than the offsets
            // require.
            HUD001Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(start, 10).Trim('\0');
            start += 10;
            // Each literal width here (10, 7, 7, 3, 7) repeats a MaxParameterSize value above, so
            // both must change together.
            HUD001Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(start, 7).Trim('\0');
            start += 7;
            HUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(start, 7).Trim('\0');
            start += 7;
            HUD001Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(start, 3).Trim('\0');
            start += 3;
            HUD001Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(start, 7).Trim('\0');
            start += 7;
            // ENABLE is read last. A parsed value of 9 converts to byte and is then clamped by the
            // setter to 2.
            HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// Pass false to silence PropertyChanged during bulk updates such as
        /// SetEPACommandPayload. OnPropertyChanged checks the flag again, so both paths
        /// respect it.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Accepts 0..11. Every byte the setter passes in is already clamped into this range.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_TYPE(byte hud001beamforming_micfilter_3_filter_3_type)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_type < 0 || hud001beamforming_micfilter_3_filter_3_type > 11)
            {
                isValid = false;
            }
            else if (hud001beamforming_micfilter_3_filter_3_type % 1 != 0 && hud001beamforming_micfilter_3_filter_3_type != 11)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        /// <summary>
        /// Rejects null and strings longer than 10 characters. The empty string is valid.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_FCY(string hud001beamforming_micfilter_3_filter_3_fcy)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_fcy is null || hud001beamforming_micfilter_3_filter_3_fcy.Length < 0 || hud001beamforming_micfilter_3_filter_3_fcy.Length > 10)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_GAIN(string hud001beamforming_micfilter_3_filter_3_gain)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_gain is null || hud001beamforming_micfilter_3_filter_3_gain.Length < 0 || hud001beamforming_micfilter_3_filter_3_gain.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SLOPE(string hud001beamforming_micfilter_3_filter_3_slope)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_slope is null || hud001beamforming_micfilter_3_filter_3_slope.Length < 0 || hud001beamforming_micfilter_3_filter_3_slope.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_SFT(string hud001beamforming_micfilter_3_filter_3_sft)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_sft is null || hud001beamforming_micfilter_3_filter_3_sft.Length < 0 || hud001beamforming_micfilter_3_filter_3_sft.Length > 3)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_BW(string hud001beamforming_micfilter_3_filter_3_bw)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_bw is null || hud001beamforming_micfilter_3_filter_3_bw.Length < 0 || hud001beamforming_micfilter_3_filter_3_bw.Length > 7)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        /// <summary>
        /// Accepts 0..2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte hud001beamforming_micfilter_3_filter_3_enable)
        {
            bool isValid = true;
            
            if (hud001beamforming_micfilter_3_filter_3_enable < 0 || hud001beamforming_micfilter_3_filter_3_enable > 2)
            {
                isValid = false;
            }
            else if (hud001beamforming_micfilter_3_filter_3_enable % 1 != 0 && hud001beamforming_micfilter_3_filter_3_enable != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        /// <summary>
        /// RmrLabel and RmrType share the same 255-character bound and the same rejection of null.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            
            if (rmrlabel is null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            
            if (rmrtype is null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            
            return isValid;
        }
    
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Turning
        /// the flag off therefore silences setters and any direct call alike.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
