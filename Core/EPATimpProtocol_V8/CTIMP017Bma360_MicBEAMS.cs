/*
 * Holds one set of beam settings as validated properties and converts it to and from several text
 * forms. Each numeric setter clamps the incoming value to its range, stores it only if the
 * matching IsValid check accepts it, and then raises PropertyChanged unless SetSendNotification
 * has switched events off; the string setters skip the clamp but follow the same store-and-notify
 * path. The static ParameterNumber and MaxParameterSize members fix the order and width of the
 * fifteen numbered fields. GetEPAConfigString, GetEPAMacroString, GetEPACommandPayload and
 * SetEPACommandPayload all walk the fields in that order, so the payload reader reads fields in
 * the sequence the writer uses. SetDefaultValues, SetValues and SetEPACommandPayload all assign
 * through the public setters, so they obey the same clamping, refusal and notification rules.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The class implements INotifyPropertyChanged, so any subscriber to PropertyChanged is told
    /// about each property assignment made while notifications are on. Most methods are virtual, so
    /// a subclass can replace the defaults, the overall validity check or any of the text and
    /// payload writers without touching the property setters.
    /// </summary>
    public class CTIMP017Bma360_MicBEAMS : INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing store for all eighteen public properties. The getters read it directly,
        /// and the setters write it only after clamping and validation. Sequential layout with Pack
        /// = 1 keeps the fields in declaration order with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Bma360_MicBEAMS
        {
            /// <summary>
            /// The pattern is a 16-bit unsigned value, so a number above 65535 cannot reach the
            /// setter's clamp to 10000 at all.
            /// </summary>
            public UInt16 TIMP017Bma360_MicBEAMS_BEAMS_PATTERN;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_SIZE;
            public decimal TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT;
            public Int16 TIMP017Bma360_MicBEAMS_BEAMS_ROTATION;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER;
            public decimal TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY;
            public UInt16 TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON;
            /// <summary>
            /// In a freshly created struct the four string fields start out null, so the
            /// constructor replaces them with string.Empty before anything reads them.
            /// </summary>
            public string TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
            public string TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
            public byte TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The single instance is owned by this object. Equals reads the same private field on the
        /// other instance directly, which C# allows because both objects are of this class.
        /// </summary>
        STIMP017Bma360_MicBEAMS _TIMP017Bma360_MicBEAMS;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged. When it is false, every setter skips its OnPropertyChanged call,
        /// and OnPropertyChanged checks the flag as well, so no event is raised. It starts true and
        /// changes through SetSendNotification or a subclass.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an object in its default state. PropertyChanged normally has no subscribers yet,
        /// so the notifications raised by SetDefaultValues reach no handler.
        /// </summary>
        public CTIMP017Bma360_MicBEAMS()
        {
            // Strings are set before SetDefaultValues runs because that method is virtual. If an
            // override skips some string properties, they are still empty rather than null, and
            // the later string setters compare against a non-null value.
            _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = string.Empty;
            _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = string.Empty;
            // RmrLabel and RmrType get the same treatment. Because the string setters also refuse
            // null, no string property can be null once construction finishes.
            _TIMP017Bma360_MicBEAMS.RmrLabel = string.Empty;
            _TIMP017Bma360_MicBEAMS.RmrType = string.Empty;
            // SetDefaultValues goes through the public setters, so the defaults pass through the
            // same clamping and validation as any other assignment.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first puts every field at its default, and then SetValues
        /// copies the source through the setters. A null argument throws NullReferenceException on
        /// the first property read inside SetValues.
        /// </summary>
        public CTIMP017Bma360_MicBEAMS(CTIMP017Bma360_MicBEAMS timp017bma360_micbeams) : this()
        {
            SetValues(timp017bma360_micbeams);
        }

        ~CTIMP017Bma360_MicBEAMS()
        {
        }

        /// <summary>
        /// Clamped to 0–10000, so 12000 is stored as 10000. SetDefaultValues assigns 101. Every
        /// numeric setter below follows this same compare, clamp, validate, store and notify
        /// sequence.
        /// </summary>
        public UInt16 TIMP017Bma360_MicBEAMS_BEAMS_PATTERN // timp017bma360_micbeams_beams_pattern - auto{0,10000,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN;
            set
            {
                // If the assigned value equals the stored one, clamping and storing are skipped.
                // The notification further down still runs, so assigning the same value again
                // still raises PropertyChanged while notifications are on.
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN)
                {
                    // Clamping works on a local copy, so the stored field changes only if the
                    // clamped value also passes the validator.
                    UInt16 _TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_PATTERN > 10000)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = 10000;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_PATTERN < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = 0;
                    }
                    // Only a value the validator accepts is stored. A refused value leaves the
                    // previous one in place and no exception is thrown, so the setter alone does
                    // not tell the caller whether the value was kept.
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_PATTERN(_TIMP017Bma360_MicBEAMS_BEAMS_PATTERN))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = _TIMP017Bma360_MicBEAMS_BEAMS_PATTERN;
                    }
                }
                // Tested here and again inside OnPropertyChanged. Both tests must pass for an
                // event to reach subscribers.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_PATTERN");
                }
            }
        }

        /// <summary>
        /// Range 1–12. An assigned 0 becomes 1 and 200 becomes 12 before validation. The default is
        /// 6.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_SIZE // timp017bma360_micbeams_beams_size - auto{1,12,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_SIZE = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_SIZE > 12)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_SIZE = 12;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_SIZE < 1)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_SIZE = 1;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_SIZE(_TIMP017Bma360_MicBEAMS_BEAMS_SIZE))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE = _TIMP017Bma360_MicBEAMS_BEAMS_SIZE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_SIZE");
                }
            }
        }

        /// <summary>
        /// Range 7–20 on a 0.01 grid. Clamping replaces the value with the bound literal, so 25.5
        /// is stored as 20.000M, while 10M assigned directly stays 10M; that scale shows up later
        /// in the config and macro text. A value inside the range but off the grid, such as 7.005,
        /// is refused by the validator, and the old height remains.
        /// </summary>
        public decimal TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT // timp017bma360_micbeams_beams_height - auto{7,20,0.01 [Meters (m)] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT)
                {
                    decimal _TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT > 20.000M)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = 20.000M;
                    }
                    // The lower bound is below the upper one, so the two clamps cannot both fire
                    // and their order does not matter. Any input ends up between 7.000 and 20.000.
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT < 7.000M)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = 7.000M;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_HEIGHT(_TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = _TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT");
                }
            }
        }

        /// <summary>
        /// Signed range −180 to 180. Inputs such as −200 and 300 are pulled to the nearest bound.
        /// The default is 0.
        /// </summary>
        public Int16 TIMP017Bma360_MicBEAMS_BEAMS_ROTATION // timp017bma360_micbeams_beams_rotation - auto{-180,180,1 [Degrees (deg)] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION)
                {
                    Int16 _TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_ROTATION > 180)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = 180;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_ROTATION < -180)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = -180;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_ROTATION(_TIMP017Bma360_MicBEAMS_BEAMS_ROTATION))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = _TIMP017Bma360_MicBEAMS_BEAMS_ROTATION;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_ROTATION");
                }
            }
        }

        /// <summary>
        /// HIGH_PASS, LOW_PASS, HUM_FILTER, LAST_ON and CUSTOM_BEAMS share the range 0–2, so an
        /// assigned 5 is stored as 2. Because the value is a byte, it cannot fall below the lower
        /// bound.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS // timp017bma360_micbeams_beams_high_pass - auto{0,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = 0;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS(_TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = _TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS");
                }
            }
        }

        /// <summary>
        /// Same 0–2 clamp as HIGH_PASS. The config text and payload write it as parameter 6.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS // timp017bma360_micbeams_beams_low_pass - auto{0,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = 0;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS(_TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = _TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS");
                }
            }
        }

        /// <summary>
        /// Same 0–2 clamp. It is parameter 7, so GetEPAMacroString returns it when asked for
        /// sub-block 7, parameter 7.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER // timp017bma360_micbeams_beams_hum_filter - auto{0,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = 0;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER(_TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = _TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER");
                }
            }
        }

        /// <summary>
        /// Range −100 to −12 on a 0.5 grid. An input of −150 becomes −100.000M. A value of −50.5
        /// passes the grid check, while −50.25 is refused and the old attenuation kept.
        /// </summary>
        public decimal TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN // timp017bma360_micbeams_beams_off_atten - auto{-100,-12,0.5 [Decibels (dB)] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN)
                {
                    decimal _TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = value;
                    // The upper bound is negative, so this branch catches every zero or positive
                    // input; for example, 0 is stored as −12.000M.
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN > -12.000M)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = -12.000M;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN < -100.000M)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = -100.000M;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN(_TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = _TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN");
                }
            }
        }

        /// <summary>
        /// Range 1–10. An assigned 0 becomes 1 and 50 becomes 10. The default is 5.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY // timp017bma360_micbeams_beams_sensitivity - auto{1,10,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY > 10)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = 10;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY < 1)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = 1;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY(_TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = _TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY");
                }
            }
        }

        /// <summary>
        /// Range 10–2000 for a 16-bit value. An assigned 5 becomes 10 and 2500 becomes 2000. The
        /// default is 500.
        /// </summary>
        public UInt16 TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME // timp017bma360_micbeams_beams_hold_time - auto{10,2000,10 [Milliseconds (ms)] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME)
                {
                    UInt16 _TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME > 2000)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = 2000;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME < 10)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = 10;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME(_TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = _TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME");
                }
            }
        }

        /// <summary>
        /// Range 1–2. An assigned 0 becomes 1, and anything above 2 becomes 2. The default is 1.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE // timp017bma360_micbeams_beams_max_active - auto{1,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE < 1)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = 1;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE(_TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = _TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE");
                }
            }
        }

        /// <summary>
        /// Same 0–2 clamp. The default 0 equals the struct's starting value, so on first
        /// construction SetDefaultValues only raises this property's notification.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON // timp017bma360_micbeams_beams_last_on - auto{0,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = 0;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_LAST_ON(_TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = _TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON");
                }
            }
        }

        /// <summary>
        /// Strings are neither clamped nor truncated. Null, or anything longer than 13 characters,
        /// is refused by the validator and the previous text stays. The 13-character limit equals
        /// this field's payload width, so padding on write always yields exactly 13 characters.
        /// </summary>
        public string TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED // timp017bma360_micbeams_beams_custom_enabled - auto{13} control[textbox] Unknown Units
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
            set
            {      
                // String != compares contents, so assigning equal text held in a different string
                // object counts as no change.
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED)
                {
                    string _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = value;
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED(_TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED");
                }
            }
        }

        /// <summary>
        /// Same rules as CUSTOM_ENABLED: at most 13 characters and null refused. It follows
        /// CUSTOM_ENABLED as parameter 14 in every output form.
        /// </summary>
        public string TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED // timp017bma360_micbeams_beams_custom_allocated - auto{13} control[textbox] Unknown Units
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
            set
            {      
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED)
                {
                    string _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = value;
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED(_TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED");
                }
            }
        }

        /// <summary>
        /// Same 0–2 clamp. It is parameter 15, the last field written to and read from the command
        /// payload.
        /// </summary>
        public byte TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS // timp017bma360_micbeams_beams_custom_beams - auto{0,2,1 [] Unknown Units}
        {
            get => _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS)
                {
                    byte _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = value;
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS > 2)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = 2;
                    }
                    if(_TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS < 0)
                    {
                        _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = 0;
                    }
                    if(IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS(_TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS))
                    {
                        _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = _TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS");
                }
            }
        }

        /// <summary>
        /// ID is not one of the numbered parameters. It appears as the second number of the
        /// GetEPAConfigString prefix and in GetEPAGroupConfigString, and neither payload method
        /// writes or reads it.
        /// </summary>
        public uint ID // id - auto{0,4294967040,1 [] read-only status-message visible }
        {
            get => _TIMP017Bma360_MicBEAMS.ID;
            set
            {
                if (value != _TIMP017Bma360_MicBEAMS.ID)
                {
                    uint _ID = value;
                    // Values above the bound are pulled down to it, so uint.MaxValue is stored as
                    // 4294967040, the largest ID this setter can store.
                    if(_ID > 4294967040)
                    {
                        _ID = 4294967040;
                    }
                    if(_ID < 0)
                    {
                        _ID = 0;
                    }
                    if(IsValidID(_ID))
                    {
                        _TIMP017Bma360_MicBEAMS.ID = _ID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Free text up to 255 characters; null and longer text are refused. Neither RmrLabel nor
        /// RmrType appears in any config, macro or payload output.
        /// </summary>
        public string RmrLabel // rmrlabel - auto{255} control[textbox] Unknown Units
        {
            get => _TIMP017Bma360_MicBEAMS.RmrLabel;
            set
            {      
                if (value != _TIMP017Bma360_MicBEAMS.RmrLabel)
                {
                    string _RmrLabel = value;
                    if(IsValidRmrLabel(_RmrLabel))
                    {
                        _TIMP017Bma360_MicBEAMS.RmrLabel = _RmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType // rmrtype - auto{255} control[textbox] Unknown Units
        {
            get => _TIMP017Bma360_MicBEAMS.RmrType;
            set
            {      
                if (value != _TIMP017Bma360_MicBEAMS.RmrType)
                {
                    string _RmrType = value;
                    if(IsValidRmrType(_RmrType))
                    {
                        _TIMP017Bma360_MicBEAMS.RmrType = _RmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber gives each field's slot: 1–15 for the beam fields in the order they are
        /// written, and 0 for ID, RmrLabel and RmrType. GetEPAConfigString prints it in each line,
        /// while GetEPAMacroString switches on the same numbers written as literals, so renumbering
        /// needs both places changed.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// MaxParameterSize is a field's fixed width in the command payload. GetEPACommandPayload
        /// and SetEPACommandPayload pass it for every field, and GetEPAPayloadLength adds the
        /// widths up, so changing one width shifts every later field.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize
        {
            get { return 10; }
        }

        /// <summary>
        /// PropertyID values run consecutively from 3785 for parameter 1 to 3799 for parameter 15.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_PropertyID
        {
            get { return 3785; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SIZE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SIZE_PropertyID
        {
            get { return 3786; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_PropertyID
        {
            get { return 3787; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_PropertyID
        {
            get { return 3788; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// From HIGH_PASS on, the small integer fields use width 5, against 10 for each of the
        /// first four fields.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_PropertyID
        {
            get { return 3789; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_PropertyID
        {
            get { return 3790; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_ParameterNumber
        {
            get { return 7; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_PropertyID
        {
            get { return 3791; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }

        /// <summary>
        /// The attenuation gets width 8, against 10 for the height. Text such as -100.000 is
        /// exactly 8 characters long.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_PropertyID
        {
            get { return 3792; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_ParameterNumber
        {
            get { return 9; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_PropertyID
        {
            get { return 3793; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_ParameterNumber
        {
            get { return 10; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_PropertyID
        {
            get { return 3794; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_ParameterNumber
        {
            get { return 11; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_PropertyID
        {
            get { return 3795; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_ParameterNumber
        {
            get { return 12; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_PropertyID
        {
            get { return 3796; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_ParameterNumber
        {
            get { return 13; }
        }

        /// <summary>
        /// This value is the PadRight width when writing and the Substring length when reading, so
        /// both sides depend on this one number.
        /// </summary>
        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize
        {
            get { return 13; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_PropertyID
        {
            get { return 3797; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_ParameterNumber
        {
            get { return 14; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize
        {
            get { return 13; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_PropertyID
        {
            get { return 3798; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_ParameterNumber
        {
            get { return 15; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_PropertyID
        {
            get { return 3799; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID's width of 0 adds nothing to GetEPAPayloadLength's total. RmrLabel and RmrType are
        /// not part of that sum at all.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel and RmrType use 65538 and 65539, outside the 3785–3799 block used by the
        /// numbered fields.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// This method is virtual and called from the constructor, so an override runs before a
        /// subclass constructor body. Each assignment goes through its setter, so an out-of-range
        /// default would be clamped rather than stored as written; every value here lies inside its
        /// range. With notifications on, each assignment raises PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = 101;
            TIMP017Bma360_MicBEAMS_BEAMS_SIZE = 6;
            // The stored decimal keeps scale 0, so the config and macro text print 10.
            TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = 10M; 
            TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = 0;
            TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = 0;
            TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = 0;
            TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = 0;
            // Written as -100.0M, so the stored decimal keeps one decimal place and the config
            // text shows -100.0 until a different value is assigned.
            TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = -100.0M; 
            TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = 5;
            TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = 500;
            TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = 1;
            TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = 0;
            // On first construction these equal the string.Empty set by the constructor, so the
            // assignments change nothing and only raise their notifications.
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = "";
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = "";
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = 0;
            // A later call to SetDefaultValues also clears the ID, not just the beam settings.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies every property, including ID, RmrLabel and RmrType, from the source through this
        /// object's setters. Each value is re-clamped and re-validated here, and with notifications
        /// on, all eighteen properties raise PropertyChanged. A null source throws
        /// NullReferenceException on the first line. Fields are copied in parameter order, so a
        /// handler reacting to an early change may still see later fields holding their old values.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicBEAMS timp017bma360_micbeams)
        {
            TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN;
            TIMP017Bma360_MicBEAMS_BEAMS_SIZE = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_SIZE;
            TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT;
            TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION;
            TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS;
            TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS;
            TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER;
            TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
            TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY;
            TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME;
            TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
            TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON;
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = timp017bma360_micbeams.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
            ID = timp017bma360_micbeams.ID;
            RmrLabel = timp017bma360_micbeams.RmrLabel;
            RmrType = timp017bma360_micbeams.RmrType;
        }

        /// <summary>
        /// Value equality over the eighteen backing fields of this class. An instance of a derived
        /// class also passes the type test, but only the fields declared here are compared. A null
        /// argument, or an object of any other type, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            var eq = false;
            if (other is CTIMP017Bma360_MicBEAMS)
            {
                // Numbers compare by value, so decimals of different scale such as 10M and 10.000M
                // count as equal even though they print differently. Strings compare by content
                // with ==. The trailing true only closes the && chain.
                eq = 
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED &&
                _TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS &&
                _TIMP017Bma360_MicBEAMS.ID == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.ID &&
                _TIMP017Bma360_MicBEAMS.RmrLabel == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.RmrLabel &&
                _TIMP017Bma360_MicBEAMS.RmrType == ((CTIMP017Bma360_MicBEAMS)other)._TIMP017Bma360_MicBEAMS.RmrType &&
                true;
            }
            return eq;
        }
        public override int GetHashCode() { return base.GetHashCode(); }

        public virtual bool IsValid()
        {
            var valid = (
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_PATTERN(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_PATTERN) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_SIZE(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SIZE) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_HEIGHT(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_ROTATION(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_ROTATION) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_LAST_ON(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED) ||
                IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS(_TIMP017Bma360_MicBEAMS.TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS) ||
                IsValidID(_TIMP017Bma360_MicBEAMS.ID) ||
                IsValidRmrLabel(_TIMP017Bma360_MicBEAMS.RmrLabel) ||
                IsValidRmrType(_TIMP017Bma360_MicBEAMS.RmrType)
            );
            return valid;
        }

        /// <summary>
        /// Builds the prefix from 7 and the ID, then lets the overload append the fifteen parameter
        /// lines. For ID 42 the prefix is 7,42, followed by a comma.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0:d},{1:d},", (ushort)7, ID);
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces: the existing content of configString is kept, and fifteen
        /// lines ending in CR LF are added, one per parameter in order 1 to 15. Each line is the
        /// caller's prefix, then 7, the parameter number and the value, separated by commas. With
        /// the one-argument overload, ID 0 and the defaults, the first line reads 7,0,7,1,101.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Parameter numbers come from the static properties, so these lines follow any
            // renumbering there automatically, unlike the literal cases in GetEPAMacroString.
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_SIZE_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_SIZE);
            // Decimal fields use the plain {3} placeholder because the d format specifier accepts
            // only integral types and throws FormatException for a decimal. The printed text keeps
            // the stored scale, so a height clamped to 20.000M appears as 7,0,7,3,20.000.
            configString += string.Format("{0}{1:d},{2:d},{3}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER);
            configString += string.Format("{0}{1:d},{2:d},{3}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON);
            configString += string.Format("{0}{1:d},{2:d},{3}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED);
            configString += string.Format("{0}{1:d},{2:d},{3}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED);
            configString += string.Format("{0}{1:d},{2:d},{3:d}\r\n", configBeginning, (ushort)7, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_ParameterNumber, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS);
        }

        /// <summary>
        /// Replaces configString rather than appending to it. The result is just 7 and the ID, with
        /// no trailing comma or line break; for example, 7,42.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0:d},{1:d}", (ushort)7, ID);
        }

        /// <summary>
        /// Produces prefix,value for one field chosen by sub-block and parameter number. Only
        /// sub-block 7 with parameters 1 to 15 matches; every other combination leaves macrostring
        /// empty. For prefix P, sub-block 7, parameter 10 and the default hold time, the result is
        /// P,500. Values use their default text, so decimals keep their scale here as well.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first so that a request that matches no case returns empty text instead of
            // whatever the caller passed in.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
             if (subBlockNumber == 7)
            {
                switch(parameterNumber)
                {
                    // Case numbers repeat the ParameterNumber values as literals; for example, 1
                    // is BEAMS_PATTERN.
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_SIZE);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS);
                        break;
                    }
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER);
                        break;
                    }
                    case 8:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN);
                        break;
                    }
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY);
                        break;
                    }
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME);
                        break;
                    }
                    case 11:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE);
                        break;
                    }
                    case 12:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON);
                        break;
                    }
                    case 13:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED);
                        break;
                    }
                    case 14:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED);
                        break;
                    }
                    case 15:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS);
                        break;
                    }
                }
            }
        }

/// <summary>
/// Sums the fixed widths of the fifteen numbered fields plus ID's zero width: 10+10+10+10 for the
/// first four, 5+5+5, 8 for the attenuation, 5+5+5+5, 13+13 for the two strings and 5 for
/// CUSTOM_BEAMS. The total is 114, returned through the ref argument.
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize
                + TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize
                + ID_MaxParameterSize
                ;
            // The total is handed back as decimal-digit text, so the caller receives "114", not a
            // number.
            payloadLength = string.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Appends the fifteen numbered fields in parameter order to payload, keeping whatever is
        /// already there. ID, RmrLabel and RmrType are not written. Numeric fields go through
        /// C1Packet.ConvertNumberToString with the field's fixed width and the length of its
        /// current text. SetEPACommandPayload reads the fields back in this same order, so the two
        /// methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is recomputed from ToString on each call: 3 for the default
            // pattern 101, and 6 for the default attenuation -100.0.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_PATTERN, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_SIZE, TIMP017Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_SIZE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_ROTATION, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON.ToString().Length);
            // The custom strings are padded with NUL characters to their fixed 13-character
            // width, so the reader's fixed slices line up.
            payload += TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED.PadRight((int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize, '\0');
            payload += TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED.PadRight((int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize, '\0');
            // CUSTOM_BEAMS follows the two 13-character strings, so it starts 26 characters after
            // the end of LAST_ON.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS.ToString().Length);
        }

        /// <summary>
        /// Reads a command payload back into the properties. It walks an offset from 0 through the
        /// fifteen fields in the order GetEPACommandPayload writes them, using the same widths.
        /// Every value goes through its setter: out-of-range numbers are clamped, off-grid or
        /// over-long values are refused with the old value kept, and PropertyChanged fires per
        /// field unless switched off. ID, RmrLabel and RmrType are left untouched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // ConvertStringToNumber advances offset through its ref argument. The
            // Convert.ToUInt16, ToInt16 and ToByte calls throw OverflowException for a number
            // outside the target type, such as 300 for a byte, before any clamping happens, and
            // fields assigned before the failure keep their new values. A decoded number that
            // fits, such as 50 for HIGH_PASS, is then clamped to 2 by the setter.
            TIMP017Bma360_MicBEAMS_BEAMS_PATTERN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_SIZE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize));
            // There is no Convert call here: the decoded number goes straight into the decimal
            // setter, which clamps it to 7–20 and checks the 0.01 grid.
            TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize);
            TIMP017Bma360_MicBEAMS_BEAMS_ROTATION = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize);
            TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize));
            TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize));
            // The string fields do not go through C1Packet. A 13-character slice is cut at the
            // current offset, and NUL characters are trimmed from both ends to undo the padding
            // added on write. The twelve numeric widths before this point add up to 83. If fewer
            // than 13 characters remain, Substring throws ArgumentOutOfRangeException.
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = payload.Substring(offset, (int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize).Trim('\0');
            // Substring does not move offset, so it is advanced by hand here. Without this line,
            // every later field would be read from the wrong position.
            offset += (int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize;
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = payload.Substring(offset, (int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize).Trim('\0');
            offset += (int)TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize;
            // This is the last field read; any characters after it in the payload are ignored.
            TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize));
        }

        /// <summary>
        /// Turns PropertyChanged on or off for all later assignments; called with no argument, it
        /// turns them back on. Switching events off around SetValues, SetDefaultValues or
        /// SetEPACommandPayload suppresses the per-field events, and nothing is raised for the
        /// skipped changes when events are switched back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }   

        /// <summary>
        /// Accepts 0–10000. The setter calls it after clamping, so there it only decides whether
        /// the clamped value is stored; IsValid calls it on the stored value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_PATTERN // timp017bma360_micbeams_beams_pattern - auto{0,10000,1 [] Unknown Units}
        (
            UInt16 timp017bma360_micbeams_beams_pattern
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_pattern < 0 || timp017bma360_micbeams_beams_pattern > 10000)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_pattern - 0) % 1 != 0 && timp017bma360_micbeams_beams_pattern != 10000) // 1 micbeams_beams_pattern
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Range 1–12, the same bounds the SIZE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_SIZE // timp017bma360_micbeams_beams_size - auto{1,12,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_size
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_size < 1 || timp017bma360_micbeams_beams_size > 12)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_size - 1) % 1 != 0 && timp017bma360_micbeams_beams_size != 12) // 1 micbeams_beams_size
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Compares in thousandths. The value is multiplied by 1000 and rounded to a long with
        /// Convert.ToInt64, giving bounds 7000 and 20000 and a grid step of 10. For example, 12.34
        /// becomes 12340, which is inside the bounds and a multiple of 10, so it is accepted; 7.005
        /// becomes 7005, which leaves remainder 5, so it is refused.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_HEIGHT // timp017bma360_micbeams_beams_height - auto{7,20,0.01 [Meters (m)] Unknown Units}
        (
            decimal timp017bma360_micbeams_beams_height
        )
        {
            var valid = true;
            // Both the value and the bounds are scaled by 1000 and converted to long, so the bound
            // check and the grid check below share one integer scale.
            if(Convert.ToInt64(timp017bma360_micbeams_beams_height*1000) < Convert.ToInt64(7*1.000M*1000) || Convert.ToInt64(timp017bma360_micbeams_beams_height*1000) > Convert.ToInt64(20*1.000M*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp017bma360_micbeams_beams_height*1000) % Convert.ToInt64(1*0.010M*1000) != 0 && timp017bma360_micbeams_beams_height != 20.000M) // 0.01 micbeams_beams_height
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Range −180 to 180, the same bounds the ROTATION setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_ROTATION // timp017bma360_micbeams_beams_rotation - auto{-180,180,1 [Degrees (deg)] Unknown Units}
        (
            Int16 timp017bma360_micbeams_beams_rotation
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_rotation < -180 || timp017bma360_micbeams_beams_rotation > 180)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_rotation - -180) % 1 != 0 && timp017bma360_micbeams_beams_rotation != 180) // 1 micbeams_beams_rotation
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_HIGH_PASS // timp017bma360_micbeams_beams_high_pass - auto{0,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_high_pass
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_high_pass < 0 || timp017bma360_micbeams_beams_high_pass > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_high_pass - 0) % 1 != 0 && timp017bma360_micbeams_beams_high_pass != 2) // 1 micbeams_beams_high_pass
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_LOW_PASS // timp017bma360_micbeams_beams_low_pass - auto{0,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_low_pass
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_low_pass < 0 || timp017bma360_micbeams_beams_low_pass > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_low_pass - 0) % 1 != 0 && timp017bma360_micbeams_beams_low_pass != 2) // 1 micbeams_beams_low_pass
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_HUM_FILTER // timp017bma360_micbeams_beams_hum_filter - auto{0,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_hum_filter
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_hum_filter < 0 || timp017bma360_micbeams_beams_hum_filter > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_hum_filter - 0) % 1 != 0 && timp017bma360_micbeams_beams_hum_filter != 2) // 1 micbeams_beams_hum_filter
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Uses the same thousandths method as the height, with bounds −100000 and −12000 and a
        /// step of 500. C# keeps the sign of the dividend in %, so −50.25 gives −50250 % 500 =
        /// −250, which is non-zero and refused, while −50.5 gives −50500 % 500 = 0 and is accepted.
        /// The equality test also accepts the bound −12.000.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_OFF_ATTEN // timp017bma360_micbeams_beams_off_atten - auto{-100,-12,0.5 [Decibels (dB)] Unknown Units}
        (
            decimal timp017bma360_micbeams_beams_off_atten
        )
        {
            var valid = true;
            // The bounds use the same 1000 factor as the value, so −100 and −12 become −100000 and
            // −12000.
            if(Convert.ToInt64(timp017bma360_micbeams_beams_off_atten*1000) < Convert.ToInt64(-100*1.000M*1000) || Convert.ToInt64(timp017bma360_micbeams_beams_off_atten*1000) > Convert.ToInt64(-12*1.000M*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp017bma360_micbeams_beams_off_atten*1000) % Convert.ToInt64(1*0.500M*1000) != 0 && timp017bma360_micbeams_beams_off_atten != -12.000M) // 0.5 micbeams_beams_off_atten
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Range 1–10, the same bounds as the SENSITIVITY setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_SENSITIVITY // timp017bma360_micbeams_beams_sensitivity - auto{1,10,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_sensitivity
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_sensitivity < 1 || timp017bma360_micbeams_beams_sensitivity > 10)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_sensitivity - 1) % 1 != 0 && timp017bma360_micbeams_beams_sensitivity != 10) // 1 micbeams_beams_sensitivity
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Bounds 10 and 2000, the same as the HOLD_TIME setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_HOLD_TIME // timp017bma360_micbeams_beams_hold_time - auto{10,2000,10 [Milliseconds (ms)] Unknown Units}
        (
            UInt16 timp017bma360_micbeams_beams_hold_time
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_hold_time < 10 || timp017bma360_micbeams_beams_hold_time > 2000)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_hold_time - 10) % 1 != 0 && timp017bma360_micbeams_beams_hold_time != 2000) // 1 micbeams_beams_hold_time
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Range 1–2, the same bounds as the MAX_ACTIVE setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_MAX_ACTIVE // timp017bma360_micbeams_beams_max_active - auto{1,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_max_active
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_max_active < 1 || timp017bma360_micbeams_beams_max_active > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_max_active - 1) % 1 != 0 && timp017bma360_micbeams_beams_max_active != 2) // 1 micbeams_beams_max_active
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_LAST_ON // timp017bma360_micbeams_beams_last_on - auto{0,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_last_on
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_last_on < 0 || timp017bma360_micbeams_beams_last_on > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_last_on - 0) % 1 != 0 && timp017bma360_micbeams_beams_last_on != 2) // 1 micbeams_beams_last_on
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Refuses null and any string over 13 characters. The empty string, which is the default,
        /// passes.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED // timp017bma360_micbeams_beams_custom_enabled - auto{13} control[textbox] Unknown Units
        (
            string timp017bma360_micbeams_beams_custom_enabled
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_custom_enabled == null || (timp017bma360_micbeams_beams_custom_enabled.Length < 0 || timp017bma360_micbeams_beams_custom_enabled.Length > 13))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same 13-character limit as CUSTOM_ENABLED.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED // timp017bma360_micbeams_beams_custom_allocated - auto{13} control[textbox] Unknown Units
        (
            string timp017bma360_micbeams_beams_custom_allocated
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_custom_allocated == null || (timp017bma360_micbeams_beams_custom_allocated.Length < 0 || timp017bma360_micbeams_beams_custom_allocated.Length > 13))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS // timp017bma360_micbeams_beams_custom_beams - auto{0,2,1 [] Unknown Units}
        (
            byte timp017bma360_micbeams_beams_custom_beams
        )
        {
            var valid = true;
            if(timp017bma360_micbeams_beams_custom_beams < 0 || timp017bma360_micbeams_beams_custom_beams > 2)
            {
                valid = false;
            }
            else if ((timp017bma360_micbeams_beams_custom_beams - 0) % 1 != 0 && timp017bma360_micbeams_beams_custom_beams != 2) // 1 micbeams_beams_custom_beams
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The upper bound 4294967040 matches the ID setter's clamp, so any clamped ID passes this
        /// check.
        /// </summary>
        protected bool IsValidID // id - auto{0,4294967040,1 [] read-only status-message visible }
        (
            uint id
        )
        {
            var valid = true;
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040) // 1 id
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Refuses null and text over 255 characters. An empty label passes.
        /// </summary>
        protected bool IsValidRmrLabel // rmrlabel - auto{255} control[textbox] Unknown Units
        (
            string rmrlabel
        )
        {
            var valid = true;
            if(rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType // rmrtype - auto{255} control[textbox] Unknown Units
        (
            string rmrtype
        )
        {
            var valid = true;
            if(rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Nullable event: it stays null until a handler is attached, and OnPropertyChanged checks
        /// for that before raising it. It is virtual, so a subclass may supply its own add and
        /// remove logic.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the event synchronously on the calling thread, so handlers run inside the
        /// property setter before the assignment returns. The setters store their value before
        /// calling this method, so if a handler throws, the exception reaches the caller but the
        /// new value is already kept. Because the method is virtual, a subclass can intercept every
        /// notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked a second time here, so a direct call from a subclass also
            // respects SetSendNotification(false).
            if(PropertyChanged != null && _SendNotification)
            {
                // The event arguments carry the name passed by the setter, which is the public
                // property's own name, so bindings by property name find it.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
}}
