/*
 * Holds the settings of one speaker level block (gain, mute, polarity, gain limits and a label,
 * plus an ID and two Rmr strings) and converts them to and from EPA text. Every value lives in one
 * private struct. Apart from the constructor's initial empty strings, every write goes through the
 * public property setters, including defaults, copies and parsed payloads. Each setter clamps
 * numbers into range, drops values that fail the matching IsValid check, and then raises
 * PropertyChanged unless notifications are switched off. The config, macro and payload methods
 * read the properties in parameter order 1 to 6. SetEPACommandPayload parses fields in the same
 * order and widths that GetEPACommandPayload and GetEPAPayloadLength use, so the three must change
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Item implementation for Speaker LEVEL on TIMP017Bma360
    /// </summary>
    public class CTIMP017Bma360_SpeakerLEVEL: INotifyPropertyChanged
    {
        // Member Variables
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017Bma360_SpeakerLEVEL
        {
            /// <summary>
            /// Gain parameter for EPA
            /// </summary>
            public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN;
            
            /// <summary>
            /// Mute parameter for EPA
            /// </summary>
            public byte TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE;
            
            /// <summary>
            /// Polarity parameter for EPA
            /// </summary>
            public byte TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY;
            
            /// <summary>
            /// MaxGain parameter for EPA
            /// </summary>
            public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            
            /// <summary>
            /// MinGain parameter for EPA
            /// </summary>
            public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            
            /// <summary>
            /// Label parameter for EPA
            /// </summary>
            public string TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL;
            
            /// <summary>
            /// other properties
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType, like ID, have parameter number 0 and size 0. None of the three
            /// is written by GetEPAConfigString or the payload methods as a numbered parameter.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Single backing store for all nine values. Equals compares these fields directly on both
        /// instances, and the getters return them without any conversion.
        /// </summary>
        private STIMP017Bma360_SpeakerLEVEL _TIMP017Bma360_SpeakerLEVEL;
        
        // Need to track XML element for items serializaiton
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        // Need to track XML attributes for items serializaiton
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // send or not send notifications as Get is occuring
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance holding the default values. The string fields are set to empty first,
        /// so they are not null when SetDefaultValues runs its setters and compares against them.
        /// </summary>
        public CTIMP017Bma360_SpeakerLEVEL()
        {
            _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017Bma360_SpeakerLEVEL.RmrLabel = string.Empty;
            _TIMP017Bma360_SpeakerLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before any derived
            // constructor body. No handler can be attached yet, so no PropertyChanged is
            // delivered.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It runs the default constructor first and then copies each value from
        /// the source through the setters, so every copied value is clamped and validated again. A
        /// null source throws NullReferenceException when its first property is read.
        /// </summary>
        public CTIMP017Bma360_SpeakerLEVEL(CTIMP017Bma360_SpeakerLEVEL timp017bma360_speakerlevel)
        : this()
        {
            SetValues(timp017bma360_speakerlevel);
        }

        ~CTIMP017Bma360_SpeakerLEVEL()
        {
        }

        /// <summary>
        /// Standard INotifyPropertyChanged event. It is raised once per property setter call while
        /// _SendNotification is true.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks both for a subscriber and for the flag. A handler runs synchronously inside
            // the setter that triggered it, after the new value has already been stored.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        // properties

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN : Shows/serts GAIN value for EPA
        /// </summary>
        public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN;
            }
            set
            {
                // The setter works in three steps: skip the store when the value is unchanged,
                // clamp to -65 to 20, then store only if the value passes the 0.5 step check. For
                // example, 25 becomes 20 and is stored, 3.5 is stored, and 3.25 stays in range but
                // fails the step check, so the old gain is kept.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN)
                {
                    decimal tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = value;
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN > 20.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = 20.000M;
                     }
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN < -65.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = -65.000M;
                     }

                     if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN;
                     }
                 }
                 // Runs whether the value changed, was stored or was rejected. Listeners must
                 // therefore read the property back rather than assume their requested value took
                 // effect.
                 if (_SendNotification)
                 {
                     OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN");
                 }
             }
        }

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE : Shows/serts MUTE value for EPA
        /// </summary>
        public byte TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE;
            }
            set
            {
                // Mute accepts 0, 1 or 2. Any larger byte is clamped to 2 before validation, so
                // writing 5 stores 2.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE)
                {
                    byte tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = value;
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE > 2)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = 2;
                     }
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE < 0)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = 0;
                     }

                     if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE;
                     }
                 }
                 if (_SendNotification)
                 {
                     OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE");
                 }
             }
        }

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY : Shows/serts POLARITY value for EPA
        /// </summary>
        public byte TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY;
            }
            set
            {
                // Polarity follows the same rule as mute: values above 2 are clamped to 2, and 0
                // to 2 are stored.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY)
                {
                    byte tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = value;
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY > 2)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = 2;
                     }
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY < 0)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = 0;
                     }

                     if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY;
                     }
                 }
                 if (_SendNotification)
                 {
                     OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY");
                 }
             }
        }

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN : Shows/serts MAX_GAIN value for EPA
        /// </summary>
        public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // Uses the same -65 to 20 range and 0.5 step as GAIN. For example, -70 is clamped
                // to -65 and stored. The setter does not read MIN_GAIN or GAIN.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = value;
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN > 20.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.000M;
                     }
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN < -65.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = -65.000M;
                     }

                     if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
                     }
                 }
                 if (_SendNotification)
                 {
                     OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN");
                 }
             }
        }

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN : Shows/serts MIN_GAIN value for EPA
        /// </summary>
        public decimal TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // Same clamp and 0.5 step rule as GAIN. The default of -65.0 sits exactly on the
                // lower bound.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = value;
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN > 20.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = 20.000M;
                     }
                    if(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN < -65.000M)
                     {
                         tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.000M;
                     }

                     if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
                     }
                 }
                 if (_SendNotification)
                 {
                     OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN");
                 }
             }
        }

        /// <summary>
        /// TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL : Shows/serts LABEL value for EPA
        /// </summary>
        public string TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Strings are not clamped or truncated. A null label, or one longer than 129
                // characters, is rejected whole and the previous label is kept, though
                // PropertyChanged still fires.
                if(value != _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL)
                {
                    string tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = value;

                    if(IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL(tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL))
                    {
                        _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = tmpTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// other properties
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.ID;
            }
            set
            {
                // ID is clamped to 4294967040. For example, uint.MaxValue (4294967295) is stored
                // as 4294967040, and any value up to that bound is stored as given.
                if(value != _TIMP017Bma360_SpeakerLEVEL.ID)
                {
                    uint tmpID = value;
                    if(tmpID > 4294967040)
                     {
                         tmpID = 4294967040;
                     }
                    if(tmpID < 0)
                     {
                         tmpID = 0;
                     }

                     if(IsValidID(tmpID))
                     {
                         _TIMP017Bma360_SpeakerLEVEL.ID = tmpID;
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
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.RmrLabel;
            }
            set
            {
                // Rejects null and strings over 255 characters, keeping the old value. RmrType
                // uses the same limit.
                if(value != _TIMP017Bma360_SpeakerLEVEL.RmrLabel)
                {
                    string tmpRmrLabel = value;

                    if(IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP017Bma360_SpeakerLEVEL.RmrLabel = tmpRmrLabel;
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
            get
            {
                return _TIMP017Bma360_SpeakerLEVEL.RmrType;
            }
            set
            {
                if(value != _TIMP017Bma360_SpeakerLEVEL.RmrType)
                {
                    string tmpRmrType = value;

                    if(IsValidRmrType(tmpRmrType))
                    {
                        _TIMP017Bma360_SpeakerLEVEL.RmrType = tmpRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 6 are the same literals hard-coded in GetEPAConfigString
                // and in the GetEPAMacroString switch. Changing one here does not change those
                // methods.
                return 1;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Character widths in the command payload. GetEPAPayloadLength sums them, and
                // SetEPACommandPayload uses them as read widths, so GAIN occupies up to 7
                // characters.
                return 7;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                // PropertyIDs 4020 to 4025 run in step with parameter numbers 1 to 6. No member of
                // this class reads any PropertyID value.
                return 4020;
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 4021;
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_PropertyID
        {
            get
            {
                return 4022;
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 4023;
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 4024;
            }
        }

        /// <summary>
        /// Parameter number used for generating the EPA string for TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Max Parameter Size used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // Matches the 129-character limit in the label validator. SetEPACommandPayload
                // also uses it as the exact number of characters to cut for the label.
                return 129;
            }
        }

        /// <summary>
        /// Property ID used for serialize/deserialize for TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL
        /// </summary>
        public static uint TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 4025;
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                // ID has no EPA parameter number. It appears instead in the config prefix built by
                // GetEPAConfigString and GetEPAGroupConfigString.
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                // Adds nothing to the length from GetEPAPayloadLength, because ID is not part of
                // the command payload.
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

        // member functions
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter. MAX_GAIN is written as 20.0M, which is not
            // greater than 20.000M and so keeps its one-decimal scale. It is later formatted as
            // "20.0", whereas a clamped value such as 25 is stored as 20.000M and formats as
            // "20.000".
            TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = 0.0M;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = 0;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = 0;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all nine values through the setters in declaration order. Each assignment raises
        /// its own PropertyChanged while notifications are on, and values the source holds are
        /// revalidated here.
        /// </summary>
        public void SetValues(CTIMP017Bma360_SpeakerLEVEL timp017bma360_speakerlevel)
        {
            TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
            TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = timp017bma360_speakerlevel.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL;
            ID = timp017bma360_speakerlevel.ID;
            RmrLabel = timp017bma360_speakerlevel.RmrLabel;
            RmrType = timp017bma360_speakerlevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Value equality over all nine backing fields. Strings are compared with ==, which
            // compares their contents. Any object that is not this class, including null, gives
            // false.
            if (other is CTIMP017Bma360_SpeakerLEVEL && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN && _TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL && _TIMP017Bma360_SpeakerLEVEL.ID == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.ID && _TIMP017Bma360_SpeakerLEVEL.RmrLabel == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.RmrLabel && _TIMP017Bma360_SpeakerLEVEL.RmrType == ( (CTIMP017Bma360_SpeakerLEVEL) other )._TIMP017Bma360_SpeakerLEVEL.RmrType)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Joins the per-field checks with ||. The result is true as soon as the first stored
            // field passes, and later checks are not evaluated.
            return IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN) || IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE) || IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY) || IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL(_TIMP017Bma360_SpeakerLEVEL.TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL) || IsValidID(_TIMP017Bma360_SpeakerLEVEL.ID) || IsValidRmrLabel(_TIMP017Bma360_SpeakerLEVEL.RmrLabel) || IsValidRmrType(_TIMP017Bma360_SpeakerLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,{ID},". For example, ID 7 gives "1,7,", which is then shared by
            // each parameter line.
            string configBeginning = string.Format("{0},{1},", (UInt16)1,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per parameter in the form prefix, sub-block 1, parameter number,
            // value, ending in CR LF. With ID 7 and gain -10.5 this gives "1,7,1,1,-10.5". The
            // text is appended to configString, so callers must clear it first if they want only
            // this block. Numbers are formatted with the current culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)1, TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)2, TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)3, TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)4, TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)5, TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN);
            // The label is written unquoted. A comma or line break inside it therefore becomes
            // part of the line's text as-is.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,(UInt16)1,(UInt16)6, TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it. It
            // yields only "1,{ID}", for example "1,7".
            configString = string.Format("{0},{1}", (UInt16)1,ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
         {
            // Starts empty, so an unknown sub-block or parameter number returns an empty string
            // rather than the caller's previous text.
            macrostring = string.Empty;
            // Only sub-block 1 exists here. Parameters 1 to 6 map to the same order as the config
            // lines, so prefix "P" with parameter 2 and mute 1 yields "P,1".
            if(subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix,TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154. RmrLabel and RmrType sizes
            // are not part of the sum.
            uint payload = TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize+
                           TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize+
                           TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize+
                           TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize+
                           TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize+
                           TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize+
                           ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payload);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each numeric field through C1Packet.ConvertNumberToString. It passes the
            // value, its maximum width and the length of its default ToString text, in parameter
            // order 1 to 5. The string is appended to, so the caller owns clearing it.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN, TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE, TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY, TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is appended last, exactly as stored, with nothing added after it.
            payload += TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // A single offset is passed by ref to each read. Field order must therefore stay
            // identical to GetEPACommandPayload.
            int offset = 0;
            // Parsed values go through the setters, so an out-of-range gain from the payload is
            // clamped and an off-step one is dropped, keeping the old value.
            TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Mute and polarity are converted with Convert.ToByte, which throws OverflowException
            // for a parsed number outside 0 to 255. In-range bytes above 2 are then clamped to 2
            // by the setter.
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters from the current offset. Substring throws
            // ArgumentOutOfRangeException if fewer remain. Trim('\0') strips NUL characters from
            // both ends before the label is validated.
            TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(offset,(int)TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            offset += (int)TIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Controls whether setters raise PropertyChanged. Turning it off before SetValues or
            // SetEPACommandPayload suppresses the nine individual events, and the flag stays off
            // until set back to true.
            _SendNotification = send;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_GAIN(decimal timp017bma360_speakerlevel_level_gain)
        {
            bool valid = true;
            // Scales by 1000 to compare in whole thousandths against -65000 and 20000. It then
            // requires a multiple of 500, meaning a 0.5 step. For example, -12.5 gives -12500,
            // which is valid, and 3.25 gives 3250 % 500 = 250, which is invalid.
            if ((Convert.ToInt64((timp017bma360_speakerlevel_level_gain) * (1000)) < Convert.ToInt64((-65.000M) * (1000))) ||
                (Convert.ToInt64((timp017bma360_speakerlevel_level_gain) * (1000)) > Convert.ToInt64((20.000M) * (1000))) ||
                ((Convert.ToInt64((timp017bma360_speakerlevel_level_gain) * (1000)) % Convert.ToInt64((0.500M) * (1000)) != 0) &&
                 (timp017bma360_speakerlevel_level_gain != (20.000M))))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MUTE(byte timp017bma360_speakerlevel_level_mute)
        {
            bool valid = true;
            // Accepts 0, 1 and 2. Every byte above 2 is invalid here, but the setter clamps such
            // values to 2 before calling this.
            if((timp017bma360_speakerlevel_level_mute < 0) ||
               (timp017bma360_speakerlevel_level_mute > 2) ||
               (((timp017bma360_speakerlevel_level_mute) % 1 != 0) &&
                (timp017bma360_speakerlevel_level_mute != 2)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_POLARITY(byte timp017bma360_speakerlevel_level_polarity)
        {
            bool valid = true;
            // Same rule as mute: polarity is valid only for 0, 1 or 2.
            if((timp017bma360_speakerlevel_level_polarity < 0) ||
               (timp017bma360_speakerlevel_level_polarity > 2) ||
               (((timp017bma360_speakerlevel_level_polarity) % 1 != 0) &&
                (timp017bma360_speakerlevel_level_polarity != 2)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp017bma360_speakerlevel_level_max_gain)
        {
            bool valid = true;
            // Identical range and 0.5 step test to GAIN, applied to the maximum gain.
            if ((Convert.ToInt64((timp017bma360_speakerlevel_level_max_gain) * (1000)) < Convert.ToInt64((-65.000M) * (1000))) ||
                (Convert.ToInt64((timp017bma360_speakerlevel_level_max_gain) * (1000)) > Convert.ToInt64((20.000M) * (1000))) ||
                ((Convert.ToInt64((timp017bma360_speakerlevel_level_max_gain) * (1000)) % Convert.ToInt64((0.500M) * (1000)) != 0) &&
                 (timp017bma360_speakerlevel_level_max_gain != (20.000M))))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp017bma360_speakerlevel_level_min_gain)
        {
            bool valid = true;
            // Identical range and 0.5 step test to GAIN, applied to the minimum gain.
            if ((Convert.ToInt64((timp017bma360_speakerlevel_level_min_gain) * (1000)) < Convert.ToInt64((-65.000M) * (1000))) ||
                (Convert.ToInt64((timp017bma360_speakerlevel_level_min_gain) * (1000)) > Convert.ToInt64((20.000M) * (1000))) ||
                ((Convert.ToInt64((timp017bma360_speakerlevel_level_min_gain) * (1000)) % Convert.ToInt64((0.500M) * (1000)) != 0) &&
                 (timp017bma360_speakerlevel_level_min_gain != (20.000M))))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_SpeakerLEVEL_LEVEL_LABEL(string timp017bma360_speakerlevel_level_label)
        {
            bool valid = true;
            // Valid for any non-null string of 0 to 129 characters. The empty default label is
            // therefore valid.
            if ((timp017bma360_speakerlevel_level_label == null) ||
                (timp017bma360_speakerlevel_level_label.Length <  (0)) ||
                (timp017bma360_speakerlevel_level_label.Length >  (129)))
            {
                valid = false;
            }
        return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Valid for every uint from 0 up to 4294967040. Only the top values above that bound
            // fail, and the setter clamps those first.
            if((id < 0) ||
               (id > 4294967040) ||
               (((id) % 1 != 0) &&
                (id != 4294967040)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Valid for any non-null string of up to 255 characters. An empty string passes.
            if ((rmrlabel == null) ||
                (rmrlabel.Length <     0 )||
                (rmrlabel.Length >     255 ))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as RmrLabel: non-null and at most 255 characters.
            if ((rmrtype == null) ||
                (rmrtype.Length <     0 )||
                (rmrtype.Length >     255 ))
            {
                valid = false;
            }
            return valid;
        }

    } // class CTIMP017Bma360_SpeakerLEVEL
}
