using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CTIMP014Beamforming_MicGATING Class.
    /// </summary>
    public class CTIMP014Beamforming_MicGATING : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// CTIMP014Beamforming_MicGATING Member Variables.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014Beamforming_MicGATING
        {
            /// <summary>
            /// Fields are read and written only through the properties below, so each one stays
            /// inside the range its setter clamps to.
            /// </summary>
            public byte TIMP014Beamforming_MicGATING_GATING_GROUP;
            public byte TIMP014Beamforming_MicGATING_GATING_NONE;
            public byte TIMP014Beamforming_MicGATING_GATING_MODE;
            public byte TIMP014Beamforming_MicGATING_GATING_CHAIRMAN;
            public byte TIMP014Beamforming_MicGATING_GATING_PA_ADAPT;
            public byte TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB;
            public decimal TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL;
            public decimal TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN;
            public decimal TIMP014Beamforming_MicGATING_GATING_GATE_RATIO;
            public decimal TIMP014Beamforming_MicGATING_GATING_HOLD_TIME;
            public byte TIMP014Beamforming_MicGATING_GATING_DECAY_RATE;
            public string TIMP014Beamforming_MicGATING_GATING_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Zero-initialised until the constructor runs SetDefaultValues. The setters compare
        /// against these zeros, so a default of 0 (GROUP, CHAIRMAN, PA_ADAPT, ID) is left as is and
        /// not stored again.
        /// </summary>
        private STIMP014Beamforming_MicGATING _TIMP014Beamforming_MicGATING;
        /// <summary>
        /// List of child xml elements that where not recognized by the C# parser.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// List of attributes that where not recognized by the C# parser.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Controls whether notification events are sent or not
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Member Variables


        #region Constructors

        /// <summary>
        /// Constructor with no parameters.
        /// </summary>
        public CTIMP014Beamforming_MicGATING()
        {
            // The string fields start as empty rather than null. This lets the setters'
            // comparisons and the string validators, which reject null, see a defined value.
            _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS = string.Empty;
            _TIMP014Beamforming_MicGATING.RmrLabel	 = string.Empty;
            _TIMP014Beamforming_MicGATING.RmrType	 = string.Empty;
            // Defaults go through the public setters, so they are clamped and validated like any
            // user input and raise PropertyChanged while notification is enabled.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="timp014beamforming_micgating">Instance of <see cref="CTIMP014Beamforming_MicGATING"/> to copy from.</param>
        public CTIMP014Beamforming_MicGATING(CTIMP014Beamforming_MicGATING timp014beamforming_micgating) : this()
        {
            // Runs after this() so the defaults are in place first. Any source value the
            // validators reject leaves the default instead of being copied. A null source throws
            // on the first property read.
            SetValues(timp014beamforming_micgating);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014Beamforming_MicGATING()
        {
        }
        #endregion Constructors

        #region Parameter Properties

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_GROUP
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_GROUP
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP; }
            // Every setter follows the same order: skip if unchanged, clamp to the range,
            // validate, store. PropertyChanged is raised whether or not the stored value changed.
            // For example, setting 12 clamps to 8 and stores 8.
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP)
                {
                    byte adjustedValue = value;
                    // The clamp runs before validation, so an out-of-range byte is pulled to the
                    // nearest bound rather than rejected.
                    if (adjustedValue > 8)
                    { adjustedValue = 8; }
                    if (adjustedValue < 0)
                    { adjustedValue = 0; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_GROUP(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP = adjustedValue;
                    }
                }
                // The notification is outside the change check, so assigning the current value
                // still raises PropertyChanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_GROUP");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_NONE
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_NONE
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE)
                {
                    byte adjustedValue = value;
                    if (adjustedValue > 2)
                    { adjustedValue = 2; }
                    if (adjustedValue < 0)
                    { adjustedValue = 0; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_NONE(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_NONE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_MODE
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_MODE
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE)
                {
                    byte adjustedValue = value;
                    // MODE runs from 1 to 3. A value of 0 is raised to 1, so a zeroed payload
                    // field reads back as 1, not 0.
                    if (adjustedValue > 3)
                    { adjustedValue = 3; }
                    if (adjustedValue < 1)
                    { adjustedValue = 1; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_MODE(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_MODE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_CHAIRMAN
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_CHAIRMAN
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN)
                {
                    byte adjustedValue = value;
                    if (adjustedValue > 2)
                    { adjustedValue = 2; }
                    if (adjustedValue < 0)
                    { adjustedValue = 0; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_CHAIRMAN(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_CHAIRMAN");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_PA_ADAPT
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_PA_ADAPT
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT)
                {
                    byte adjustedValue = value;
                    if (adjustedValue > 2)
                    { adjustedValue = 2; }
                    if (adjustedValue < 0)
                    { adjustedValue = 0; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_PA_ADAPT(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_PA_ADAPT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB)
                {
                    byte adjustedValue = value;
                    if (adjustedValue > 2)
                    { adjustedValue = 2; }
                    if (adjustedValue < 0)
                    { adjustedValue = 0; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_ADAPT_AMB(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public decimal TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL; }
            set
            {
                // Decimal equality ignores scale, so -30.0 and -30.000 count as unchanged and the
                // stored scale is kept. The scale decides how the value is printed, e.g. "-30.0".
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL)
                {
                    decimal adjustedValue = value;
                    // Clamping keeps the scale of the bound. For example, -95 is stored as -80.000
                    // and prints as "-80.000" in config lines and macros.
                    if (adjustedValue > 0.000M)
                    { adjustedValue = 0.000M; }
                    if (adjustedValue < -80.000M)
                    { adjustedValue = -80.000M; }
                    // A clamped value can still be refused for its step. For example, -30.2 is in
                    // range but is not a multiple of 0.5, so the previous value is kept and a
                    // notification is still sent.
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_AMB_LEVEL(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public decimal TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN)
                {
                    decimal adjustedValue = value;
                    // 75 clamps to 60.000. The step check then allows 60.000 whatever its step.
                    if (adjustedValue > 60.000M)
                    { adjustedValue = 60.000M; }
                    if (adjustedValue < 0.000M)
                    { adjustedValue = 0.000M; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_OFF_ATTEN(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_GATE_RATIO
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public decimal TIMP014Beamforming_MicGATING_GATING_GATE_RATIO
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO)
                {
                    decimal adjustedValue = value;
                    // 50.000 is the clamp ceiling. The validator accepts it without the 0.5 step
                    // check.
                    if (adjustedValue > 50.000M)
                    { adjustedValue = 50.000M; }
                    if (adjustedValue < 0.000M)
                    { adjustedValue = 0.000M; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_GATE_RATIO(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_GATE_RATIO");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_HOLD_TIME
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public decimal TIMP014Beamforming_MicGATING_GATING_HOLD_TIME
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME)
                {
                    decimal adjustedValue = value;
                    // The range is 0.100 to 8.000 in steps of 0.1. For example, 0.25 is refused
                    // (250 % 100 = 50) and 0.05 is raised to 0.100.
                    if (adjustedValue > 8.000M)
                    { adjustedValue = 8.000M; }
                    if (adjustedValue < 0.100M)
                    { adjustedValue = 0.100M; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_HOLD_TIME(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_HOLD_TIME");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_DECAY_RATE
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public byte TIMP014Beamforming_MicGATING_GATING_DECAY_RATE
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE)
                {
                    byte adjustedValue = value;
                    // DECAY_RATE, like MODE, starts at 1, so 0 becomes 1.
                    if (adjustedValue > 3)
                    { adjustedValue = 3; }
                    if (adjustedValue < 1)
                    { adjustedValue = 1; }
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_DECAY_RATE(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_DECAY_RATE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIMP014Beamforming_MicGATING_GATING_STATUS
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public string TIMP014Beamforming_MicGATING_GATING_STATUS
        {
            get { return _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS; }
            set
            {
                // The validator accepts only the empty string, so any non-empty or null assignment
                // leaves the stored value unchanged, but still notifies.
                if (value != _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS)
                {
                    string adjustedValue = value;
                    if (IsValidTIMP014Beamforming_MicGATING_GATING_STATUS(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicGATING_GATING_STATUS");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ID
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public uint ID
        {
            get { return _TIMP014Beamforming_MicGATING.ID; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.ID)
                {
                    uint adjustedValue = value;
                    // 4294967040 is the ceiling the clamp and IsValidID share. Larger uint values
                    // are stored as that ceiling.
                    if (adjustedValue > 4294967040u)
                    { adjustedValue = 4294967040u; }
                    if (adjustedValue < 0u)
                    { adjustedValue = 0u; }
                    if (IsValidID(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.ID = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the RmrLabel
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public string RmrLabel
        {
            get { return _TIMP014Beamforming_MicGATING.RmrLabel; }
            set
            {
                // Null or longer than 255 characters is refused and the old label kept. Same rule
                // for RmrType.
                if (value != _TIMP014Beamforming_MicGATING.RmrLabel)
                {
                    string adjustedValue = value;
                    if (IsValidRmrLabel(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.RmrLabel = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the RmrType
        /// </summary>
        /// <remarks>
        /// This text will be seen in the Quick Help tab of Properties Window.
        /// </remarks>
        public string RmrType
        {
            get { return _TIMP014Beamforming_MicGATING.RmrType; }
            set
            {
                if (value != _TIMP014Beamforming_MicGATING.RmrType)
                {
                    string adjustedValue = value;
                    if (IsValidRmrType(adjustedValue))
                    {
                        _TIMP014Beamforming_MicGATING.RmrType = adjustedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion Parameter Properties

        #region Property Info

        /// <summary>
        /// ParameterNumber values 1 to 12 are the indices written in the config lines and matched
        /// in the GetEPAMacroString switch. They and the command payload order must stay in step.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GROUP_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The MaxParameterSize values set the field widths in the command payload and add up to
        /// the payload length. Changing one shifts every later field when parsing.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GROUP_MaxParameterSize
        {
            get { return 2; }
        }
        /// <summary>
        /// PropertyIDs run 1486 to 1497 in the same order as the parameter numbers 1 to 12.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GROUP_PropertyID
        {
            get { return 1486; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_NONE_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_NONE_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_NONE_PropertyID
        {
            get { return 1487; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_MODE_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_MODE_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_MODE_PropertyID
        {
            get { return 1488; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID
        {
            get { return 1489; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID
        {
            get { return 1490; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID
        {
            get { return 1491; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID
        {
            get { return 1492; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID
        {
            get { return 1493; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber
        {
            get { return 9; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID
        {
            get { return 1494; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber
        {
            get { return 10; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID
        {
            get { return 1495; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber
        {
            get { return 11; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize
        {
            get { return 5; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID
        {
            get { return 1496; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_STATUS_ParameterNumber
        {
            get { return 12; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_STATUS_MaxParameterSize
        {
            // STATUS has size 0. It adds nothing to the payload length and is not parsed back from
            // a payload.
            get { return 0; }
        }
        public static UInt32 TIMP014Beamforming_MicGATING_GATING_STATUS_PropertyID
        {
            get { return 1497; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            // ID, RmrLabel and RmrType have size 0 and parameter number 0, so they are not part of
            // the config lines, macros or command payload.
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion Property Info

        #region Member Functions
        /// <summary>
        /// Sets the member variables to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The order matters only for the notification sequence. Each value here lies inside
            // its validator's range and step, so all are stored.
            TIMP014Beamforming_MicGATING_GATING_GROUP = 0;
            TIMP014Beamforming_MicGATING_GATING_NONE = 1;
            TIMP014Beamforming_MicGATING_GATING_MODE = 1;
            TIMP014Beamforming_MicGATING_GATING_CHAIRMAN = 0;
            TIMP014Beamforming_MicGATING_GATING_PA_ADAPT = 0;
            TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
            // -30.0 times 1000 is -30000, a multiple of 500, so it passes the 0.5 step check.
            TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0M;
            TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0M;
            TIMP014Beamforming_MicGATING_GATING_GATE_RATIO = 9.0M;
            // 0.3 times 1000 is 300, a multiple of 100, so it passes the 0.1 step check.
            TIMP014Beamforming_MicGATING_GATING_HOLD_TIME = 0.3M;
            TIMP014Beamforming_MicGATING_GATING_DECAY_RATE = 2;
            TIMP014Beamforming_MicGATING_GATING_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Sets the member variables from another instance of <see cref="CTIMP014Beamforming_MicGATING"/>.
        /// </summary>
        /// <param name="timp014beamforming_micgating">Instance of <see cref="CTIMP014Beamforming_MicGATING"/> to specify values from.</param>
		public void SetValues(CTIMP014Beamforming_MicGATING timp014beamforming_micgating)
        {
			// The copy goes through the setters, so the target clamps and validates each value
			// again and raises one notification per property.
			TIMP014Beamforming_MicGATING_GATING_GROUP = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_GROUP;
			TIMP014Beamforming_MicGATING_GATING_NONE = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_NONE;
			TIMP014Beamforming_MicGATING_GATING_MODE = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_MODE;
			TIMP014Beamforming_MicGATING_GATING_CHAIRMAN = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN;
			TIMP014Beamforming_MicGATING_GATING_PA_ADAPT = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT;
			TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB;
			TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL;
			TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN;
			TIMP014Beamforming_MicGATING_GATING_GATE_RATIO = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO;
			TIMP014Beamforming_MicGATING_GATING_HOLD_TIME = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME;
			TIMP014Beamforming_MicGATING_GATING_DECAY_RATE = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE;
			TIMP014Beamforming_MicGATING_GATING_STATUS = timp014beamforming_micgating.TIMP014Beamforming_MicGATING_GATING_STATUS;
			ID = timp014beamforming_micgating.ID;
			RmrLabel = timp014beamforming_micgating.RmrLabel;
			RmrType = timp014beamforming_micgating.RmrType;
        }
        /// <summary>
        /// Determines if the passed in object is equal to the current instance.
        /// </summary>
        /// <param name="other">Object to determine if equal to current instance.</param>
        /// <returns>true if the passed in object is equal to the current instance.</returns>
        public override bool Equals(object other)
        {
            // Compares the raw stored fields, not the properties. Decimals compare by value, so
            // 6.0 equals 6.000, and strings compare ordinally.
            return (other is CTIMP014Beamforming_MicGATING) && 
                   (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE) &&
                                      (this._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS) &&
                                      (this._TIMP014Beamforming_MicGATING.ID == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.ID) &&
                                      (this._TIMP014Beamforming_MicGATING.RmrLabel == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.RmrLabel) &&
                                      (this._TIMP014Beamforming_MicGATING.RmrType == ((CTIMP014Beamforming_MicGATING)other)._TIMP014Beamforming_MicGATING.RmrType);
        }
        /// <summary>
        /// Gets the hash code value for this instance.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash comes from object identity, not from the fields Equals compares.
            return base.GetHashCode();
        }
        /// <summary>
        /// Tests if any of the data of this instance is valid.
        /// </summary>
        /// <returns>true if any value is valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            // Returns true as soon as any single field passes its validator, not only when all
            // pass.
            return IsValidTIMP014Beamforming_MicGATING_GATING_GROUP(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GROUP) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_NONE(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_NONE) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_MODE(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_MODE) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_CHAIRMAN(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_PA_ADAPT(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_ADAPT_AMB(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_AMB_LEVEL(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_OFF_ATTEN(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_GATE_RATIO(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_HOLD_TIME(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_DECAY_RATE(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE) ||
                   IsValidTIMP014Beamforming_MicGATING_GATING_STATUS(_TIMP014Beamforming_MicGATING.TIMP014Beamforming_MicGATING_GATING_STATUS) ||
                   IsValidID(_TIMP014Beamforming_MicGATING.ID) ||
                   IsValidRmrLabel(_TIMP014Beamforming_MicGATING.RmrLabel) ||
                   IsValidRmrType(_TIMP014Beamforming_MicGATING.RmrType);
        }
        /// <summary>
        /// Gets the indexed string representation of this object.
        /// </summary>
        /// <param name="configString">String to append the values to</param>
        /// <returns>indexed string representation of this message.</returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The per-line prefix is the sub-block 14 and the ID. For example, ID 7 gives "14,7,",
            // so the first line reads "14,7,14,1,0".
            string configBeginning = string.Format("{0},{1},", (UInt16)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the indexed string representation of this object.
        /// </summary>
        /// <param name="configBeginning">String to append to beginning of each config line</param>
        /// <param name="configString">String to return the values in</param>
        /// <returns>void.</returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 14, parameter number, value, then CRLF. Lines are
            // appended to whatever configString already holds.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 1, this.TIMP014Beamforming_MicGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 2, this.TIMP014Beamforming_MicGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 3, this.TIMP014Beamforming_MicGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 4, this.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 5, this.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 6, this.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB);
            // Decimals are formatted with the invariant culture and keep their stored scale. For
            // example, -30.0 prints "-30.0" whatever the locale.
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 7, this.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 8, this.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 9, this.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 10, this.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 11, this.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE);
            // STATUS is written as is. With the empty default the line ends right after the last
            // comma.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, 12, this.TIMP014Beamforming_MicGATING_GATING_STATUS);
        }
        /// <summary>
        /// Gets the string representation of this object with just the group info for required macros.
        /// </summary>
        /// <param name="configString">String to append the values to</param>
        /// <returns>indexed string representation of this message.</returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, so any earlier content of configString is replaced. ID
            // 7 gives "14,7".
            configString = string.Format("{0},{1}", (UInt16)14, ID);
        }
        /// <summary>
        /// Gets the list of macros needed for the given parameter.
        /// </summary>
        /// <param name="subBlockNumber">Sub block number of the parameter to get the macros for.</param>
        /// <param name="parameterNumber">Parameter number to get the macros for.</param>
        /// <param name="macrostring">String to return the macros in</param>
        /// <returns>void.</returns>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Any sub-block other than 14, or a parameter outside 1 to 12, returns an empty
            // string.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 14: // Subblock number for BF MIC GATING
                    switch (parameterNumber)
                    {
                        case 1:
                            // The macro is the prefix and the value only. The sub-block and
                            // parameter number are not included.
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_GROUP);
                        break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_NONE);
                        break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_MODE);
                        break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_CHAIRMAN);
                        break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_PA_ADAPT);
                        break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB);
                        break;
                        case 7:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL);
                        break;
                        case 8:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN);
                        break;
                        case 9:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_GATE_RATIO);
                        break;
                        case 10:
                            macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_HOLD_TIME);
                        break;
                        case 11:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_DECAY_RATE);
                        break;
                        case 12:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicGATING_GATING_STATUS);
                        break;
                    }
                break;
            }
        }
        /// <summary>
        /// Gets the payload length of this object.
        /// </summary>
        /// <returns>Payload length of this object.</returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the sizes above this is 2 + 5×5 + 7×4 + 5 + 0 + 0 = 60. Changing any size
            // changes the announced length.
            uint length =
                TIMP014Beamforming_MicGATING_GATING_GROUP_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_NONE_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_MODE_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize +
                TIMP014Beamforming_MicGATING_GATING_STATUS_MaxParameterSize +
                ID_MaxParameterSize;
            // Invariant culture keeps the digits plain whatever the user's locale.
            payloadLength = string.Format(CultureInfo.InvariantCulture, "{0}", length);
        }
        /// <summary>
        /// Gets the command payload to send this message to the EPA.
        /// </summary>
        /// <param name="payload">Payload to fill with the message data.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter-number order with their MaxParameterSize widths.
            // SetEPACommandPayload reads them back in exactly this order.
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_GROUP, TIMP014Beamforming_MicGATING_GATING_GROUP_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_GROUP.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_NONE, TIMP014Beamforming_MicGATING_GATING_NONE_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_NONE.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_MODE, TIMP014Beamforming_MicGATING_GATING_MODE_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_MODE.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_CHAIRMAN, TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_CHAIRMAN.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_PA_ADAPT, TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_PA_ADAPT.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB, TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL, TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN, TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_GATE_RATIO, TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_GATE_RATIO.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_HOLD_TIME, TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_HOLD_TIME.ToString(CultureInfo.CurrentCulture).Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicGATING_GATING_DECAY_RATE, TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP014Beamforming_MicGATING_GATING_DECAY_RATE.ToString(CultureInfo.CurrentCulture).Length);
            // STATUS is appended without a width, so it always comes last. Anything after index 60
            // in a payload is not read back.
            payload += TIMP014Beamforming_MicGATING_GATING_STATUS;
        }
        /// <summary>
        /// Sets the values for this Simple command message from the command payload from the EPA.
        /// </summary>
        /// <param name="payload">Payload to extract the simple message data from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index is advanced by each ConvertStringToNumber call, so the reads below must
            // keep the same order and widths as GetEPACommandPayload.
            int index = 0;
            // The parsed number goes through Convert.ToByte. It throws if the number is outside 0
            // to 255 and rounds any fraction before the setter clamps.
            this.TIMP014Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_GROUP_MaxParameterSize), CultureInfo.CurrentCulture);
            this.TIMP014Beamforming_MicGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_NONE_MaxParameterSize), CultureInfo.CurrentCulture);
            this.TIMP014Beamforming_MicGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_MODE_MaxParameterSize), CultureInfo.CurrentCulture);
            this.TIMP014Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize), CultureInfo.CurrentCulture);
            this.TIMP014Beamforming_MicGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize), CultureInfo.CurrentCulture);
            this.TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize), CultureInfo.CurrentCulture);
            // The decimal fields go through their setters, so values off the step grid are refused
            // and the previous value is kept.
            this.TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
            this.TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
            this.TIMP014Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
            this.TIMP014Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
            // STATUS, ID, RmrLabel and RmrType are not taken from the payload and keep their
            // current values.
            this.TIMP014Beamforming_MicGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize), CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Sets a flag if notification between usercontrols should be sent or not
        /// </summary>
        /// <param name="send">Send if true</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is checked in both the setters and OnPropertyChanged. Turning it off
            // silences every property until it is set back to true.
            _SendNotification = send;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_group">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_GROUP(byte timp014beamforming_micgating_gating_group)
        {
            // Only 0 to 8 is accepted. The step of 1 always holds for a byte, so range alone
            // decides.
            bool valid = true;
            if (timp014beamforming_micgating_gating_group < 0  ||
                timp014beamforming_micgating_gating_group > 8)
            {
                valid = false;
            }
            else if (( timp014beamforming_micgating_gating_group % 1 != 0 ) 
                    && (timp014beamforming_micgating_gating_group != 8)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_none">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_NONE(byte timp014beamforming_micgating_gating_none)
        {
            bool valid = true;
            if (timp014beamforming_micgating_gating_none < 0  ||
                timp014beamforming_micgating_gating_none > 2)
            {
                valid = false;
            }
            else if (( timp014beamforming_micgating_gating_none % 1 != 0 ) 
                    && (timp014beamforming_micgating_gating_none != 2)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_mode">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_MODE(byte timp014beamforming_micgating_gating_mode)
        {
            // MODE accepts 1 to 3. The step is counted from the lower bound 1.
            bool valid = true;
            if (timp014beamforming_micgating_gating_mode < 1  ||
                timp014beamforming_micgating_gating_mode > 3)
            {
                valid = false;
            }
            else if (((timp014beamforming_micgating_gating_mode - 1) % 1 != 0)
                    && (timp014beamforming_micgating_gating_mode != 3)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_chairman">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_CHAIRMAN(byte timp014beamforming_micgating_gating_chairman)
        {
            bool valid = true;
            if (timp014beamforming_micgating_gating_chairman < 0  ||
                timp014beamforming_micgating_gating_chairman > 2)
            {
                valid = false;
            }
            else if (( timp014beamforming_micgating_gating_chairman % 1 != 0 ) 
                    && (timp014beamforming_micgating_gating_chairman != 2)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_pa_adapt">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_PA_ADAPT(byte timp014beamforming_micgating_gating_pa_adapt)
        {
            bool valid = true;
            if (timp014beamforming_micgating_gating_pa_adapt < 0  ||
                timp014beamforming_micgating_gating_pa_adapt > 2)
            {
                valid = false;
            }
            else if (( timp014beamforming_micgating_gating_pa_adapt % 1 != 0 ) 
                    && (timp014beamforming_micgating_gating_pa_adapt != 2)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_adapt_amb">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_ADAPT_AMB(byte timp014beamforming_micgating_gating_adapt_amb)
        {
            bool valid = true;
            if (timp014beamforming_micgating_gating_adapt_amb < 0  ||
                timp014beamforming_micgating_gating_adapt_amb > 2)
            {
                valid = false;
            }
            else if (( timp014beamforming_micgating_gating_adapt_amb % 1 != 0 ) 
                    && (timp014beamforming_micgating_gating_adapt_amb != 2)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_amb_level">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_AMB_LEVEL(decimal timp014beamforming_micgating_gating_amb_level)
        {
            // Values are scaled by 1000 and rounded to Int64 so range and step are checked as
            // whole numbers. For example, -30.5 gives -30500 and -30500 % 500 = 0, so it is valid.
            bool valid = true;
            // Convert.ToInt64 rounds to nearest even. A value such as -80.0004 scales to -80000.4,
            // rounds to -80000 and so passes the lower bound.
            if ((Convert.ToInt64(timp014beamforming_micgating_gating_amb_level * 1000) < Convert.ToInt64(-80.000M * 1000)) ||
                (Convert.ToInt64(timp014beamforming_micgating_gating_amb_level * 1000) > Convert.ToInt64(0.000M * 1000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp014beamforming_micgating_gating_amb_level * 1000) % Convert.ToInt64(0.500M * 1000)) != 0) && 
                     (timp014beamforming_micgating_gating_amb_level != 0.000M)) // can go out of bounds in case of EPM Merges
            { 
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_off_atten">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_OFF_ATTEN(decimal timp014beamforming_micgating_gating_off_atten)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp014beamforming_micgating_gating_off_atten * 1000) < Convert.ToInt64(0.000M * 1000)) ||
                (Convert.ToInt64(timp014beamforming_micgating_gating_off_atten * 1000) > Convert.ToInt64(60.000M * 1000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp014beamforming_micgating_gating_off_atten * 1000) % Convert.ToInt64(0.500M * 1000)) != 0) && 
                     (timp014beamforming_micgating_gating_off_atten != 60.000M)) // can go out of bounds in case of EPM Merges
            { 
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_gate_ratio">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_GATE_RATIO(decimal timp014beamforming_micgating_gating_gate_ratio)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp014beamforming_micgating_gating_gate_ratio * 1000) < Convert.ToInt64(0.000M * 1000)) ||
                (Convert.ToInt64(timp014beamforming_micgating_gating_gate_ratio * 1000) > Convert.ToInt64(50.000M * 1000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp014beamforming_micgating_gating_gate_ratio * 1000) % Convert.ToInt64(0.500M * 1000)) != 0) && 
                     (timp014beamforming_micgating_gating_gate_ratio != 50.000M)) // can go out of bounds in case of EPM Merges
            { 
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_hold_time">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_HOLD_TIME(decimal timp014beamforming_micgating_gating_hold_time)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp014beamforming_micgating_gating_hold_time * 1000) < Convert.ToInt64(0.100M * 1000)) ||
                (Convert.ToInt64(timp014beamforming_micgating_gating_hold_time * 1000) > Convert.ToInt64(8.000M * 1000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp014beamforming_micgating_gating_hold_time * 1000) % Convert.ToInt64(0.100M * 1000)) != 0) && 
                     (timp014beamforming_micgating_gating_hold_time != 8.000M)) // can go out of bounds in case of EPM Merges
            { 
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_decay_rate">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_DECAY_RATE(byte timp014beamforming_micgating_gating_decay_rate)
        {
            bool valid = true;
            if (timp014beamforming_micgating_gating_decay_rate < 1  ||
                timp014beamforming_micgating_gating_decay_rate > 3)
            {
                valid = false;
            }
            else if (((timp014beamforming_micgating_gating_decay_rate - 1) % 1 != 0)
                    && (timp014beamforming_micgating_gating_decay_rate != 3)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="timp014beamforming_micgating_gating_status">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidTIMP014Beamforming_MicGATING_GATING_STATUS(string timp014beamforming_micgating_gating_status)
        {
            bool valid = true;
            // The upper length bound is 0, so only the empty string passes, and null fails.
            if (timp014beamforming_micgating_gating_status == null ||
                timp014beamforming_micgating_gating_status.Length < 0 ||
                timp014beamforming_micgating_gating_status.Length > 0)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="id">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Accepts 0 to 4294967040. The step of 1 always holds for a uint.
            if (id < 0u  ||
                id > 4294967040u)
            {
                valid = false;
            }
            else if ((id % 1 != 0 ) 
                    && (id != 4294967040u)) // can be out of range as per EPM
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="rmrlabel">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // 0 to 255 characters, not null. Same rule as IsValidRmrType.
            if (rmrlabel == null 
                || rmrlabel.Length < 0 
                || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Test whether the given value is valid for the property.
        /// </summary>
        /// <param name="rmrtype">Value to test</param>
        /// <returns>True if the value is valid, false otherwise.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null 
                || rmrtype.Length < 0 
                || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion Parameter Functions

        #region Event Handling

        /// <summary>
        /// PropertyChanged Event Handling.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event method for PropertyChanged.
        /// </summary>
        /// <param name="name">PropertyName that has changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Make temporary copy of event to avoid possibility of
            // a race condition if the last subscriber unsubscribes
            // immediately after the null check and before the event is raised.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Rechecks the flag so derived classes calling OnPropertyChanged directly also respect
            // SetSendNotification.
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Event Handling
    }
}
