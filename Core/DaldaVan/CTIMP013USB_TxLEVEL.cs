/*
 * Holds one set of level settings (a gain, a mute byte, maximum and minimum gains, a label, an ID
 * and two Rmr strings) in a private struct. Each value is exposed through a property whose setter
 * clamps, validates, stores and then raises PropertyChanged. Values reach the struct only through
 * those setters, whether from SetDefaultValues in the constructor, SetValues when copying, or
 * SetEPACommandPayload when parsing a fixed-width payload. The GetEPA methods turn the current
 * values into comma-separated config lines, a single macro value, a payload length or the
 * fixed-width payload itself, keyed by the static parameter numbers and sizes. The
 * _SendNotification flag, changed through SetSendNotification, gates every change event.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    public class CTIMP013USB_TxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property: getters read it directly, setters write to it only
        /// after clamping and validation, and Equals compares its fields.
        /// </summary>
        private STIMP013USB_TxLEVEL _TIMP013USB_TxLEVEL;
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. It is tested both
        /// in each setter and in OnPropertyChanged, and only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013USB_TxLEVEL()
        {
            // The struct's string fields start as null. Setting them to empty here first means a
            // SetDefaultValues override that skips a string still leaves it empty instead of null.
            this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL = string.Empty;

            this._TIMP013USB_TxLEVEL.RmrLabel = string.Empty;
            this._TIMP013USB_TxLEVEL.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body. Six of the eight defaults equal the values already in the
            // struct, so their setters see no change and store nothing; only MAX_GAIN 20.0 and
            // MIN_GAIN -65.0 are actually written.
            SetDefaultValues();
        }
        /// <summary>
        /// copy constructor
        /// </summary>
        public CTIMP013USB_TxLEVEL(CTIMP013USB_TxLEVEL timp013usb_txlevel)
            : this()
        {
            // Runs after this() has applied defaults. Each copied value passes through this
            // object's setters again, so clamping and validation apply. A null argument throws
            // NullReferenceException at the first property read.
            SetValues(timp013usb_txlevel);
        }
        /// <summary>
        /// destructor
        /// </summary>
        ~CTIMP013USB_TxLEVEL()
        {
        }
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_GAIN
        /// </summary>
        public decimal TIMP013USB_TxLEVEL_LEVEL_GAIN
        {
            get
            { return this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN; }
            // An equal value skips storage, though the event below is still raised. Other values
            // are clamped to -65..20 and must then pass the gain validator: 25 becomes 20.000 and
            // is stored, 3.5 is stored, while 3.2 fails the 0.5 step and the old gain is kept
            // without any error.
            set
            {
                if (value != this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN)
                {
                    decimal timp013usb_txlevel_level_gain = value;
                    if (timp013usb_txlevel_level_gain > 20.000m)
                    {
                        timp013usb_txlevel_level_gain = 20.000m;
                    }
                    if (timp013usb_txlevel_level_gain < -65.000m)
                    {
                        timp013usb_txlevel_level_gain = -65.000m;
                    }
                    if (IsValidTIMP013USB_TxLEVEL_LEVEL_GAIN(timp013usb_txlevel_level_gain))
                    {
                        this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN = timp013usb_txlevel_level_gain;
                    }
                }
                // Raised on every set, including equal or rejected values, so a listener cannot
                // tell from the event alone whether the stored value changed; the other setters
                // follow the same pattern.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP013USB_TxLEVEL_LEVEL_GAIN));
                }
            }
        }
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MUTE
        /// </summary>
        public byte TIMP013USB_TxLEVEL_LEVEL_MUTE
        {
            get
            { return this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE; }
            set
            {
                // Values above 2 are clamped to 2, so 5 is stored as 2; 0, 1 and 2 pass the
                // validator unchanged.
                if (value != this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE)
                {
                    byte timp013usb_txlevel_level_mute = value;
                    if (timp013usb_txlevel_level_mute > 2)
                    {
                        timp013usb_txlevel_level_mute = 2;
                    }
                    if (timp013usb_txlevel_level_mute < 0)
                    {
                        timp013usb_txlevel_level_mute = 0;
                    }
                    if (IsValidTIMP013USB_TxLEVEL_LEVEL_MUTE(timp013usb_txlevel_level_mute))
                    {
                        this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE = timp013usb_txlevel_level_mute;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP013USB_TxLEVEL_LEVEL_MUTE));
                }
            }
        }
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        public decimal TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN
        {
            get
            { return this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Clamped and validated exactly like the gain, and independently of MIN_GAIN and
                // of the current gain.
                if (value != this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal timp013usb_txlevel_level_max_gain = value;
                    if (timp013usb_txlevel_level_max_gain > 20.000m)
                    {
                        timp013usb_txlevel_level_max_gain = 20.000m;
                    }
                    if (timp013usb_txlevel_level_max_gain < -65.000m)
                    {
                        timp013usb_txlevel_level_max_gain = -65.000m;
                    }
                    if (IsValidTIMP013USB_TxLEVEL_LEVEL_MAX_GAIN(timp013usb_txlevel_level_max_gain))
                    {
                        this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN = timp013usb_txlevel_level_max_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN));
                }
            }
        }
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        public decimal TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN
        {
            get
            { return this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Same clamp and step check as the gain. For example, -70 is clamped to -65.000,
                // which is a whole multiple of 0.5 and is stored.
                if (value != this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal timp013usb_txlevel_level_min_gain = value;
                    if (timp013usb_txlevel_level_min_gain > 20.000m)
                    {
                        timp013usb_txlevel_level_min_gain = 20.000m;
                    }
                    if (timp013usb_txlevel_level_min_gain < -65.000m)
                    {
                        timp013usb_txlevel_level_min_gain = -65.000m;
                    }
                    if (IsValidTIMP013USB_TxLEVEL_LEVEL_MIN_GAIN(timp013usb_txlevel_level_min_gain))
                    {
                        this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN = timp013usb_txlevel_level_min_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN));
                }
            }
        }
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_LABEL
        /// </summary>
        public string TIMP013USB_TxLEVEL_LEVEL_LABEL
        {
            get
            { return this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL; }
            set
            {
                // There is no clamping here. A null label, or one longer than 129 characters, is
                // rejected and the previous label stays, while an empty string is accepted.
                if (value != this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL)
                {
                    string timp013usb_txlevel_level_label = value;
                    if (IsValidTIMP013USB_TxLEVEL_LEVEL_LABEL(timp013usb_txlevel_level_label))
                    {
                        this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL = timp013usb_txlevel_level_label;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP013USB_TxLEVEL_LEVEL_LABEL));
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get
            { return this._TIMP013USB_TxLEVEL.ID; }
            set
            {
                // Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as
                // 0xFFFFFF00; every other uint passes IsValidID.
                if (value != this._TIMP013USB_TxLEVEL.ID)
                {
                    uint id = value;
                    if (id > 0xFFFFFF00)
                    {
                        id = 0xFFFFFF00;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        this._TIMP013USB_TxLEVEL.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            { return this._TIMP013USB_TxLEVEL.RmrLabel; }
            set
            {
                // Accepted when non-null and at most 255 characters long; a null or longer value
                // leaves the old one in place.
                if (value != this._TIMP013USB_TxLEVEL.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP013USB_TxLEVEL.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        /// <summary>
        /// RmrType
        /// </summary>
        public string RmrType
        {
            get
            { return this._TIMP013USB_TxLEVEL.RmrType; }
            set
            {
                // Same null and 255-character rule as RmrLabel.
                if (value != this._TIMP013USB_TxLEVEL.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP013USB_TxLEVEL.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }


        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_GAIN_ParameterNumber
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_GAIN_ParameterNumber => 1u;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize => 7;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_GAIN_PropertyID
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_GAIN_PropertyID => 0x000006A2;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MUTE_ParameterNumber
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MUTE_ParameterNumber => 2u;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize => 3;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MUTE_PropertyID
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MUTE_PropertyID => 0x000006A3;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 5u;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID => 0x000006A4;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 6u;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID => 0x000006A5;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_LABEL_ParameterNumber
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_LABEL_ParameterNumber => 7u;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize => 129;
        /// <summary>
        /// TIMP013USB_TxLEVEL_LEVEL_LABEL_PropertyID
        /// </summary>
        public static uint TIMP013USB_TxLEVEL_LEVEL_LABEL_PropertyID => 0x000006A6;
        /// <summary>
        /// ID_ParameterNumber
        /// </summary>
        public static uint ID_ParameterNumber => 0u;
        /// <summary>
        /// ID_MaxParameterSize
        /// </summary>
        public static uint ID_MaxParameterSize => 0;
        /// <summary>
        /// ID_PropertyID
        /// </summary>
        public static uint ID_PropertyID => 0x00001568;
        /// <summary>
        /// RmrLabel_ParameterNumber
        /// </summary>
        public static uint RmrLabel_ParameterNumber => 0u;
        /// <summary>
        /// RmrLabel_MaxParameterSize
        /// </summary>
        public static uint RmrLabel_MaxParameterSize => 0;
        /// <summary>
        /// RmrLabel_PropertyID
        /// </summary>
        public static uint RmrLabel_PropertyID => 0x00010002;
        /// <summary>
        /// RmrType_ParameterNumber
        /// </summary>
        public static uint RmrType_ParameterNumber => 0u;
        /// <summary>
        /// RmrType_MaxParameterSize
        /// </summary>
        public static uint RmrType_MaxParameterSize => 0;
        /// <summary>
        /// RmrType_PropertyID
        /// </summary>
        public static uint RmrType_PropertyID => 0x00010003;


        /// <summary>
        /// SetDefaultValues()
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so the defaults are clamped and validated
            // like any other value, and PropertyChanged is raised for each while notifications are
            // on.
            this.TIMP013USB_TxLEVEL_LEVEL_GAIN = 0.0m;
            this.TIMP013USB_TxLEVEL_LEVEL_MUTE = 0;
            // Written as 20.0m this default prints as "20.0", whereas a clamped 25 prints as
            // "20.000". Equals still treats them as equal because decimal compares by value.
            this.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            this.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            this.TIMP013USB_TxLEVEL_LEVEL_LABEL = "";
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// SetValues
        /// </summary>
        public void SetValues(CTIMP013USB_TxLEVEL timp013usb_txlevel)
        {
            // Copies through the setters in declaration order, so one PropertyChanged per property
            // is raised while notifications are on, even for unchanged values.
            this.TIMP013USB_TxLEVEL_LEVEL_GAIN = timp013usb_txlevel.TIMP013USB_TxLEVEL_LEVEL_GAIN;
            this.TIMP013USB_TxLEVEL_LEVEL_MUTE = timp013usb_txlevel.TIMP013USB_TxLEVEL_LEVEL_MUTE;
            this.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN = timp013usb_txlevel.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN = timp013usb_txlevel.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP013USB_TxLEVEL_LEVEL_LABEL = timp013usb_txlevel.TIMP013USB_TxLEVEL_LEVEL_LABEL;
            this.ID = timp013usb_txlevel.ID;
            this.RmrLabel = timp013usb_txlevel.RmrLabel;
            this.RmrType = timp013usb_txlevel.RmrType;
        }


        /// <summary>
        /// StructLayout
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_TxLEVEL
        {
            /// <summary>
            /// The StructLayout attribute asks for sequential, 1-byte-packed layout for marshaling;
            /// within this class the struct is only read and written field by field.
            /// </summary>
            public decimal TIMP013USB_TxLEVEL_LEVEL_GAIN;
            public byte TIMP013USB_TxLEVEL_LEVEL_MUTE;
            public decimal TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP013USB_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object? other)
        {
 
       // True only for another CTIMP013USB_TxLEVEL whose eight backing fields all match. Strings
       // use ordinal ==, and decimals compare numerically, so 20.0 equals 20.000. The notification
       // flag, the event subscribers and the unknown-node lists are not compared.
       return ((other is CTIMP013USB_TxLEVEL) &&
 
        (this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN) &&         
        (this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE) &&         
        (this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN) &&         
        (this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN) &&         
        (this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL) &&         
        (this._TIMP013USB_TxLEVEL.ID == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.ID) &&         
        (this._TIMP013USB_TxLEVEL.RmrLabel == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.RmrLabel) &&         
        (this._TIMP013USB_TxLEVEL.RmrType == ((CTIMP013USB_TxLEVEL)other)._TIMP013USB_TxLEVEL.RmrType));
        }
        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid()
        /// </summary>
        public virtual bool IsValid()
        {
            return ((IsValidTIMP013USB_TxLEVEL_LEVEL_GAIN(this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN) ) ||  (IsValidTIMP013USB_TxLEVEL_LEVEL_MUTE(this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE) ) ||  (IsValidTIMP013USB_TxLEVEL_LEVEL_MAX_GAIN(this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN) ) ||  (IsValidTIMP013USB_TxLEVEL_LEVEL_MIN_GAIN(this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN) ) ||  (IsValidTIMP013USB_TxLEVEL_LEVEL_LABEL(this._TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL) ) ||  (IsValidID(this._TIMP013USB_TxLEVEL.ID) ) ||  (IsValidRmrLabel(this._TIMP013USB_TxLEVEL.RmrLabel) ) ||  (IsValidRmrType(this._TIMP013USB_TxLEVEL.RmrType) ) );
        }
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,{ID},", so ID 42 gives "1,42,", and hands it to the overload
            // below, which appends to configString rather than replacing it.
            string configBeginning = $"{(ushort)1},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends five CRLF-terminated lines, each made of the prefix, "1,", the parameter
            // number, a comma and the value, for parameters 1, 2, 5, 6 and 7; ID and the Rmr
            // strings are not emitted. With prefix "1,42," and gain -6.5 the first line is
            // "1,42,1,1,-6.5". Decimals use their default ToString, which keeps their scale and
            // follows the current culture.
            configString += $"{configBeginning}{(ushort)1},{(ushort)1},{this.TIMP013USB_TxLEVEL_LEVEL_GAIN}\r\n";
            configString += $"{configBeginning}{(ushort)1},{(ushort)2},{this.TIMP013USB_TxLEVEL_LEVEL_MUTE}\r\n";
            configString += $"{configBeginning}{(ushort)1},{(ushort)5},{this.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN}\r\n";
            configString += $"{configBeginning}{(ushort)1},{(ushort)6},{this.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN}\r\n";
            configString += $"{configBeginning}{(ushort)1},{(ushort)7},{this.TIMP013USB_TxLEVEL_LEVEL_LABEL}\r\n";
        }
        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the string rather than appending, and yields "1,{ID}" with no trailing
            // comma or line break, for example "1,42".
            configString =
                $"{(ushort)1},{ID}";
        }
        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 1, or a parameter number outside 1, 2, 5, 6
            // and 7, returns an empty string. The cases match the static ParameterNumber values;
            // with prefix "P", parameter 2 and mute 1 the result is "P,1".
            macrostring = String.Empty;
            if (subBlockNumber == 0x00000001)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = $"{prefix},{TIMP013USB_TxLEVEL_LEVEL_GAIN}"; 
                        break;
                    case 2:
                        macrostring = $"{prefix},{TIMP013USB_TxLEVEL_LEVEL_MUTE}"; 
                        break;
                    case 5:
                        macrostring = $"{prefix},{TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN}"; 
                        break;
                    case 6:
                        macrostring = $"{prefix},{TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN}"; 
                        break;
                    case 7:
                        macrostring = $"{prefix},{TIMP013USB_TxLEVEL_LEVEL_LABEL}"; 
                        break;
                }
            }
        }

        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151. GetEPACommandPayload writes
            // and SetEPACommandPayload reads the same widths, so a width change has to be made in
            // all three.
            uint iPayload = TIMP013USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP013USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP013USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = $"{iPayload}";
        }
        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four numbers in parameter order, each with its maximum width and the
            // length of its default text. For example, -6.5 passes length 4 and 20.000 passes 6.
            // SetEPACommandPayload reads them back in exactly this order.
            payload += C1Packet.ConvertNumberToString(TIMP013USB_TxLEVEL_LEVEL_GAIN, TIMP013USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013USB_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_TxLEVEL_LEVEL_MUTE, TIMP013USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013USB_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN, TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN, TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to its fixed width.
            payload += TIMP013USB_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP013USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared cursor that each ConvertStringToNumber call takes by ref. The fields must
            // therefore be read in the same order and widths that GetEPACommandPayload writes
            // them.
            int currIndex = 0;

            // Parsed values go through the setters, so an out-of-range gain is clamped, and a
            // value off the 0.5 step leaves the previous gain in place.
            TIMP013USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref currIndex, TIMP013USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a value outside 0..255 before the setter
            // can clamp it; values from 3 to 255 are clamped to 2.
            TIMP013USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currIndex, TIMP013USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref currIndex, TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref currIndex, TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters from the cursor, and a payload that ends before them
            // throws ArgumentOutOfRangeException. Trim('\0') strips NULs from both ends, so a
            // label padded by GetEPACommandPayload returns at its original length unless it began
            // or ended with NUL itself.
            TIMP013USB_TxLEVEL_LEVEL_LABEL = payload.Substring(currIndex, 129).Trim('\0');
            currIndex += 129;
        }

        /// <summary>
        /// SetSendNotification()
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Also checked by OnPropertyChanged, so turning it off around SetValues or
            // SetEPACommandPayload suppresses that whole batch of events; it starts as true.
            this._SendNotification = send;
        }

        /// <summary>
        /// IsValidTIMP013USB_TxLEVEL_LEVEL_GAIN
        /// </summary>
        protected bool IsValidTIMP013USB_TxLEVEL_LEVEL_GAIN(decimal timp013usb_txlevel_level_gain)
        {
            // Scales to thousandths and rounds with Convert.ToInt64, then requires -65000..20000
            // and a multiple of 500, which means 0.5 steps. So -6.5 gives -6500 and is valid,
            // while 3.2 gives 3200 % 500 = 200 and is invalid. Digits below a thousandth are
            // rounded away before the check, so 3.5002 passes and is stored as 3.5002.
            bool bValid = true;
            if ((Convert.ToInt64(timp013usb_txlevel_level_gain * 1000) < Convert.ToInt64(-65000.000m)) || (Convert.ToInt64(timp013usb_txlevel_level_gain * 1000) > Convert.ToInt64(20000.000m)))
            {
                bValid = false;
            }
            else if (Convert.ToInt64(timp013usb_txlevel_level_gain * 1000) % Convert.ToInt64(500.000m) != 0)
            {
                if (timp013usb_txlevel_level_gain != 20.000m)
                {
                    bValid = false;
                }
            }
            return bValid;
        }
        /// <summary>
        /// IsValidTIMP013USB_TxLEVEL_LEVEL_MUTE
        /// </summary>
        protected bool IsValidTIMP013USB_TxLEVEL_LEVEL_MUTE(byte timp013usb_txlevel_level_mute)
        {
            // Accepts 0, 1 and 2.
            bool bValid = true;
            if (timp013usb_txlevel_level_mute < 0 || timp013usb_txlevel_level_mute > 2)
            {
                bValid = false;
            }
            else if (timp013usb_txlevel_level_mute % (1) != 0)
            {
                if (timp013usb_txlevel_level_mute != 2)
                {
                    bValid = false;
                }
            }
            return bValid;
        }
        /// <summary>
        /// IsValidTIMP013USB_TxLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        protected bool IsValidTIMP013USB_TxLEVEL_LEVEL_MAX_GAIN(decimal timp013usb_txlevel_level_max_gain)
        {
            // Same thousandths-and-500 check as the gain validator; 19.5 gives 19500, a multiple
            // of 500, and passes.
            bool bValid = true;
            if ((Convert.ToInt64(timp013usb_txlevel_level_max_gain * 1000) < Convert.ToInt64(-65000.000m)) || (Convert.ToInt64(timp013usb_txlevel_level_max_gain * 1000) > Convert.ToInt64(20000.000m)))
            {
                bValid = false;
            }
            else if (Convert.ToInt64(timp013usb_txlevel_level_max_gain * 1000) % Convert.ToInt64(500.000m) != 0)
            {
                if (timp013usb_txlevel_level_max_gain != 20.000m)
                {
                    bValid = false;
                }
            }
            return bValid;
        }
        /// <summary>
        /// IsValidTIMP013USB_TxLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        protected bool IsValidTIMP013USB_TxLEVEL_LEVEL_MIN_GAIN(decimal timp013usb_txlevel_level_min_gain)
        {
            // Same check again. -64.75 gives -64750, which leaves 250, so it fails and the setter
            // keeps the old minimum.
            bool bValid = true;
            if ((Convert.ToInt64(timp013usb_txlevel_level_min_gain * 1000) < Convert.ToInt64(-65000.000m)) || (Convert.ToInt64(timp013usb_txlevel_level_min_gain * 1000) > Convert.ToInt64(20000.000m)))
            {
                bValid = false;
            }
            else if (Convert.ToInt64(timp013usb_txlevel_level_min_gain * 1000) % Convert.ToInt64(500.000m) != 0)
            {
                if (timp013usb_txlevel_level_min_gain != 20.000m)
                {
                    bValid = false;
                }
            }
            return bValid;
        }
        /// <summary>
        /// IsValidTIMP013USB_TxLEVEL_LEVEL_LABEL
        /// </summary>
        protected bool IsValidTIMP013USB_TxLEVEL_LEVEL_LABEL(string timp013usb_txlevel_level_label)
        {
            // Only null and lengths over 129 fail. 129 is also the label's payload width, so a
            // label that passes always fits the NUL padding.
            bool bValid = true;
            if (timp013usb_txlevel_level_label is null || timp013usb_txlevel_level_label.Length < 0 || timp013usb_txlevel_level_label.Length > (uint)129)
            {
                bValid = false;
            }
            return bValid;
        }
        /// <summary>
        /// IsValidID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // The upper bound 0xFFFFFF00 matches the setter's clamp, so after clamping every uint
            // passes.
            bool bValid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                bValid = false;
            }
            else if (id % (1) != 0)
            {
                if (id != 0xFFFFFF00)
                {
                    bValid = false;
                }
            }
            return bValid;
        }
        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bValid = true;
            // Only null and lengths over 255 fail. The Rmr strings appear in no payload or config
            // string built here.
            if (rmrlabel is null || rmrlabel.Length < 0 || rmrlabel.Length > (uint)0xFF)
            {
                bValid = false;
            }
            return bValid;
        }
        /// <summary>
        /// IsValidRmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool bValid = true;
            // Same rule as IsValidRmrLabel.
            if (rmrtype is null || rmrtype.Length < 0 || rmrtype.Length > (uint)0xFF)
            {
                bValid = false;
            }
            return bValid;
        }


        /// <summary>
        /// INotifyPropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a derived class calling this method directly also
            // respects it. A null PropertyChanged means there are no subscribers, and nothing is
            // raised.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
