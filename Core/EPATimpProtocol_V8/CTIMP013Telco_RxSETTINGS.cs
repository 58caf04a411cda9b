/*
 * Holds one block of seventeen settings values, keeps each within fixed limits through its
 * property setter, and turns the values into the text forms that the EPA methods produce or read
 * back. Apart from the constructor's first string assignments, every write goes through a setter,
 * whether it comes from a caller, SetDefaultValues, SetValues or SetEPACommandPayload. A setter
 * clamps numbers to their limits, stores only values its IsValid check accepts, and then raises
 * PropertyChanged while _SendNotification is true. The static ParameterNumber, MaxParameterSize
 * and PropertyID members describe each value; parameter numbers 1 to 14 fix the line order of
 * GetEPAConfigString, the cases of GetEPAMacroString and the widths summed by GetEPAPayloadLength.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same fields in the same order,
 * so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP013Telco_RxSETTINGS : INotifyPropertyChanged	 
    {
        /// <summary>
        /// Private record behind every property; each public property reads and writes one field
        /// here. The StructLayout attribute only governs how the runtime would marshal the struct
        /// to unmanaged code; in this class it serves as an ordinary group of fields. Being a
        /// struct, it is stored inline in the owning object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013Telco_RxSETTINGS
        {
            /// byte
            public byte SETTINGS_AUTO_ANSWER_RINGS;
            /// byte
            public byte SETTINGS_AUTO_DISCONNECT_MODE;
            /// byte
            public byte SETTINGS_RING_TYPE;
            /// byte
            public byte SETTINGS_ADAPT;
            /// decimal
            public decimal SETTINGS_HOOK_FLASH_DURATION;
            /// byte
            public byte SETTINGS_RING_ENABLE;
            /// decimal
            public decimal SETTINGS_RING_LEVEL;
            /// byte
            public byte SETTINGS_AUDIBLE_CONNECT_ENABLE;
            /// byte
            public byte SETTINGS_RING_CAD_CUST;
            /// byte
            public byte SETTINGS_RING_ON_TIME;
            /// byte
            public byte SETTINGS_RING_OFF_TIME;
            /// byte
            public byte SETTINGS_COUNTRY_CODE;
            /// string
            public string SETTINGS_LAST_DIALED_DIGITS;
            /// string
            public string SETTINGS_LOCAL_NUMBER;
            /// uint
            public uint ID;
            /// string
            public  string RmrLabel;
            /// string
            public string RmrType;
        }
        
        /// <summary>
        /// Single instance of the record. Only the property setters and the constructor write to
        /// it. Equals reads it directly on both objects, which is how the comparison reaches the
        /// other instance's private copy.
        /// </summary>
        private STIMP013Telco_RxSETTINGS _TIMP013Telco_RxSETTINGS;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for PropertyChanged, on by default. Each setter tests it before calling
        /// OnPropertyChanged, and OnPropertyChanged tests it again, so turning it off through
        /// SetSendNotification silences every property until it is turned back on. Values are still
        /// stored while it is off.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance holding the default settings. The string fields are seeded first, and
        /// then SetDefaultValues runs every setter, so the object leaves the constructor with all
        /// numbers in range and no null string.
        /// </summary>
        public CTIMP013Telco_RxSETTINGS()
        {
            // A fresh struct starts with null strings. Seeding them with empty strings keeps the
            // getters from returning null even if an override of SetDefaultValues leaves a string
            // untouched.
            _TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = "";
            _TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER = "";
            _TIMP013Telco_RxSETTINGS.RmrLabel = "";
            _TIMP013Telco_RxSETTINGS.RmrType = "";

            // Runs through the public setters, so each default passes the same clamp and check as
            // a caller's value. No handler can be subscribed to PropertyChanged yet, so the
            // notifications these raise reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first fills in the defaults, then SetValues overwrites every
        /// property from the source, so the result equals the source under Equals. Passing null
        /// throws NullReferenceException on the first property read in SetValues, after the
        /// defaults are already set.
        /// </summary>
        public CTIMP013Telco_RxSETTINGS(CTIMP013Telco_RxSETTINGS timp013telco_rxsettings)
              : this()
        {
            SetValues(timp013telco_rxsettings);
        }

        ~CTIMP013Telco_RxSETTINGS()
        {

        }

        /// <summary>
        /// Setter pattern shared by every numeric property: skip the work if the value is
        /// unchanged, clamp to the limits, check with the matching IsValid method, store, then
        /// notify. The notification sits after the if block, so it fires on every assignment while
        /// _SendNotification is true, including one that leaves the value as it was.
        /// </summary>
        public Byte SETTINGS_AUTO_ANSWER_RINGS
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS; }
            set
            {
                // Compares the raw incoming value, not the clamped one. Assigning 9 while 4 is
                // stored still enters the block, clamps to 4 and writes 4 again.
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS)
                {
                    // Clamped copy: a byte above 4 becomes 4 before it is checked, so assigning 9
                    // stores 4 rather than being refused.
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 4)
                    {
                        newSetting = 4;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    // Once clamped, the byte lies in 0..4, and the validator's step test passes
                    // for whole numbers, so every value reaching this check is stored.
                    if (IsValidSETTINGS_AUTO_ANSWER_RINGS(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = newSetting;
                    }
                }
                // Runs whether or not the stored value changed, so listeners also hear about
                // assignments that were repeated or clamped back to the current value.
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_AUTO_ANSWER_RINGS");
                }
            }
        }
        /// <summary>
        /// Same pattern as SETTINGS_AUTO_ANSWER_RINGS, with limits 0..3; for example, 200 is stored
        /// as 3.
        /// </summary>
        public Byte SETTINGS_AUTO_DISCONNECT_MODE
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 3)
                    {
                        newSetting = 3;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_AUTO_DISCONNECT_MODE(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_AUTO_DISCONNECT_MODE");
                }
            }
        }
        /// <summary>
        /// Limits are 1..3. Besides SETTINGS_COUNTRY_CODE, this is the only byte setting in the
        /// block whose lower bound is above zero.
        /// </summary>
        public Byte SETTINGS_RING_TYPE
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 3)
                    {
                        newSetting = 3;
                    }
                    // minimum
                    if ((decimal)newSetting < 1)
                    {
                        // This branch changes values here: assigning 0 is raised to 1, which is
                        // also the value SetDefaultValues uses.
                        newSetting = 1;
                    }
                    
                    if (IsValidSETTINGS_RING_TYPE(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_TYPE");
                }
            }
        }
        /// <summary>
        /// Limits 0..2, so assigning 5 stores 2.
        /// </summary>
        public Byte SETTINGS_ADAPT
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 2)
                    {
                        newSetting = 2;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_ADAPT(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_ADAPT");
                }
            }
        }
        /// <summary>
        /// Decimal setting with limits 50.000..2000.000. Unlike the byte settings, clamping alone
        /// does not guarantee storage, because the value must also sit on a 0.5 step.
        /// </summary>
        public decimal SETTINGS_HOOK_FLASH_DURATION
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION)
                {
                    // Clamping substitutes the literal limit, so 3000 is stored as 2000.000m and
                    // later formats with three decimal places. A value already in range keeps the
                    // scale it was given; for example, 1007.0m formats as 1007.0.
                    decimal newSetting = value;
                    // maximum
                    if (newSetting > 2000.000m)
                    {
                        newSetting = 2000.000m;
                    }
                    // minimum
                    if (newSetting < 50.000m)
                    {
                        newSetting = 50.000m;
                    }
                    
                    // Rejects values off the 0.5 grid. 100.5 is stored, but 100.25 scales to
                    // 100250, which leaves 250 over a multiple of 500, so the field keeps its old
                    // value. The notification below still fires in that case.
                    if (IsValidSETTINGS_HOOK_FLASH_DURATION(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_HOOK_FLASH_DURATION");
                }
            }
        }
        /// <summary>
        /// Limits 0..2, applied the same way as for SETTINGS_ADAPT.
        /// </summary>
        public Byte SETTINGS_RING_ENABLE
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 2)
                    {
                        newSetting = 2;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_RING_ENABLE(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_ENABLE");
                }
            }
        }
        /// <summary>
        /// Signed decimal with limits -12.000..12.000 and the same 0.5 step rule as
        /// SETTINGS_HOOK_FLASH_DURATION; for example, -20 is stored as -12.000m.
        /// </summary>
        public decimal SETTINGS_RING_LEVEL
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL)
                {
                    decimal newSetting = value;
                    // maximum
                    if (newSetting > 12.000m)
                    {
                        newSetting = 12.000m;
                    }
                    // minimum
                    if (newSetting < -12.000m)
                    {
                        newSetting = -12.000m;
                    }
                    
                    // -3.5 scales to -3500, an exact multiple of 500, and is stored. -3.25 scales
                    // to -3250, whose remainder by 500 is -250, so it is refused and the old value
                    // stays. C# keeps the dividend's sign in %, but the test only compares with
                    // zero, so negative values are graded like positive ones.
                    if (IsValidSETTINGS_RING_LEVEL(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_LEVEL");
                }
            }
        }
        /// <summary>
        /// Limits 0..2, applied as for SETTINGS_ADAPT.
        /// </summary>
        public Byte SETTINGS_AUDIBLE_CONNECT_ENABLE
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 2)
                    {
                        newSetting = 2;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_AUDIBLE_CONNECT_ENABLE(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_AUDIBLE_CONNECT_ENABLE");
                }
            }
        }
        /// <summary>
        /// Limits 0..2, applied as for SETTINGS_ADAPT.
        /// </summary>
        public Byte SETTINGS_RING_CAD_CUST
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 2)
                    {
                        newSetting = 2;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_RING_CAD_CUST(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_CAD_CUST");
                }
            }
        }
        /// <summary>
        /// Limits 0..7; for example, 10 is stored as 7.
        /// </summary>
        public Byte SETTINGS_RING_ON_TIME
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 7)
                    {
                        newSetting = 7;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_RING_ON_TIME(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_ON_TIME");
                }
            }
        }
        /// <summary>
        /// Limits 0..15; for example, 16 is stored as 15.
        /// </summary>
        public Byte SETTINGS_RING_OFF_TIME
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 15)
                    {
                        newSetting = 15;
                    }
                    // minimum
                    if ((decimal)newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    if (IsValidSETTINGS_RING_OFF_TIME(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_RING_OFF_TIME");
                }
            }
        }
        /// <summary>
        /// Limits 1..16, so both clamps can act: 0 is raised to 1, and 20 is lowered to 16.
        /// </summary>
        public Byte SETTINGS_COUNTRY_CODE
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE)
                {
                    Byte newSetting = value;
                    // maximum
                    if ((decimal)newSetting > 16)
                    {
                        newSetting = 16;
                    }
                    // minimum
                    if ((decimal)newSetting < 1)
                    {
                        newSetting = 1;
                    }
                    
                    if (IsValidSETTINGS_COUNTRY_CODE(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_COUNTRY_CODE");
                }
            }
        }
        /// <summary>
        /// String settings have no clamp, so a value is either stored whole or ignored. The
        /// validator refuses null and anything longer than 45 characters, so a 46-character string
        /// is not truncated but dropped, leaving the previous value. The notification still fires.
        /// </summary>
        public string SETTINGS_LAST_DIALED_DIGITS
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS; }
            set
            {
                // Null compares unequal to the current non-null string, so it reaches the
                // validator and is refused there. The property therefore never becomes null
                // through this setter.
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS)
                {
                    string newSetting = value;

                    if (IsValidSETTINGS_LAST_DIALED_DIGITS(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_LAST_DIALED_DIGITS");
                }
            }
        }
        /// <summary>
        /// Same rules as SETTINGS_LAST_DIALED_DIGITS: null or more than 45 characters is ignored,
        /// and anything else is stored unchanged.
        /// </summary>
        public string SETTINGS_LOCAL_NUMBER
        {
            get { return _TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER)
                {
                    string newSetting = value;

                    if (IsValidSETTINGS_LOCAL_NUMBER(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SETTINGS_LOCAL_NUMBER");
                }
            }
        }

        /// <summary>
        /// Identifier that prefixes every config string. It takes no slot in the command payload,
        /// because its ParameterNumber and MaxParameterSize are both 0.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013Telco_RxSETTINGS.ID; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.ID)
                {
                    // Widened to 64 bits for the comparisons. The casts back to UInt32 below are
                    // lossless, because by then the value is at most 4294967040.
                    UInt64 newSetting = value;
                    // maximum
                    if (newSetting > 4294967040)
                    {
                        newSetting = 4294967040;
                    }
                    // minimum
                    if (newSetting < 0)
                    {
                        newSetting = 0;
                    }
                    
                    // IsValidID accepts the same range the clamp produces, so any value reaching
                    // this check is stored.
                    if (IsValidID((UInt32)newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.ID = (UInt32)newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Free-text label limited to 255 characters. Like the other strings, it is refused rather
        /// than cut when it is longer or null. It takes part in Equals and SetValues but appears in
        /// none of the EPA strings.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Telco_RxSETTINGS.RmrLabel; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.RmrLabel)
                {
                    string newSetting = value;

                    if (IsValidRmrLabel(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.RmrLabel = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: up to 255 characters, null ignored, and not part of any EPA
        /// string.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Telco_RxSETTINGS.RmrType; }
            set
            {
                if (value != _TIMP013Telco_RxSETTINGS.RmrType)
                {
                    string newSetting = value;

                    if (IsValidRmrType(newSetting) == true)
                    {
                        _TIMP013Telco_RxSETTINGS.RmrType = newSetting;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Position of this value within sub-block 2. It is the number written into its
        /// GetEPAConfigString line and the case that selects it in GetEPAMacroString.
        /// Convert.ToUInt16 just yields 1, which is widened to uint.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(1);
            }
        }

        /// <summary>
        /// Width reserved for this value in the command payload. GetEPACommandPayload and
        /// SetEPACommandPayload both use it, and GetEPAPayloadLength adds it to the total, so
        /// changing it shifts every later field.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Returned as-is. The PropertyIDs of the fourteen SETTINGS values run from 220 to 233, in
        /// the same order as parameter numbers 1 to 14.
        /// </summary>
        public static uint SETTINGS_AUTO_ANSWER_RINGS_PropertyID
        {
            get
            {
                return 220;
            }
        }
        public static uint SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(2);
            }
        }

        public static uint SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_AUTO_DISCONNECT_MODE_PropertyID
        {
            get
            {
                return 221;
            }
        }
        public static uint SETTINGS_RING_TYPE_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(3);
            }
        }

        public static uint SETTINGS_RING_TYPE_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_RING_TYPE_PropertyID
        {
            get
            {
                return 222;
            }
        }
        public static uint SETTINGS_ADAPT_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(4);
            }
        }

        public static uint SETTINGS_ADAPT_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_ADAPT_PropertyID
        {
            get
            {
                return 223;
            }
        }
        /// <summary>
        /// Parameter 5 is the first decimal value, which is why its config and macro strings are
        /// formatted with the invariant culture.
        /// </summary>
        public static uint SETTINGS_HOOK_FLASH_DURATION_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(5);
            }
        }

        /// <summary>
        /// Eight characters, the widest numeric slot in this block. 2000.000, the clamped upper
        /// limit, is exactly 8 characters long.
        /// </summary>
        public static uint SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        public static uint SETTINGS_HOOK_FLASH_DURATION_PropertyID
        {
            get
            {
                return 224;
            }
        }
        public static uint SETTINGS_RING_ENABLE_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(6);
            }
        }

        public static uint SETTINGS_RING_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint SETTINGS_RING_ENABLE_PropertyID
        {
            get
            {
                return 225;
            }
        }
        public static uint SETTINGS_RING_LEVEL_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(7);
            }
        }

        /// <summary>
        /// Seven characters; -12.000, the clamped lower limit, is exactly 7 characters long.
        /// </summary>
        public static uint SETTINGS_RING_LEVEL_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint SETTINGS_RING_LEVEL_PropertyID
        {
            get
            {
                return 226;
            }
        }
        public static uint SETTINGS_AUDIBLE_CONNECT_ENABLE_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(8);
            }
        }

        public static uint SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint SETTINGS_AUDIBLE_CONNECT_ENABLE_PropertyID
        {
            get
            {
                return 227;
            }
        }
        public static uint SETTINGS_RING_CAD_CUST_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(9);
            }
        }

        public static uint SETTINGS_RING_CAD_CUST_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_RING_CAD_CUST_PropertyID
        {
            get
            {
                return 228;
            }
        }
        public static uint SETTINGS_RING_ON_TIME_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(10);
            }
        }

        public static uint SETTINGS_RING_ON_TIME_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_RING_ON_TIME_PropertyID
        {
            get
            {
                return 229;
            }
        }
        public static uint SETTINGS_RING_OFF_TIME_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(11);
            }
        }

        public static uint SETTINGS_RING_OFF_TIME_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint SETTINGS_RING_OFF_TIME_PropertyID
        {
            get
            {
                return 230;
            }
        }
        public static uint SETTINGS_COUNTRY_CODE_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(12);
            }
        }

        public static uint SETTINGS_COUNTRY_CODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint SETTINGS_COUNTRY_CODE_PropertyID
        {
            get
            {
                return 231;
            }
        }
        public static uint SETTINGS_LAST_DIALED_DIGITS_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(13);
            }
        }

        /// <summary>
        /// This 45 matches the length limit in IsValidSETTINGS_LAST_DIALED_DIGITS.
        /// GetEPACommandPayload pads the string to this width, and SetEPACommandPayload reads
        /// exactly this many characters back, so the two numbers must stay equal.
        /// </summary>
        public static uint SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize
        {
            get
            {
                return 45;
            }
        }

        public static uint SETTINGS_LAST_DIALED_DIGITS_PropertyID
        {
            get
            {
                return 232;
            }
        }
        public static uint SETTINGS_LOCAL_NUMBER_ParameterNumber
        {
            get
            {
                return Convert.ToUInt16(14);
            }
        }

        /// <summary>
        /// Same 45-character width and limit pairing as SETTINGS_LAST_DIALED_DIGITS.
        /// </summary>
        public static uint SETTINGS_LOCAL_NUMBER_MaxParameterSize
        {
            get
            {
                return 45;
            }
        }

        public static uint SETTINGS_LOCAL_NUMBER_PropertyID
        {
            get
            {
                return 233;
            }
        }
        /// <summary>
        /// ID has parameter number 0 and size 0, so it is not one of the numbered parameters and
        /// adds nothing to the payload length.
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

        /// <summary>
        /// Returned as-is. RmrLabel and RmrType have no parameter number or payload size, only
        /// these property IDs.
        /// </summary>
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
        /// Virtual, so a derived class can supply other defaults. Each default is written through
        /// its setter, so values are clamped and checked exactly as a caller's would be, and
        /// PropertyChanged fires once per property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
   
            SETTINGS_AUTO_ANSWER_RINGS = 0;
   
            SETTINGS_AUTO_DISCONNECT_MODE = 0;
   
            // 1 rather than 0, because 1 is the lower limit for SETTINGS_RING_TYPE; 0 would be
            // clamped up to 1 anyway.
            SETTINGS_RING_TYPE = 1;
   
            SETTINGS_ADAPT = 0;
   
            // Lies in 50..2000 and on the 0.5 grid (1007000 is a multiple of 500), so it passes
            // the validator and is stored with its one decimal place.
            SETTINGS_HOOK_FLASH_DURATION = 1007.0m;
   
            SETTINGS_RING_ENABLE = 0;
   
            SETTINGS_RING_LEVEL = 0.0m;
   
            SETTINGS_AUDIBLE_CONNECT_ENABLE = 0;
   
            SETTINGS_RING_CAD_CUST = 0;
   
            SETTINGS_RING_ON_TIME = 0;
   
            SETTINGS_RING_OFF_TIME = 0;
   
            // 1, the lower limit of SETTINGS_COUNTRY_CODE.
            SETTINGS_COUNTRY_CODE = 1;
   
            SETTINGS_LAST_DIALED_DIGITS = "";
   
            SETTINGS_LOCAL_NUMBER = "";
   
            // ID 0 is in range, so the config strings begin with 2,0, until an ID is assigned.
            ID = 0;
   
            RmrLabel = "";
   
            RmrType = "";
   
        }
        /// <summary>
        /// Copies every property from another instance through the setters, in declaration order,
        /// and each assignment raises its own notification. The source's values already satisfy the
        /// limits, so none are altered on the way. A null argument throws NullReferenceException at
        /// the first read, before anything here is changed.
        /// </summary>
        public void SetValues(CTIMP013Telco_RxSETTINGS timp013telco_rxsettings)
        {
   
            SETTINGS_AUTO_ANSWER_RINGS = timp013telco_rxsettings.SETTINGS_AUTO_ANSWER_RINGS;
   
            SETTINGS_AUTO_DISCONNECT_MODE = timp013telco_rxsettings.SETTINGS_AUTO_DISCONNECT_MODE;
   
            SETTINGS_RING_TYPE = timp013telco_rxsettings.SETTINGS_RING_TYPE;
   
            SETTINGS_ADAPT = timp013telco_rxsettings.SETTINGS_ADAPT;
   
            SETTINGS_HOOK_FLASH_DURATION = timp013telco_rxsettings.SETTINGS_HOOK_FLASH_DURATION;
   
            SETTINGS_RING_ENABLE = timp013telco_rxsettings.SETTINGS_RING_ENABLE;
   
            SETTINGS_RING_LEVEL = timp013telco_rxsettings.SETTINGS_RING_LEVEL;
   
            SETTINGS_AUDIBLE_CONNECT_ENABLE = timp013telco_rxsettings.SETTINGS_AUDIBLE_CONNECT_ENABLE;
   
            SETTINGS_RING_CAD_CUST = timp013telco_rxsettings.SETTINGS_RING_CAD_CUST;
   
            SETTINGS_RING_ON_TIME = timp013telco_rxsettings.SETTINGS_RING_ON_TIME;
   
            SETTINGS_RING_OFF_TIME = timp013telco_rxsettings.SETTINGS_RING_OFF_TIME;
   
            SETTINGS_COUNTRY_CODE = timp013telco_rxsettings.SETTINGS_COUNTRY_CODE;
   
            SETTINGS_LAST_DIALED_DIGITS = timp013telco_rxsettings.SETTINGS_LAST_DIALED_DIGITS;
   
            SETTINGS_LOCAL_NUMBER = timp013telco_rxsettings.SETTINGS_LOCAL_NUMBER;
   
            // ID and the two Rmr strings are copied too, so the copy carries the same identifier
            // and labels, not just the settings.
            ID = timp013telco_rxsettings.ID;
   
            RmrLabel = timp013telco_rxsettings.RmrLabel;
   
            RmrType = timp013telco_rxsettings.RmrType;
   
        }

        /// <summary>
        /// Value equality over all seventeen record fields, with strings compared by content. Null,
        /// or an object of another type, gives false through the is test. Because it reads the
        /// other object's private record, a derived class that adds state is still compared on
        /// these fields only.
        /// </summary>
        public override bool Equals(object other)
        {
            // Each field is compared on the record directly, so no getter runs. Decimal ==
            // compares numeric value, so 1007.0m and 1007.000m count as equal even though they
            // format differently.
            return other is CTIMP013Telco_RxSETTINGS &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS &&
                   _TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER &&
                   _TIMP013Telco_RxSETTINGS.ID == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.ID &&
                   _TIMP013Telco_RxSETTINGS.RmrLabel == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.RmrLabel &&
                   _TIMP013Telco_RxSETTINGS.RmrType == ((CTIMP013Telco_RxSETTINGS)other)._TIMP013Telco_RxSETTINGS.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluation runs left to right with ||, so it stops at the first field that passes. The
        /// setters keep SETTINGS_AUTO_ANSWER_RINGS within 0..4, so the first test passes for any
        /// instance of this class and the method returns true unless a derived class overrides it.
        /// </summary>
        public virtual bool IsValid()
        {
            bool isValid = false;

            // If one of the properties is valid, then the CI is valid
            isValid =
                IsValidSETTINGS_AUTO_ANSWER_RINGS(_TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS) ||
                IsValidSETTINGS_AUTO_DISCONNECT_MODE(_TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE) ||
                IsValidSETTINGS_RING_TYPE(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE) ||
                IsValidSETTINGS_ADAPT(_TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT) ||
                IsValidSETTINGS_HOOK_FLASH_DURATION(_TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION) ||
                IsValidSETTINGS_RING_ENABLE(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE) ||
                IsValidSETTINGS_RING_LEVEL(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL) ||
                IsValidSETTINGS_AUDIBLE_CONNECT_ENABLE(_TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE) ||
                IsValidSETTINGS_RING_CAD_CUST(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST) ||
                IsValidSETTINGS_RING_ON_TIME(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME) ||
                IsValidSETTINGS_RING_OFF_TIME(_TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME) ||
                IsValidSETTINGS_COUNTRY_CODE(_TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE) ||
                IsValidSETTINGS_LAST_DIALED_DIGITS(_TIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS) ||
                IsValidSETTINGS_LOCAL_NUMBER(_TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER) ||
                IsValidID(_TIMP013Telco_RxSETTINGS.ID) ||
                IsValidRmrLabel(_TIMP013Telco_RxSETTINGS.RmrLabel) ||
                IsValidRmrType(_TIMP013Telco_RxSETTINGS.RmrType);

            return isValid;
        }

        /// <summary>
        /// Starts the configuration text with sub-block 2 and the ID, for example 2,7, for ID 7,
        /// and hands it to the overload that appends one line per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Build the configuration string beginning
            string configBeginning = String.Format("{0},{1},",
                (ushort)2,
                this.ID);

            // configString is appended to, not replaced, so a caller can collect several blocks in
            // one string. Passing null also works, since string concatenation treats null as
            // empty.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends fourteen lines, one per SETTINGS value in parameter-number order, each ending in
        /// CR LF. ID, RmrLabel and RmrType add no lines; the ID only appears inside
        /// configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
                // Each line is configBeginning, then 2, the parameter number and the value. With
                // ID 7 and the default of 0, this yields 2,7,2,1,0 followed by CR LF.
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber,this.SETTINGS_AUTO_ANSWER_RINGS);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber,this.SETTINGS_AUTO_DISCONNECT_MODE);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE_ParameterNumber,this.SETTINGS_RING_TYPE);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_ADAPT_ParameterNumber,this.SETTINGS_ADAPT);
                // Decimals use the invariant culture so the decimal point is always a dot. Under a
                // culture that writes decimal commas, 1007.0 would otherwise gain an extra comma,
                // which is the field separator. Byte values need no culture, because whole numbers
                // carry no separator.
                configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_ParameterNumber,this.SETTINGS_HOOK_FLASH_DURATION);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE_ParameterNumber,this.SETTINGS_RING_ENABLE);
                configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL_ParameterNumber,this.SETTINGS_RING_LEVEL);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE_ParameterNumber,this.SETTINGS_AUDIBLE_CONNECT_ENABLE);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST_ParameterNumber,this.SETTINGS_RING_CAD_CUST);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME_ParameterNumber,this.SETTINGS_RING_ON_TIME);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME_ParameterNumber,this.SETTINGS_RING_OFF_TIME);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE_ParameterNumber,this.SETTINGS_COUNTRY_CODE);
                // String values are inserted as stored, with no quoting, so an empty string yields
                // a line ending in a comma.
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_ParameterNumber,this.SETTINGS_LAST_DIALED_DIGITS);
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)2,CTIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER_ParameterNumber,this.SETTINGS_LOCAL_NUMBER);
 
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString, and the text has no trailing
        /// comma: ID 7 gives 2,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
                             (ushort)2,
                             this.ID);
        }


        /// <summary>
        /// Produces prefix,value for one parameter chosen by sub-block and parameter number. For
        /// example, prefix P with sub-block 2 and parameter 5 gives P,1007.0 at the defaults. Any
        /// other sub-block or parameter number, including ID's 0, leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Initialize the return string
            macrostring = string.Empty;

            // Build the command string beginning
            string macroBeginning = String.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);

                // Only sub-block 2 is handled, matching the 2 written into the config strings. The
                // inner cases 1 to 14 follow the ParameterNumber values.
                switch (subBlockNumber)
                {
                    case 2:
                        switch (parameterNumber)
                        {
                            case 1:
                                // Byte values format without decimals; for example, parameter 1 at
                                // its default gives the prefix followed by ,0.
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_AUTO_ANSWER_RINGS);
                                break;
                            case 2:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_AUTO_DISCONNECT_MODE);
                                break;
                            case 3:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_RING_TYPE);
                                break;
                            case 4:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_ADAPT);
                                break;
                            case 5:
                                // The invariant culture is used again for decimal parameters 5 and
                                // 7, so the value's decimal point cannot turn into a comma.
                                macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, this.SETTINGS_HOOK_FLASH_DURATION);
                                break;
                            case 6:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_RING_ENABLE);
                                break;
                            case 7:
                                macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, this.SETTINGS_RING_LEVEL);
                                break;
                            case 8:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_AUDIBLE_CONNECT_ENABLE);
                                break;
                            case 9:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_RING_CAD_CUST);
                                break;
                            case 10:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_RING_ON_TIME);
                                break;
                            case 11:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_RING_OFF_TIME);
                                break;
                            case 12:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_COUNTRY_CODE);
                                break;
                            case 13:
                                // String parameters 13 and 14 are written as stored, so an empty
                                // number gives just the prefix followed by a comma.
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_LAST_DIALED_DIGITS);
                                break;
                            case 14:
                                macrostring = String.Format("{0},{1}", prefix, this.SETTINGS_LOCAL_NUMBER);
                                break;
                        }
                        break;
                }
        }

        /// <summary>
        /// Reports the payload width as text: the sum of the MaxParameterSize values,
        /// 5+5+5+5+8+3+7+3+5+5+5+3+45+45, plus 0 for ID, gives 149.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // RmrLabel and RmrType are left out of the sum. Their sizes are 0 as well, so
            // including them would not change the total.
            uint payload = CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_ADAPT_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize + CTIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER_MaxParameterSize + CTIMP013Telco_RxSETTINGS.ID_MaxParameterSize;

            // A uint formats as plain digits, so the result is 149 under any culture.
            payloadLength = String.Format("{0}", payload);
       }       


        /// <summary>
        /// Get the command payload sent to EPA to PUT the values
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // SETTINGS_AUTO_ANSWER_RINGS
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_AUTO_ANSWER_RINGS,
                CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize,
                this.SETTINGS_AUTO_ANSWER_RINGS.ToString().Length);

            // SETTINGS_AUTO_DISCONNECT_MODE
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_AUTO_DISCONNECT_MODE,
                CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize,
                this.SETTINGS_AUTO_DISCONNECT_MODE.ToString().Length);

            // SETTINGS_RING_TYPE
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_TYPE,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE_MaxParameterSize,
                this.SETTINGS_RING_TYPE.ToString().Length);

            // SETTINGS_ADAPT
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_ADAPT,
                CTIMP013Telco_RxSETTINGS.SETTINGS_ADAPT_MaxParameterSize,
                this.SETTINGS_ADAPT.ToString().Length);

            // SETTINGS_HOOK_FLASH_DURATION
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_HOOK_FLASH_DURATION,
                CTIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize,
                this.SETTINGS_HOOK_FLASH_DURATION.ToString().Length);

            // SETTINGS_RING_ENABLE
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_ENABLE,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE_MaxParameterSize,
                this.SETTINGS_RING_ENABLE.ToString().Length);

            // SETTINGS_RING_LEVEL
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_LEVEL,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL_MaxParameterSize,
                this.SETTINGS_RING_LEVEL.ToString().Length);

            // SETTINGS_AUDIBLE_CONNECT_ENABLE
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_AUDIBLE_CONNECT_ENABLE,
                CTIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize,
                this.SETTINGS_AUDIBLE_CONNECT_ENABLE.ToString().Length);

            // SETTINGS_RING_CAD_CUST
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_CAD_CUST,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST_MaxParameterSize,
                this.SETTINGS_RING_CAD_CUST.ToString().Length);

            // SETTINGS_RING_ON_TIME
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_ON_TIME,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME_MaxParameterSize,
                this.SETTINGS_RING_ON_TIME.ToString().Length);

            // SETTINGS_RING_OFF_TIME
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_RING_OFF_TIME,
                CTIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME_MaxParameterSize,
                this.SETTINGS_RING_OFF_TIME.ToString().Length);

            // SETTINGS_COUNTRY_CODE
            payload += C1Packet.ConvertNumberToString(
                this.SETTINGS_COUNTRY_CODE,
                CTIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE_MaxParameterSize,
                this.SETTINGS_COUNTRY_CODE.ToString().Length);

            // SETTINGS_LAST_DIALED_DIGITS
            payload += this.SETTINGS_LAST_DIALED_DIGITS.PadRight((int)CTIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize, '\0');

            // SETTINGS_LOCAL_NUMBER
            payload += this.SETTINGS_LOCAL_NUMBER.PadRight((int)CTIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER_MaxParameterSize, '\0');

        }
        /// <summary>
        /// Set the values from the command set payload sent from EPA
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // temporary position indicator
            int payloadPosition = 0;

            // SETTINGS_AUTO_ANSWER_RINGS
            this.SETTINGS_AUTO_ANSWER_RINGS = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize));

            // SETTINGS_AUTO_DISCONNECT_MODE
            this.SETTINGS_AUTO_DISCONNECT_MODE = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize));

            // SETTINGS_RING_TYPE
            this.SETTINGS_RING_TYPE = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE_MaxParameterSize));

            // SETTINGS_ADAPT
            this.SETTINGS_ADAPT = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_ADAPT_MaxParameterSize));

            // SETTINGS_HOOK_FLASH_DURATION
            // Unsigned Fixed Point           
            this.SETTINGS_HOOK_FLASH_DURATION = C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize);

            // SETTINGS_RING_ENABLE
            this.SETTINGS_RING_ENABLE = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE_MaxParameterSize));

            // SETTINGS_RING_LEVEL
            // Signed Fixed Point           
            this.SETTINGS_RING_LEVEL = C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL_MaxParameterSize);

            // SETTINGS_AUDIBLE_CONNECT_ENABLE
            this.SETTINGS_AUDIBLE_CONNECT_ENABLE = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize));

            // SETTINGS_RING_CAD_CUST
            this.SETTINGS_RING_CAD_CUST = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST_MaxParameterSize));

            // SETTINGS_RING_ON_TIME
            this.SETTINGS_RING_ON_TIME = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME_MaxParameterSize));

            // SETTINGS_RING_OFF_TIME
            this.SETTINGS_RING_OFF_TIME = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME_MaxParameterSize));

            // SETTINGS_COUNTRY_CODE
            this.SETTINGS_COUNTRY_CODE = Convert.ToByte(
                                              C1Packet.ConvertStringToNumber(
                                              payload,
                                              ref payloadPosition,
                                              CTIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE_MaxParameterSize));

            // SETTINGS_LAST_DIALED_DIGITS
            this.SETTINGS_LAST_DIALED_DIGITS = payload.Substring(payloadPosition, (int)CTIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize).Trim('\0');
            // The string fields are read with Substring, which does not move payloadPosition, so
            // the offset is advanced by hand. The numeric fields pass it by ref to
            // C1Packet.ConvertStringToNumber instead. Exactly 45 characters are taken and NULs are
            // trimmed from both ends, undoing the padding GetEPACommandPayload adds. A payload too
            // short for this slice makes Substring throw ArgumentOutOfRangeException after the
            // earlier fields are already stored.
            payloadPosition += (int)CTIMP013Telco_RxSETTINGS.SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize;

            // SETTINGS_LOCAL_NUMBER
            this.SETTINGS_LOCAL_NUMBER = payload.Substring(payloadPosition, (int)CTIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER_MaxParameterSize).Trim('\0');
            // Leaves payloadPosition just past the last field, and any characters beyond it are
            // ignored. The numeric fields read earlier pass through Convert.ToByte, which throws
            // OverflowException for numbers outside 0..255. Numbers inside that range but beyond a
            // setting's limits are clamped by its setter.
            payloadPosition += (int)CTIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER_MaxParameterSize;


        }
        /// <summary>
        /// Turns notifications on or off for all properties at once, for example off around
        /// SetValues or SetEPACommandPayload to avoid one event per field. Calling it with no
        /// argument turns them back on. Values are stored either way.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Range check for SETTINGS_AUTO_ANSWER_RINGS, used by its setter before storing and by
        /// IsValid.
        /// </summary>
        protected bool IsValidSETTINGS_AUTO_ANSWER_RINGS(Byte settings_auto_answer_rings)
        {
   
            bool isValid = true;
   
            // A byte is never below 0, so only the upper test can fail here: 5 gives false, and 4
            // gives true.
            if (settings_auto_answer_rings < 0 || settings_auto_answer_rings > 4)
   
            {
   
                isValid = false;
   
            }
            else if (settings_auto_answer_rings % 1 != 0 && settings_auto_answer_rings != 4)
   
            {
   
                // The step is 1, and a byte is a whole number, so x % 1 is 0 and the range test
                // decides the result.
                isValid = false;
   
            }
              return isValid;
        }


        protected bool IsValidSETTINGS_AUTO_DISCONNECT_MODE(Byte settings_auto_disconnect_mode)
        {
   
            bool isValid = true;
   
            if (settings_auto_disconnect_mode < 0 || settings_auto_disconnect_mode > 3)
   
            {
   
                isValid = false;
   
            }
            else if (settings_auto_disconnect_mode % 1 != 0 && settings_auto_disconnect_mode != 3)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Range 1..3, with the step test measured from the lower limit as (x - 1) % 1.
        /// </summary>
        protected bool IsValidSETTINGS_RING_TYPE(Byte settings_ring_type)
        {
   
            bool isValid = true;
   
            // 0 fails the lower bound and 4 fails the upper; 1, 2 and 3 pass.
            if (settings_ring_type < 1 || settings_ring_type > 3)
   
            {
   
                isValid = false;
   
            }
            else if (((settings_ring_type - 1) % 1 != 0) && settings_ring_type != 3)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        protected bool IsValidSETTINGS_ADAPT(Byte settings_adapt)
        {
   
            bool isValid = true;
   
            if (settings_adapt < 0 || settings_adapt > 2)
   
            {
   
                isValid = false;
   
            }
            else if (settings_adapt % 1 != 0 && settings_adapt != 2)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Works in thousandths so the range and step tests use whole Int64 values:
        /// 50.000..2000.000 becomes 50000..2000000, and the 0.5 step becomes 500.
        /// </summary>
        protected bool IsValidSETTINGS_HOOK_FLASH_DURATION(decimal settings_hook_flash_duration)
        {
   
            bool isValid = true;
   
            // Convert.ToInt64 rounds to the nearest whole number, so fractions finer than a
            // thousandth are rounded before both tests. For example, 1000.0004 scales to
            // 1000000.4, rounds to 1000000, and passes.
            if ((Convert.ToInt64(settings_hook_flash_duration * 1000) < Convert.ToInt64(50.000m * 1000)) || (Convert.ToInt64(settings_hook_flash_duration * 1000) > Convert.ToInt64(2000.000m * 1000)))
   
            {
   
                isValid = false;
   
            }
            else if (Convert.ToInt64(settings_hook_flash_duration * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && settings_hook_flash_duration !=  2000.000m)
   
            {
   
                // Off-grid values fail, except that exactly 2000.000 is let through explicitly.
                // 75.5 passes because 75500 is a multiple of 500, while 75.2 fails because 75200
                // leaves 200.
                isValid = false;
   
            }

              return isValid;
        }


        protected bool IsValidSETTINGS_RING_ENABLE(Byte settings_ring_enable)
        {
   
            bool isValid = true;
   
            if (settings_ring_enable < 0 || settings_ring_enable > 2)
   
            {
   
                isValid = false;
   
            }
            else if (settings_ring_enable % 1 != 0 && settings_ring_enable != 2)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Uses the same thousandths method as the hook flash check, over -12000..12000 with a step
        /// of 500.
        /// </summary>
        protected bool IsValidSETTINGS_RING_LEVEL(decimal settings_ring_level)
        {
   
            bool isValid = true;
   
            // Both bounds are inclusive, so -12.000 and 12.000 pass, while -12.5 fails because
            // -12500 is below -12000.
            if ((Convert.ToInt64(settings_ring_level * 1000) < Convert.ToInt64(-12.000m * 1000)) || (Convert.ToInt64(settings_ring_level * 1000) > Convert.ToInt64(12.000m * 1000)))
   
            {
   
                isValid = false;
   
            }
            else if (Convert.ToInt64(settings_ring_level * 1000) % Convert.ToInt64(0.5m * 1000) != 0 && settings_ring_level !=  12.000m)
   
            {
   
                isValid = false;
   
            }

              return isValid;
        }


        protected bool IsValidSETTINGS_AUDIBLE_CONNECT_ENABLE(Byte settings_audible_connect_enable)
        {
   
            bool isValid = true;
   
            if (settings_audible_connect_enable < 0 || settings_audible_connect_enable > 2)
   
            {
   
                isValid = false;
   
            }
            else if (settings_audible_connect_enable % 1 != 0 && settings_audible_connect_enable != 2)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        protected bool IsValidSETTINGS_RING_CAD_CUST(Byte settings_ring_cad_cust)
        {
   
            bool isValid = true;
   
            if (settings_ring_cad_cust < 0 || settings_ring_cad_cust > 2)
   
            {
   
                isValid = false;
   
            }
            else if (settings_ring_cad_cust % 1 != 0 && settings_ring_cad_cust != 2)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Range 0..7 with step 1, so every byte from 0 to 7 passes and 8 upward fails.
        /// </summary>
        protected bool IsValidSETTINGS_RING_ON_TIME(Byte settings_ring_on_time)
        {
   
            bool isValid = true;
   
            if (settings_ring_on_time < 0 || settings_ring_on_time > 7)
   
            {
   
                isValid = false;
   
            }
            else if (settings_ring_on_time % 1 != 0 && settings_ring_on_time != 7)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Range 0..15: 15 passes and 16 fails.
        /// </summary>
        protected bool IsValidSETTINGS_RING_OFF_TIME(Byte settings_ring_off_time)
        {
   
            bool isValid = true;
   
            if (settings_ring_off_time < 0 || settings_ring_off_time > 15)
   
            {
   
                isValid = false;
   
            }
            else if (settings_ring_off_time % 1 != 0 && settings_ring_off_time != 15)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        /// <summary>
        /// Range 1..16, with the step measured from 1: 0 and 17 fail.
        /// </summary>
        protected bool IsValidSETTINGS_COUNTRY_CODE(Byte settings_country_code)
        {
   
            bool isValid = true;
   
            if (settings_country_code < 1 || settings_country_code > 16)
   
            {
   
                isValid = false;
   
            }
            else if (((settings_country_code - 1) % 1 != 0) && settings_country_code != 16)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        protected bool IsValidSETTINGS_LAST_DIALED_DIGITS(string settings_last_dialed_digits)
        {
   
            bool isValid = true;
   
            // Null is tested first, so the Length reads never run on null. An empty string passes,
            // and a length over 45 fails; since Length is never negative, only the upper bound
            // matters.
            if ((settings_last_dialed_digits == null) || settings_last_dialed_digits.Length < 0 || settings_last_dialed_digits.Length > 45)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }


        protected bool IsValidSETTINGS_LOCAL_NUMBER(string settings_local_number)
        {
   
            bool isValid = true;
   
            if ((settings_local_number == null) || settings_local_number.Length < 0 || settings_local_number.Length > 45)
   
            {
   
                isValid = false;
   
            }
              return isValid;
        }

        /// <summary>
        /// Accepts 0..4294967040, the same limit the ID setter clamps to, so an ID stored through
        /// the setter always passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same shape as the 45-character string checks but with a limit of 255, and an empty label
        /// is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same 255-character rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #region INotifyPropertyChanged Implementation
        /// <summary>Event raised when a property is changed on a component.</summary>
        /// <filterpriority>1</filterpriority>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="name">Name of the property that had it's value changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when no handler is attached, which is always the case during
            // construction.
            if (this.PropertyChanged != null)
            {
                // Second test of the flag. The setters already check it, so this only matters for
                // other callers of this virtual method, such as derived classes.
                if (_SendNotification)
                {
                    // The event argument carries the property name exactly as each setter passes
                    // it, for example SETTINGS_RING_LEVEL, so listeners can match it against the
                    // public property names.
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

    }
}
