/*
 * Holds one set of level values (a gain, a mute byte, maximum and minimum gains, a label, a
 * numeric ID and two further strings) in a private struct behind change-notifying properties, and
 * converts them to and from several text forms. Each property setter first clamps numeric input to
 * a fixed range. It then stores the value only if the matching IsValid check passes, and finally
 * raises PropertyChanged while _SendNotification is true. The static ParameterNumber and
 * MaxParameterSize constants tie each value to its place in the produced text: config lines and
 * macro strings select values by parameter number, while the command payload is written and read
 * back in one fixed order with the size constants as field widths. Construction fills the struct
 * with defaults through the same setters, and SetValues copies another instance through them as
 * well.
 */
using PelreTix;
namespace EPATimpProtocol_V8
{

    public class CTIMP013USB_Exp_TxLEVEL : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing storage for all eight property values; the properties read and write its fields
        /// directly, and Equals compares these fields rather than going through the public
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013USB_Exp_TxLEVEL
        {

            public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN;

            /// <summary>
            /// Kept as a byte that the setter limits to 0, 1 or 2.
            /// </summary>
            public byte TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE;

            public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;

            public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;

            public string TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL;

            public uint ID;

            public string RmrLabel;

            public string RmrType;

        }

        /// <summary>
        /// A struct field starts with every string member null; the constructor replaces the three
        /// strings with empty strings before any setter runs.
        /// </summary>
        private STIMP013USB_Exp_TxLEVEL _TIMP013USB_Exp_TxLEVEL;

