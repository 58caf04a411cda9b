/*
 * Holds one speaker filter block of seven parameters, plus an ID and two RMR text fields, and
 * converts it to and from the text forms used for subblock 5. A packed sequential struct stores
 * the raw values. The class wraps that struct with properties whose setters clip numbers to range,
 * drop invalid strings and raise PropertyChanged. The static ParameterNumber, MaxParameterSize and
 * PropertyID members give the numbering and widths used by the config, macro, payload-length and
 * payload methods. Values go out through GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload, and come back through SetEPACommandPayload, which writes the seven filter
 * fields via the same setters. Callers loading many values at once can call
 * SetSendNotification(false) first to avoid one event per field.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using PelreTix;




    /// <summary>
    /// Value-type storage for every field of the block. The class keeps one instance and reads and
    /// writes its fields directly. Because it is a struct, its string fields start out null until
    /// the class constructor assigns them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    struct SHUD002Dialog360_SpeakerFILTER_4
    {
        public byte HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE;

        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY;

        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN;

        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE;

        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT;

        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW;

        public byte HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE;

        public uint ID;

        public string RmrLabel;

        public string RmrType;

    }

    /// <summary>Speaker FILTER 4 (Dialog360, PID 4439)</summary>
    public class CHUD002Dialog360_SpeakerFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The single backing store read by every getter, Equals and IsValid, and written only by
        /// the setters. Each object owns its own copy, since a struct embedded in a class is not
        /// shared between instances.
        /// </summary>
        private SHUD002Dialog360_SpeakerFILTER_4 _HUD002Dialog360_SpeakerFILTER_4;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates PropertyChanged. Every setter checks it, and OnPropertyChanged checks it again. It
        /// starts true and is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>Set default values to properties and initialize contained objects.</summary>
        public CHUD002Dialog360_SpeakerFILTER_4()
        {
            // The struct's strings default to null. Setting them to empty here means the getters
            // return empty rather than null, even if an override of SetDefaultValues skips a
            // field. Because each setter compares against the current value, the later assignment
            // of "" to these fields changes nothing.
            _HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.RmrLabel = string.Empty;
            _HUD002Dialog360_SpeakerFILTER_4.RmrType = string.Empty;
            // Runs after the empty strings are in place. It goes through the setters, so each
            // value passes clipping and validation and PropertyChanged is raised, although no
            // handler can be attached yet during construction.
            this.SetDefaultValues();
        }

        /// <summary>Copy constructor.</summary>
        public CHUD002Dialog360_SpeakerFILTER_4(CHUD002Dialog360_SpeakerFILTER_4 hud002dialog360_speakerfilter_4) : 
                this()
        {
            // By this point, this() has already applied the defaults, and SetValues overwrites
            // them through the setters. A null argument throws NullReferenceException on the first
            // property read.
            this.SetValues(hud002dialog360_speakerfilter_4);
        }

        ~CHUD002Dialog360_SpeakerFILTER_4()
        {
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE (Parameter 1) [8 bit unsigned integer]<para>Range: [0..11]; Resolution: 1 </para></summary>
        public byte HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE;
            }
            set
            {
                // Only a value different from the stored one is processed. Anything above 11 is
                // clipped to 11, so assigning 200 stores 11. The clipped value is then stored only
                // if IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE accepts it.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE))
                {
                    byte value_Clipped = value;
                    if ((value_Clipped > 11))
                    {
                        value_Clipped = 11;
                    }
                    if ((value_Clipped < 0))
                    {
                        value_Clipped = 0;
                    }
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE = value_Clipped;
                    }
                }
                // Sits outside the change check, so PropertyChanged is raised even when the
                // assigned value equals the current one or was not stored.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY (Parameter 2) [ANSI string]<para>Length: 10 characters </para></summary>
        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY;
            }
            set
            {
                // Strings are not clipped or truncated. A null or a value longer than 10
                // characters fails validation and is silently dropped, leaving the previous value
                // in place. An empty string is accepted.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY))
                {
                    string value_Clipped = value;
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN (Parameter 3) [ANSI string]<para>Length: 7 characters </para></summary>
        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN;
            }
            set
            {
                // Same rule as FCY with a limit of 7 characters. The limit matches the 7-character
                // slice SetEPACommandPayload reads for GAIN.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN))
                {
                    string value_Clipped = value;
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE (Parameter 4) [ANSI string]<para>Length: 7 characters </para></summary>
        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE;
            }
            set
            {
                // Same rule as FCY with a limit of 7 characters. The limit matches the SLOPE slice
                // width in SetEPACommandPayload.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE))
                {
                    string value_Clipped = value;
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT (Parameter 5) [ANSI string]<para>Length: 3 characters </para></summary>
        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT;
            }
            set
            {
                // Same rule as FCY with a limit of 3 characters. This is the shortest string slot,
                // read as a 3-character slice in SetEPACommandPayload.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT))
                {
                    string value_Clipped = value;
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW (Parameter 6) [ANSI string]<para>Length: 7 characters </para></summary>
        public string HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW;
            }
            set
            {
                // Same rule as FCY with a limit of 7 characters. The limit matches the BW slice
                // width in SetEPACommandPayload.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW))
                {
                    string value_Clipped = value;
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW");
                }
            }
        }

        /// <summary>Parameter HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE (Parameter 7) [8 bit unsigned integer]<para>Range: [0..2]; Resolution: 1 </para></summary>
        public byte HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE;
            }
            set
            {
                // Values above 2 are clipped, so assigning 9 stores 2. The stored value therefore
                // always stays within 0 to 2 when set through this property.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE))
                {
                    byte value_Clipped = value;
                    if ((value_Clipped > 2))
                    {
                        value_Clipped = 2;
                    }
                    if ((value_Clipped < 0))
                    {
                        value_Clipped = 0;
                    }
                    if (this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>Parameter ID (Subblock) [32 bit unsigned integer]<para>Range: [0..4294967040]; Resolution: 1 </para></summary>
        public uint ID
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.ID;
            }
            set
            {
                // Values above 4294967040 are clipped to it, so uint.MaxValue (4294967295) is
                // stored as 4294967040. ID is not part of the command payload; it appears only in
                // the prefixes built by GetEPAConfigString and GetEPAGroupConfigString.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.ID))
                {
                    uint value_Clipped = value;
                    if ((value_Clipped > 4294967040))
                    {
                        value_Clipped = 4294967040;
                    }
                    if ((value_Clipped < 0))
                    {
                        value_Clipped = 0;
                    }
                    if (this.IsValidID(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.ID = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>Parameter RmrLabel (RMR) [ANSI string]<para>Length: 255 characters </para><para></para></summary>
        public string RmrLabel
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.RmrLabel;
            }
            set
            {
                // Accepts up to 255 characters; null or longer strings are dropped. RmrLabel is
                // only defaulted, copied and compared, and never written into any config, macro or
                // payload string.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.RmrLabel))
                {
                    string value_Clipped = value;
                    if (this.IsValidRmrLabel(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.RmrLabel = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>Parameter RmrType (RMR) [ANSI string]<para>Length: 255 characters </para><para></para></summary>
        public string RmrType
        {
            get
            {
                return this._HUD002Dialog360_SpeakerFILTER_4.RmrType;
            }
            set
            {
                // Same 255-character rule as RmrLabel, and likewise excluded from every string
                // this class builds.
                if ((value != this._HUD002Dialog360_SpeakerFILTER_4.RmrType))
                {
                    string value_Clipped = value;
                    if (this.IsValidRmrType(value_Clipped))
                    {
                        this._HUD002Dialog360_SpeakerFILTER_4.RmrType = value_Clipped;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE  (EPA subblock 5) (Dialog360, PID 4439)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            // The numbers 1 to 7 returned by these ParameterNumber properties are the same numbers
            // written as literals in GetEPAConfigString and tested in GetEPAMacroString. Changing
            // one here does not change those methods.
            get
            {
                return 1;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE maximum parameter size (EPA subblock 5) (Dialog360, PID 4439)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                // Width 3 is passed to C1Packet both when TYPE is written in GetEPACommandPayload
                // and when it is read in SetEPACommandPayload. It also counts toward the sum in
                // GetEPAPayloadLength.
                return 3;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE PropertyID (EPA subblock 5) (Dialog360, PID 4439)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get
            {
                // PropertyIDs 4439 to 4445 run consecutively for parameters 1 to 7. No method in
                // this class reads any PropertyID value.
                return 4439;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY  (EPA subblock 5) (Dialog360, PID 4440)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY maximum parameter size (EPA subblock 5) (Dialog360, PID 4440)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                // The width 10 also appears as the FCY length limit in its validator and as the
                // literal slice width in SetEPACommandPayload. All three must agree for a value to
                // round-trip.
                return 10;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY PropertyID (EPA subblock 5) (Dialog360, PID 4440)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY_PropertyID
        {
            get
            {
                return 4440;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN  (EPA subblock 5) (Dialog360, PID 4441)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN maximum parameter size (EPA subblock 5) (Dialog360, PID 4441)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                // The width 7 matches GAIN's validator limit and its literal slice width in
                // SetEPACommandPayload.
                return 7;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN PropertyID (EPA subblock 5) (Dialog360, PID 4441)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 4441;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE  (EPA subblock 5) (Dialog360, PID 4442)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE maximum parameter size (EPA subblock 5) (Dialog360, PID 4442)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                // The width 7 matches SLOPE's validator limit and its literal slice width in
                // SetEPACommandPayload.
                return 7;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE PropertyID (EPA subblock 5) (Dialog360, PID 4442)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 4442;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT  (EPA subblock 5) (Dialog360, PID 4443)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT maximum parameter size (EPA subblock 5) (Dialog360, PID 4443)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                // The width 3 matches SFT's validator limit and its literal slice width in
                // SetEPACommandPayload.
                return 3;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT PropertyID (EPA subblock 5) (Dialog360, PID 4443)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT_PropertyID
        {
            get
            {
                return 4443;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW  (EPA subblock 5) (Dialog360, PID 4444)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW maximum parameter size (EPA subblock 5) (Dialog360, PID 4444)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get
            {
                // The width 7 matches BW's validator limit and its literal slice width in
                // SetEPACommandPayload.
                return 7;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW PropertyID (EPA subblock 5) (Dialog360, PID 4444)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW_PropertyID
        {
            get
            {
                return 4444;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE  (EPA subblock 5) (Dialog360, PID 4445)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE maximum parameter size (EPA subblock 5) (Dialog360, PID 4445)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                // The width 6 is passed to C1Packet for ENABLE on both write and read, and adds 6
                // to the GetEPAPayloadLength sum.
                return 6;
            }
        }

        /// <summary>HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE PropertyID (EPA subblock 5) (Dialog360, PID 4445)</summary>
        public static uint HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 4445;
            }
        }

        /// <summary>ID (EPA subblock 5) (Dialog360, PID 5480)</summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType all report parameter number 0 and size 0. None of them
                // has a slot in the subblock payload, so ID contributes nothing to
                // GetEPAPayloadLength.
                return 0;
            }
        }

        /// <summary>ID maximum parameter size (EPA subblock 5) (Dialog360, PID 5480)</summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>ID PropertyID (EPA subblock 5) (Dialog360, PID 5480)</summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>RmrLabel  (EPA subblock 5) (Dialog360, PID 65538)</summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>RmrLabel maximum parameter size (EPA subblock 5) (Dialog360, PID 65538)</summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>RmrLabel PropertyID (EPA subblock 5) (Dialog360, PID 65538)</summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                // RmrLabel and RmrType use PropertyIDs 65538 and 65539, outside the 4439 to 4445
                // run of the filter parameters and apart from ID's 5480.
                return 65538;
            }
        }

        /// <summary>RmrType  (EPA subblock 5) (Dialog360, PID 65539)</summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>RmrType maximum parameter size (EPA subblock 5) (Dialog360, PID 65539)</summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>RmrType PropertyID (EPA subblock 5) (Dialog360, PID 65539)</summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>Set default values (defined by XML).</summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters rather than the struct. With notifications on, each of the
            // ten assignments raises PropertyChanged, even when the field already holds its
            // default. Because the method is virtual, a subclass can change the defaults the
            // constructors apply.
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE = 0;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY = "";
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN = "";
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE = "";
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT = "";
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW = "";
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>Copy all values from another instance.</summary>
        public void SetValues(CHUD002Dialog360_SpeakerFILTER_4 hud002dialog360_speakerfilter_4)
        {
            // Copies through the public getters and setters rather than assigning the struct.
            // Every value is therefore re-clipped and re-validated, and each of the ten properties
            // raises PropertyChanged unless notifications are off. A null source throws
            // NullReferenceException.
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE = hud002dialog360_speakerfilter_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE;
            this.ID = hud002dialog360_speakerfilter_4.ID;
            this.RmrLabel = hud002dialog360_speakerfilter_4.RmrLabel;
            this.RmrType = hud002dialog360_speakerfilter_4.RmrType;
        }

        /// <summary>Comparison of two objects by value instead of reference.</summary>
        /// <param name="other">Another object to compare.</param>
        /// <returns>True if all properties and contained objects are equal.</returns>
        public override bool Equals(object other)
        {
            // A null or a different type fails the is test, so the result is false before any cast
            // runs. Fields are compared straight from both backing structs, including ID and both
            // RMR strings. String == compares contents ordinally, so an empty string and null are
            // unequal.
            return ((((((((((((other is CHUD002Dialog360_SpeakerFILTER_4) && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.ID == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.ID)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.RmrLabel == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.RmrLabel)) 
                        && (this._HUD002Dialog360_SpeakerFILTER_4.RmrType == ((CHUD002Dialog360_SpeakerFILTER_4)(other))._HUD002Dialog360_SpeakerFILTER_4.RmrType)));
        }

       /// <summary>Auto-generated function to make compiler happy.</summary>
       /// <returns>The hashcode of the base structure.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Check if any contained property has an invalid value.</summary>
        /// <returns>True if all contained properties are valid.</returns>
        public virtual bool IsValid()
        {
            return ((((((((((this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY)) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN)) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE)) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT)) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW)) 
                        || this.IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE(this._HUD002Dialog360_SpeakerFILTER_4.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE)) 
                        || this.IsValidID(this._HUD002Dialog360_SpeakerFILTER_4.ID)) 
                        || this.IsValidRmrLabel(this._HUD002Dialog360_SpeakerFILTER_4.RmrLabel)) 
                        || this.IsValidRmrType(this._HUD002Dialog360_SpeakerFILTER_4.RmrType)));
        }

        /// <summary>Update a string variable containing an EPAConfig command string with a command to get all data from this subblock.</summary>
        /// <param name="configString">String by reference to update.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is subblock 5 and the ID, e.g. "5,3," for ID 3. The overload then appends
            // seven lines beginning with that prefix.
            string configBeginning = string.Format("{0},{1},", 5, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each in the form prefix,
        /// 5, parameter number, value. With prefix "5,3," and FCY "1000", the second line is
        /// "5,3,5,2,1000\r\n". It only appends and never clears configString, so callers can
        /// accumulate several blocks. ID reaches the output only through a prefix that contains it,
        /// and the RMR fields never appear.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE));
        }

        /// <summary>Update a string variable containing an EPAConfig command string with a command to get all data from this subblock.</summary>
        /// <param name="configString">String by reference to update.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it. With ID 3 the result is "5,3",
            // with no trailing comma or line break.
            configString = string.Format("{0},{1}", 5, this.ID);
        }

        /// <summary>Update a string variable containing an EPAMacro command string with a command to set the current value.</summary>
        /// <param name="prefix">EPA macro command (.set or .setnotify).</param>
        /// <param name="subBlockNumber">Subblock Number.</param>
        /// <param name="parameterNumber">Parameter Number.</param>
        /// <param name="macrostring">string by reference to update.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched subblock or parameter number leaves an empty string.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 5 is answered, and parameter numbers 1 to 7 select TYPE, FCY, GAIN,
            // SLOPE, SFT, BW and ENABLE in that order. The output is the prefix, a comma and the
            // value; for example, ".set" with parameter 7 and ENABLE 1 gives ".set,1".
            if ((subBlockNumber == 5))
            {
                if ((parameterNumber == 1))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE);
                    return;
                }
                else
                {
                    if ((parameterNumber == 2))
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY);
                        return;
                    }
                    else
                    {
                        if ((parameterNumber == 3))
                        {
                            macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN);
                            return;
                        }
                        else
                        {
                            if ((parameterNumber == 4))
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE);
                                return;
                            }
                            else
                            {
                                if ((parameterNumber == 5))
                                {
                                    macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT);
                                    return;
                                }
                                else
                                {
                                    if ((parameterNumber == 6))
                                    {
                                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW);
                                        return;
                                    }
                                    else
                                    {
                                        if ((parameterNumber == 7))
                                        {
                                            macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Update a string variable containing an EPAPayloadLength command string with a command to set the maximum payload length of parameters in this subblock.</summary>
        /// <param name="payloadLength">String by reference to update.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values of the seven parameters and ID: 3+10+7+7+3+7+6+0 =
            // 43, so payloadLength becomes "43". RmrLabel and RmrType sizes are not included. The
            // result overwrites payloadLength.
            uint totalLength = (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + (HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize)))))));
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>Get the command payload that contains all the subblocks data.</summary>
        /// <param name="payload">String by reference to update.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload without clearing it. Numeric fields go through
            // C1Packet.ConvertNumberToString with the field's maximum size and the length of its
            // decimal text; for example, TYPE 11 is passed with size 3 and length 2.
            payload += (C1Packet.ConvertNumberToString(this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE, HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length));
            // String fields are appended as stored, with no separator or padding added by this
            // method. SetEPACommandPayload reads them back as fixed slices of 10, 7, 7, 3 and 7
            // characters.
            payload += (this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY);
            payload += (this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN);
            payload += (this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE);
            payload += (this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT);
            payload += (this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW);
            payload += (C1Packet.ConvertNumberToString(this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE, HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length));
        }

        /// <summary>Set the command payload that contains all the subblocks data.</summary>
        /// <param name="payload">Payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read strictly in parameter order 1 to 7 from a position that starts at
            // the front of payload. Each field is written through its setter, so this raises seven
            // PropertyChanged events unless SetSendNotification(false) is called first.
            int payloadLocation = 0;
            decimal temp;
            // payloadLocation is passed by ref, so wherever the conversion leaves it is where the
            // FCY slice begins. The width passed is TYPE's maximum size of 3.
            temp = C1Packet.ConvertStringToNumber(payload, ref payloadLocation, HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize);
            // Convert.ToByte rounds a fractional decimal and throws OverflowException outside 0 to
            // 255. In-range values above 11 are then clipped by the setter, so 12 becomes 11.
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(temp);
            // Each string field takes a fixed-width slice, and Trim('\0') then strips NUL
            // characters from both ends. Substring throws ArgumentOutOfRangeException if payload
            // ends before the slice does. If TYPE consumed 3 characters, FCY is characters 3 to
            // 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29 and BW 30 to 36.
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(payloadLocation, 10).Trim('\0');
            // The position must be advanced by hand by the same width, since Substring does not
            // move it. A mismatch here would shift every later field.
            payloadLocation += 10;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(payloadLocation, 7).Trim('\0');
            payloadLocation += 7;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadLocation, 7).Trim('\0');
            payloadLocation += 7;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(payloadLocation, 3).Trim('\0');
            payloadLocation += 3;
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(payloadLocation, 7).Trim('\0');
            payloadLocation += 7;
            // ENABLE is read from the position just after BW, using width 6. Converted values from
            // 3 to 255 are clipped to 2 by the setter.
            temp = C1Packet.ConvertStringToNumber(payload, ref payloadLocation, HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize);
            this.HUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(temp);
        }

        /// <summary>Set whether or not a notification is sent when properties change.</summary>
        /// <param name="send">Optional parameter to disable notifications.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later setter calls and OnPropertyChanged. Events already raised are
            // neither replayed nor cancelled. Calling it with no argument turns notifications back
            // on.
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11. The TYPE setter clips before calling this, so any byte assigned
        /// through the property arrives here already in range.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_TYPE(byte hud002dialog360_speakerfilter_4_filter_4_type)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_type < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_type > 11)))
            {
                result = false;
            }
            else
            {
                if (((hud002dialog360_speakerfilter_4_filter_4_type % 1) != 0))
                {
                    if ((hud002dialog360_speakerfilter_4_filter_4_type != 11))
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 10 characters. An empty string passes, which is the value
        /// the constructor and SetDefaultValues store.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_FCY(string hud002dialog360_speakerfilter_4_filter_4_fcy)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_fcy == null) 
                        || ((hud002dialog360_speakerfilter_4_filter_4_fcy.Length < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_fcy.Length > 10))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_GAIN(string hud002dialog360_speakerfilter_4_filter_4_gain)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_gain == null) 
                        || ((hud002dialog360_speakerfilter_4_filter_4_gain.Length < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_gain.Length > 7))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SLOPE(string hud002dialog360_speakerfilter_4_filter_4_slope)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_slope == null) 
                        || ((hud002dialog360_speakerfilter_4_filter_4_slope.Length < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_slope.Length > 7))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 3 characters; empty is accepted.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_SFT(string hud002dialog360_speakerfilter_4_filter_4_sft)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_sft == null) 
                        || ((hud002dialog360_speakerfilter_4_filter_4_sft.Length < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_sft.Length > 3))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_BW(string hud002dialog360_speakerfilter_4_filter_4_bw)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_bw == null) 
                        || ((hud002dialog360_speakerfilter_4_filter_4_bw.Length < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_bw.Length > 7))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 2. The ENABLE setter clips first, so values reaching here through the
        /// property are already in range.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerFILTER_4_FILTER_4_ENABLE(byte hud002dialog360_speakerfilter_4_filter_4_enable)
        {
            bool result;
            result = true;
            if (((hud002dialog360_speakerfilter_4_filter_4_enable < 0) 
                        || (hud002dialog360_speakerfilter_4_filter_4_enable > 2)))
            {
                result = false;
            }
            else
            {
                if (((hud002dialog360_speakerfilter_4_filter_4_enable % 1) != 0))
                {
                    if ((hud002dialog360_speakerfilter_4_filter_4_enable != 2))
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts up to 4294967040. The uint values 4294967041 to 4294967295 would fail here, but
        /// the ID setter clips them down before calling.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result;
            result = true;
            if (((id < 0) 
                        || (id > 4294967040)))
            {
                result = false;
            }
            else
            {
                if (((id % 1) != 0) && (id != 4294967040))
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; empty is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result;
            result = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; empty is accepted.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result;
            result = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255))))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Raised by every property setter with the property's own name, subject to
        /// _SendNotification.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are on. Checking
        /// _SendNotification here as well means a subclass calling this directly is also silenced.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