        public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN;
            }

            set
            {
                // Writing the value already stored skips clamping and validation, but the
                // notification below is still raised.
                if ((value != this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN))
                {

                    decimal newValue = value;
                    // Out-of-range input is clamped rather than refused: 25 becomes 20 and -80
                    // becomes -65, so after this step the range part of the validity check cannot
                    // fail.
                    if ((newValue > 20.000m))
                    {
                        newValue = 20.000m;
                    }

                    if ((newValue < -65.000m))
                    {
                        newValue = -65.000m;
                    }
                    // After clamping, only the 0.5 step rule can reject the value, and a rejected
                    // value is dropped silently, keeping the old one: 3.3 gives 3300, 3300 % 500 =
                    // 300, so it is not stored, while -12.5 gives -12500 and is stored.
                    if (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_GAIN(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN = newValue;
                    }
                }
                // Raised whether or not the value changed or was accepted, so a listener may
                // receive the event while the previous value is still in place.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN");
                }
            }
        }

        public byte TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE))
                {

                    byte newValue = value;
                    // A byte is never negative, so only the upper clamp changes anything: inputs
                    // from 3 to 255 become 2.
                    if ((newValue > 2))
                    {
                        newValue = 2;
                    }

                    if ((newValue < 0))
                    {
                        newValue = 0;
                    }
                    // For 0, 1 and 2 this check passes, since any byte modulo 1 is zero.
                    if (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MUTE(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN))
                {

                    decimal newValue = value;
                    // Uses the same -65 to 20 clamp and 0.5 step rule as the gain, checked on its
                    // own without reference to MIN_GAIN or the gain.
                    if ((newValue > 20.000m))
                    {
                        newValue = 20.000m;
                    }

                    if ((newValue < -65.000m))
                    {
                        newValue = -65.000m;
                    }
                    if (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN))
                {

                    decimal newValue = value;
                    // Same clamp and step rule as the gain; 30 becomes 20 and -100 becomes -65
                    // before validation.
                    if ((newValue > 20.000m))
                    {
                        newValue = 20.000m;
                    }

                    if ((newValue < -65.000m))
                    {
                        newValue = -65.000m;
                    }
                    if (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public string TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL))
                {

                    string newValue = value;
                    // Strings are neither trimmed nor cut: a null value or one longer than 129
                    // characters is dropped silently and the previous label stays.
                    if (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_LABEL(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL");
                }
            }
        }

        public uint ID
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.ID;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.ID))
                {

                    uint newValue = value;
                    // Values above 4294967040, which is uint.MaxValue minus 255, are clamped to
                    // it, and every value from 0 up to it passes IsValidID.
                    if ((newValue > 4294967040))
                    {
                        newValue = 4294967040;
                    }

                    if ((newValue < 0))
                    {
                        newValue = 0;
                    }
                    if (this.IsValidID(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.RmrLabel;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.RmrLabel))
                {

                    string newValue = value;
                    // Accepted only when non-null and at most 255 characters long; otherwise the
                    // old value stays and the notification is still raised.
                    if (this.IsValidRmrLabel(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {

            get
            {
                return this._TIMP013USB_Exp_TxLEVEL.RmrType;
            }

            set
            {
                if ((value != this._TIMP013USB_Exp_TxLEVEL.RmrType))
                {

                    string newValue = value;
                    // Same rule as RmrLabel: non-null and at most 255 characters, or the old value
                    // stays.
                    if (this.IsValidRmrType(newValue))
                    {
                        this._TIMP013USB_Exp_TxLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();

        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Shared switch read both by each setter and by OnPropertyChanged; SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013USB_Exp_TxLEVEL()
        {
            // Set directly on the struct, bypassing validation and notification, so that no string
            // field is null when SetDefaultValues runs through the setters.
            this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP013USB_Exp_TxLEVEL.RmrLabel = string.Empty;
            this._TIMP013USB_Exp_TxLEVEL.RmrType = string.Empty;
            // Virtual, so an override in a derived class runs here, before that class's own
            // constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults via this() and then copies through the setters, so every copied
        /// value is clamped and validated again; a null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP013USB_Exp_TxLEVEL(CTIMP013USB_Exp_TxLEVEL timp013usb_exp_txlevel) :
                this()
        {
            this.SetValues(timp013usb_exp_txlevel);
        }

        ~CTIMP013USB_Exp_TxLEVEL()
        {
        }

        /// <summary>
        /// Each value has three fixed numbers: ParameterNumber selects it in config and macro
        /// strings, MaxParameterSize gives its width in the command payload and in the payload
        /// length, and PropertyID is a separate fixed identifier.
        /// </summary>
        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 2244;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2245;
            }
        }

        /// <summary>
        /// The parameter numbers in use are 1, 2, 5, 6 and 7, so the macro and config code can tell
        /// them apart without overlap.
        /// </summary>
        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 2246;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 2247;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// The label field is 129 characters wide, matching the label length check and the 129
        /// characters that SetEPACommandPayload reads.
        /// </summary>
        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        public static uint TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2248;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They match no macro
        /// request, are not written as parameter lines or payload fields, and add nothing to the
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
        /// Goes through the setters, so defaults are validated like any input; maximum and minimum
        /// start at the two ends of the clamp range, 20 and -65.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN = 0.0m;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE = 0;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies by property in declaration order, so each value passes this instance's clamp and
        /// validity checks and raises its own notification when notifications are on.
        /// </summary>
        public void SetValues(CTIMP013USB_Exp_TxLEVEL timp013usb_exp_txlevel)
        {
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN = timp013usb_exp_txlevel.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE = timp013usb_exp_txlevel.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp013usb_exp_txlevel.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp013usb_exp_txlevel.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = timp013usb_exp_txlevel.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL;
            this.ID = timp013usb_exp_txlevel.ID;
            this.RmrLabel = timp013usb_exp_txlevel.RmrLabel;
            this.RmrType = timp013usb_exp_txlevel.RmrType;
        }

        /// <summary>
        /// Equal when the other object is this type or a subclass and all eight stored values
        /// match; null gives false, strings compare by content and decimals by value, so 20.0m
        /// equals 20.000m.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP013USB_Exp_TxLEVEL) &&
                    (this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN) &&
                    (this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE) &&
                    (this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN) &&
                    (this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN) &&
                    (this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL) &&
                    (this._TIMP013USB_Exp_TxLEVEL.ID == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.ID) &&
                    (this._TIMP013USB_Exp_TxLEVEL.RmrLabel == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.RmrLabel) &&
                    (this._TIMP013USB_Exp_TxLEVEL.RmrType == ((CTIMP013USB_Exp_TxLEVEL)(other))._TIMP013USB_Exp_TxLEVEL.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the eight checks with ||, so it returns true as soon as one field's check passes
        /// and false only when all eight fail; later checks are skipped after the first pass.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_GAIN(this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN) ||
                    (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MUTE(this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE) ||
                    (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
                    (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
                    (this.IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_LABEL(this._TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL) ||
                    (this.IsValidID(this._TIMP013USB_Exp_TxLEVEL.ID) ||
                    (this.IsValidRmrLabel(this._TIMP013USB_Exp_TxLEVEL.RmrLabel) ||
                    this.IsValidRmrType(this._TIMP013USB_Exp_TxLEVEL.RmrType))))))));
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;,"; with ID 5 and gain -3.5 the first line appended by
        /// the overload below reads "1,5,1,1,-3.5" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", ((ushort)(1)), this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can gather several blocks in one string. It
        /// writes five lines, for parameters 1, 2, 5, 6 and 7 in that order, each as prefix,
        /// sub-block 1, parameter number and value. Numbers are formatted with the current culture,
        /// so the decimal separator follows it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString +=
                string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    ((ushort)(1)),
                    TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber,
                    this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN);
            configString +=
                string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    ((ushort)(1)),
                    TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber,
                    this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE);
            configString +=
                string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    ((ushort)(1)),
                    TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber,
                    this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
            configString +=
                string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    ((ushort)(1)),
                    TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber,
                    this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
            configString +=
                string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    ((ushort)(1)),
                    TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber,
                    this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Replaces configString instead of appending to it; with ID 5 the result is "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((ushort)(1)), this.ID);
        }

        /// <summary>
        /// Starts from an empty string and fills it only for sub-block 1 with parameter number 1,
        /// 2, 5, 6 or 7; any other pair leaves it empty. At most one branch matches, so for example
        /// parameter 1 with gain -3.5 gives the prefix followed by ",-3.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string parameteridentifier = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 1))
            {
                if ((parameterNumber == TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN);
                }

                if ((parameterNumber == TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE);
                }

                if ((parameterNumber == TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
                }

                if ((parameterNumber == TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
                }

                if ((parameterNumber == TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber))
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL);
                }
            }
        }

        /// <summary>
        /// Sums the size constants: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the text "151"; the
        /// RmrLabel and RmrType sizes are not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ((((((TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize) +
                        TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize) +
                       TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize) +
                      TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize) +
                     ID_MaxParameterSize));
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the four numbers in payload order, each converted by
        /// C1Packet.ConvertNumberToString with its maximum size and the length of its current text
        /// form, then the label exactly as stored. SetEPACommandPayload reads the fields back in
        /// this same order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN, TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE, TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN, TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN, TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them and passes one shared
        /// index by reference to each numeric read, so the reads depend on each other's position.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Each parsed value goes through its setter, so a gain is clamped and step-checked,
            // and one that fails the step rule leaves the previous gain in place.
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a parsed number outside 0..255; within
            // that range the setter still clamps it to 0..2.
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes the next 129 characters, so the payload must hold at least that many after the
            // numbers or Substring throws ArgumentOutOfRangeException; leading and trailing NUL
            // characters are trimmed off.
            this.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\x0000');
            index = (index + 129);
        }

        // This method sets the value of the SendNotification boolean.
        //   When true, the class will send notifications when properties are changed.
        //   When false, the class will no longer send notifications when properties are changed.
        //   The default value is true.
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths: the value times 1000 is rounded to a whole number by
        /// Convert.ToInt64, must lie in -65000..20000 and must be a multiple of 500, that is a 0.5
        /// step; 20 is accepted explicitly. Example: -7.5 gives -7500 with remainder 0 and is
        /// valid, while 1.25 gives 1250 with remainder 250 and is not. Because of the rounding,
        /// 2.0004 becomes 2000 and passes.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_GAIN(decimal timp013usb_exp_txlevel_level_gain)
        {
            bool isValid = true;
            if ((((System.Convert.ToInt64((timp013usb_exp_txlevel_level_gain * ((decimal)(1E+3)))) < System.Convert.ToInt64(((decimal)(-6.5E+4))))) ||
                        (System.Convert.ToInt64((timp013usb_exp_txlevel_level_gain * ((decimal)(1E+3)))) > System.Convert.ToInt64(((decimal)(2E+4))))))
            {
                isValid = false;
            }
            else
            {
                if (((System.Convert.ToInt64((timp013usb_exp_txlevel_level_gain * ((decimal)(1E+3)))) % System.Convert.ToInt64(((decimal)(5E+2)))) != 0)
                            && (timp013usb_exp_txlevel_level_gain != ((decimal)(2E+1))))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts exactly 0, 1 and 2; for a byte the modulo-1 test always yields zero.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MUTE(byte timp013usb_exp_txlevel_level_mute)
        {
            bool isValid = true;
            if (((timp013usb_exp_txlevel_level_mute < 0) || (timp013usb_exp_txlevel_level_mute > 2)))
            {
                isValid = false;
            }
            else
            {
                if (((timp013usb_exp_txlevel_level_mute % 1) != 0) && (timp013usb_exp_txlevel_level_mute != 2))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same thousandths range and 0.5 step rule as the gain check.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp013usb_exp_txlevel_level_max_gain)
        {
            bool isValid = true;
            if ((((System.Convert.ToInt64((timp013usb_exp_txlevel_level_max_gain * ((decimal)(1E+3)))) < System.Convert.ToInt64(((decimal)(-6.5E+4))))) ||
                        (System.Convert.ToInt64((timp013usb_exp_txlevel_level_max_gain * ((decimal)(1E+3)))) > System.Convert.ToInt64(((decimal)(2E+4))))))
            {
                isValid = false;
            }
            else
            {
                if (((System.Convert.ToInt64((timp013usb_exp_txlevel_level_max_gain * ((decimal)(1E+3)))) % System.Convert.ToInt64(((decimal)(5E+2)))) != 0)
                            && (timp013usb_exp_txlevel_level_max_gain != ((decimal)(2E+1))))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same thousandths range and 0.5 step rule as the gain check.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp013usb_exp_txlevel_level_min_gain)
        {
            bool isValid = true;
            if ((((System.Convert.ToInt64((timp013usb_exp_txlevel_level_min_gain * ((decimal)(1E+3)))) < System.Convert.ToInt64(((decimal)(-6.5E+4))))) ||
                        (System.Convert.ToInt64((timp013usb_exp_txlevel_level_min_gain * ((decimal)(1E+3)))) > System.Convert.ToInt64(((decimal)(2E+4))))))
            {
                isValid = false;
            }
            else
            {
                if (((System.Convert.ToInt64((timp013usb_exp_txlevel_level_min_gain * ((decimal)(1E+3)))) % System.Convert.ToInt64(((decimal)(5E+2)))) != 0)
                            && (timp013usb_exp_txlevel_level_min_gain != ((decimal)(2E+1))))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Null or longer than 129 characters fails; the empty string passes, since a length is
        /// never negative.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_TxLEVEL_LEVEL_LABEL(string timp013usb_exp_txlevel_level_label)
        {
            bool isValid = true;
            if ((((timp013usb_exp_txlevel_level_label == null)
                            || ((timp013usb_exp_txlevel_level_label.Length < 0)
                            || (timp013usb_exp_txlevel_level_label.Length > 129)))))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Every uint from 0 to 4294967040 passes; only the 255 values above it fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (((id < 0) || (id > 4294967040)))
            {
                isValid = false;
            }
            else
            {
                if (((id % 1) != 0) && (id != 4294967040))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Null or longer than 255 characters fails; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((((rmrlabel == null)
                            || ((rmrlabel.Length < 0)
                            || (rmrlabel.Length > 255)))))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null or longer than 255 characters fails; the empty string passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((((rmrtype == null)
                            || ((rmrtype.Length < 0)
                            || (rmrtype.Length > 255)))))
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The flag is
        /// checked here as well as in each setter, so turning it off through SetSendNotification
        /// silences every property.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
