/*
 * Holds one gating block's settings: eleven numbered values, a status text, an ID and two labels,
 * all kept in one private struct and changed through the property setters. Each setter clamps an
 * incoming number into its range, checks it with the matching IsValid method (range plus step
 * size), stores it only if that check passes, and then raises PropertyChanged. The static
 * ParameterNumber and MaxParameterSize values tie each property to its place in the text formats:
 * config and macro strings address values by number under block 15, and the command payload packs
 * fixed-width fields in that same order. The constructor applies SetDefaultValues before anything
 * else.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    // Gating Block
    public class CTIMP014CT_Beamforming_MicGATING : INotifyPropertyChanged
    {
        #region instance data

        /// <summary>
        /// Backing store for every property. Getters read it directly, and setters write to it only
        /// after clamping and validation. Equals compares these fields directly rather than going
        /// through the properties.
        /// </summary>
        private STIMP014CT_Beamforming_MicGATING _TIMP014CT_Beamforming_MicGATING;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates PropertyChanged. When false, setters still update values but raise no event. It is
        /// checked in each setter and again inside OnPropertyChanged, so both checks must agree.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        /// <summary>
        /// Sequential layout with one-byte packing keeps the fields in declared order. The byte
        /// fields hold small numbered settings, the decimal fields hold fractional settings whose
        /// step sizes the validators enforce, and the strings hold text limited by length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicGATING
        {
            // Fields             
            public byte TIMP014CT_Beamforming_MicGATING_GATING_GROUP; 
            public byte TIMP014CT_Beamforming_MicGATING_GATING_NONE; 
            public byte TIMP014CT_Beamforming_MicGATING_GATING_MODE; 
            public byte TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN; 
            public byte TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT; 
            public byte TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB; 
            /// <summary>
            /// A decimal keeps the scale it was assigned with, so 9.0 and 9.00 are stored as
            /// written, yet they compare equal in Equals.
            /// </summary>
            public decimal TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL;  
            public decimal TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN;  
            public decimal TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO;  
            public decimal TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME;  
            public byte TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE; 
            public String TIMP014CT_Beamforming_MicGATING_GATING_STATUS; 
            public uint ID;
            public String RmrLabel; 
            public String RmrType; 
        }

        // create an empty object.
        public CTIMP014CT_Beamforming_MicGATING ()
        {
            //set string values to "" in structure ctor so that they are not null
            _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS = String.Empty;
            _TIMP014CT_Beamforming_MicGATING.RmrLabel = String.Empty;
            _TIMP014CT_Beamforming_MicGATING.RmrType = String.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's own constructor body has executed.
            SetDefaultValues ();
        }

        // initialize an object with an existing object
        public CTIMP014CT_Beamforming_MicGATING (CTIMP014CT_Beamforming_MicGATING timp014ct_beamforming_micgating) : this ()
        {
            // this() has already applied the defaults. SetValues then copies each value through
            // the setters, so the source's values are clamped and validated again. A null argument
            // throws NullReferenceException at the first property read.
            SetValues (timp014ct_beamforming_micgating);
        }

        // destructor
        ~CTIMP014CT_Beamforming_MicGATING ()
        {
            
        }

        #region IMapDevice Interface Members

        public byte TIMP014CT_Beamforming_MicGATING_GATING_GROUP 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP; 
            }
            set
            {
                // When the stored value already equals the new one, nothing is written, but the
                // PropertyChanged call below still runs.
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP!=value)
                {
                    byte newValue = value;

                    // Out-of-range input is corrected rather than rejected: assigning 12 stores 8.
                    // The accepted range is 0 to 8.
                    if (Convert.ToByte(value) > Convert.ToByte(8))
                    {
                        newValue = 8;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(0))
                    {
                        newValue = 0;
                    }

                    // The validator repeats the range test, so every value the clamp can produce
                    // (0 to 8) passes and is stored.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_GROUP(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP=newValue; 
                    }
                }
            // This is raised whether the value changed, was clamped or was refused, so listeners
            // can receive events that carry an unchanged value.
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_GROUP"); }
            }
        }
        /// <summary>
        /// ParameterNumber is the index written after block number 15 in config and macro strings,
        /// and it is the case that GetEPAMacroString switches on. Keep it in step with those
        /// methods if it changes.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GROUP_ParameterNumber { get { return 1; } } 
        /// <summary>
        /// Width of this field in the command payload and one term of GetEPAPayloadLength. It is
        /// two here, while the other byte settings use five.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize { get { return 2; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GROUP_PropertyID { get { return 3195; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_NONE 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE!=value)
                {
                    byte newValue = value;

                    // Clamped to 0..2: assigning 200 stores 2. The default set by SetDefaultValues
                    // is 1.
                    if (Convert.ToByte(value) > Convert.ToByte(2))
                    {
                        newValue = 2;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(0))
                    {
                        newValue = 0;
                    }

                    // Any value from 0 to 2 passes, so after clamping this write always happens.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_NONE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_NONE"); }
            }
        }
        /// <summary>
        /// Parameter 2 in config lines such as "15,ID,15,2,value", and case 2 in GetEPAMacroString.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_NONE_ParameterNumber { get { return 2; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_NONE_PropertyID { get { return 3196; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_MODE 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE!=value)
                {
                    byte newValue = value;

                    // Unlike the settings before it, this one has a lower bound of 1: assigning 0
                    // stores 1, and anything above 3 stores 3. So only 1, 2 and 3 are ever held.
                    if (Convert.ToByte(value) > Convert.ToByte(3))
                    {
                        newValue = 3;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(1))
                    {
                        newValue = 1;
                    }

                    // The validator accepts exactly 1 to 3, which is everything the clamp can
                    // produce.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_MODE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_MODE"); }
            }
        }
        /// <summary>
        /// Parameter 3, and the third fixed-width field in the command payload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_MODE_ParameterNumber { get { return 3; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_MODE_PropertyID { get { return 3197; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN!=value)
                {
                    byte newValue = value;

                    // Same 0..2 clamp as NONE: assigning 5 stores 2. The default is 0.
                    if (Convert.ToByte(value) > Convert.ToByte(2))
                    {
                        newValue = 2;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(0))
                    {
                        newValue = 0;
                    }

                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN"); }
            }
        }
        /// <summary>
        /// Parameter 4, and the fourth field in both payload methods.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID { get { return 3198; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT!=value)
                {
                    byte newValue = value;

                    // 0..2 clamp. Assigning 9 stores 2, and the default is 0.
                    if (Convert.ToByte(value) > Convert.ToByte(2))
                    {
                        newValue = 2;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(0))
                    {
                        newValue = 0;
                    }

                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT"); }
            }
        }
        /// <summary>
        /// Parameter 5, and the fifth field in the payload, five characters wide.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID { get { return 3199; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB!=value)
                {
                    byte newValue = value;

                    // 0..2 clamp, with a default of 1.
                    if (Convert.ToByte(value) > Convert.ToByte(2))
                    {
                        newValue = 2;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(0))
                    {
                        newValue = 0;
                    }

                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB"); }
            }
        }
        /// <summary>
        /// Parameter 6, the last of the five-wide byte fields before the decimal fields start.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID { get { return 3200; } }


        public decimal TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL!=value)
                {
                    decimal newValue = value;

                    // Range is -80 to 0: any positive value becomes 0.000 and anything below -80
                    // becomes -80.000. The float literals convert to exact decimals for these
                    // whole numbers.
                    if (Convert.ToDecimal(value) > Convert.ToDecimal(0.0f))
                    {
                        newValue = 0.000m;
                    }
                    if (Convert.ToDecimal(value) < Convert.ToDecimal(-80.0f))
                    {
                        newValue = -80.000m;
                    }

                    // Clamping fixes the range but not the step, because the validator also
                    // requires a multiple of 0.5. So -30.2 is in range yet refused, which silently
                    // keeps the previous value, while -30.5 is stored.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL"); }
            }
        }
        /// <summary>
        /// Parameter 7, the first decimal field, which is seven characters wide in the payload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID { get { return 3201; } }


        public decimal TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN!=value)
                {
                    decimal newValue = value;

                    // Range 0 to 60: assigning 75 stores 60.000, and assigning -3 stores 0.000.
                    if (Convert.ToDecimal(value) > Convert.ToDecimal(60.0f))
                    {
                        newValue = 60.000m;
                    }
                    if (Convert.ToDecimal(value) < Convert.ToDecimal(0.0f))
                    {
                        newValue = 0.000m;
                    }

                    // A 0.5 step applies here too: 6.5 is stored, while 6.25 is dropped without
                    // any error.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN"); }
            }
        }
        /// <summary>
        /// Parameter 8, seven characters wide.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID { get { return 3202; } }


        public decimal TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO!=value)
                {
                    decimal newValue = value;

                    // Range 0 to 50: assigning 64 stores 50.000.
                    if (Convert.ToDecimal(value) > Convert.ToDecimal(50.0f))
                    {
                        newValue = 50.000m;
                    }
                    if (Convert.ToDecimal(value) < Convert.ToDecimal(0.0f))
                    {
                        newValue = 0.000m;
                    }

                    // The 0.5 step is checked in thousandths. 9.3 gives 9300 % 500 = 300, so it is
                    // refused and the old value stays.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO"); }
            }
        }
        /// <summary>
        /// Parameter 9, seven characters wide.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID { get { return 3203; } }


        public decimal TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME!=value)
                {
                    decimal newValue = value;

                    // Range 0.1 to 8. Zero or a negative value becomes 0.100, and 10 becomes
                    // 8.000.
                    if (Convert.ToDecimal(value) > Convert.ToDecimal(8.0f))
                    {
                        newValue = 8.000m;
                    }
                    if (Convert.ToDecimal(value) < Convert.ToDecimal(0.1f))
                    {
                        newValue = 0.100m;
                    }

                    // The step is 0.1. The default 0.3 gives 300 % 100 = 0 and is stored, while
                    // 0.35 gives 350 % 100 = 50 and is dropped.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME"); }
            }
        }
        /// <summary>
        /// Parameter 10, the last seven-wide decimal field.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID { get { return 3204; } }


        public byte TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE!=value)
                {
                    byte newValue = value;

                    // Lower bound of 1 like MODE: assigning 0 stores 1, and assigning 4 stores 3.
                    // The default is 2.
                    if (Convert.ToByte(value) > Convert.ToByte(3))
                    {
                        newValue = 3;
                    }
                    if (Convert.ToByte(value) < Convert.ToByte(1))
                    {
                        newValue = 1;
                    }

                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE"); }
            }
        }
        /// <summary>
        /// Parameter 11, the last numeric field read by SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID { get { return 3205; } }


        public String TIMP014CT_Beamforming_MicGATING_GATING_STATUS 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS!=value)
                {
                    String newValue = value; 

                    // Its validator accepts only the empty string; null and any non-empty text
                    // fail. So assigning text leaves the stored status as it was, while
                    // PropertyChanged is still raised.
                    if ( IsValidTIMP014CT_Beamforming_MicGATING_GATING_STATUS(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("TIMP014CT_Beamforming_MicGATING_GATING_STATUS"); }
            }
        }
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_STATUS_ParameterNumber { get { return 12; } } 
        /// <summary>
        /// A width of zero: GetEPAPayloadLength adds nothing for the status, and
        /// GetEPACommandPayload appends the raw text instead of a fixed-width field.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize { get { return 0; } } 
        public static uint TIMP014CT_Beamforming_MicGATING_GATING_STATUS_PropertyID { get { return 3206; } }


        public uint ID 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.ID; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.ID!=value)
                {
                    uint newValue = value;

                    // Values above 4294967040 are clamped to it. For example, uint.MaxValue
                    // (4294967295) stores 4294967040, which is 255 below the maximum.
                    if (Convert.ToUInt32(value) > Convert.ToUInt32(4294967040))
                    {
                        newValue = 4294967040;
                    }
                    if (Convert.ToUInt32(value) < Convert.ToUInt32(0))
                    {
                        newValue = 0;
                    }

                    // Every clamped ID passes, including the default 0, so an ID assignment always
                    // ends with the clamped value stored.
                    if ( IsValidID(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.ID=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("ID"); }
            }
        }
        /// <summary>
        /// ID has parameter number 0 and width 0. It appears only in the config prefix and the
        /// group string, never as a numbered line, and it adds nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } } 
        public static uint ID_MaxParameterSize { get { return 0; } } 
        public static uint ID_PropertyID { get { return 5480; } }


        public String RmrLabel 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.RmrLabel; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.RmrLabel!=value)
                {
                    String newValue = value; 

                    // Accepted only when the label is non-null and at most 255 characters. Null or
                    // a longer label leaves the previous label in place.
                    if ( IsValidRmrLabel(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.RmrLabel=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("RmrLabel"); }
            }
        }
        /// <summary>
        /// Labels carry no parameter number or width, and none of the config, macro or payload
        /// methods here writes them.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } } 
        public static uint RmrLabel_MaxParameterSize { get { return 0; } } 
        public static uint RmrLabel_PropertyID { get { return 65538; } }


        public String RmrType 
        {
            get
            {
                return _TIMP014CT_Beamforming_MicGATING.RmrType; 
            }
            set
            {
                if(_TIMP014CT_Beamforming_MicGATING.RmrType!=value)
                {
                    String newValue = value; 

                    // Same rule as RmrLabel: a null or over-long type string is ignored and the
                    // old one is kept.
                    if ( IsValidRmrType(newValue))
                    {
                        _TIMP014CT_Beamforming_MicGATING.RmrType=newValue; 
                    }
                }
            if (_SendNotification) {OnPropertyChanged ("RmrType"); }
            }
        }
        /// <summary>
        /// Property IDs for the labels sit outside the 3195..3206 run used by the gating values and
        /// 5480 used by ID.
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } } 
        public static uint RmrType_MaxParameterSize { get { return 0; } } 
        public static uint RmrType_PropertyID { get { return 65539; } }


        
        /// <summary>
        /// Defaults are assigned through the setters, so they pass the same clamp and validation.
        /// Each one is a legal value (for example -30.0 is a multiple of 0.5 within -80..0), so
        /// none is altered. With notifications on, each assignment raises PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {  
            //assign these default values in the ctor or constructor
            TIMP014CT_Beamforming_MicGATING_GATING_GROUP = 0; 
            TIMP014CT_Beamforming_MicGATING_GATING_NONE = 1; 
            TIMP014CT_Beamforming_MicGATING_GATING_MODE = 1; 
            TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN = 0; 
            TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT = 0; 
            TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB = 1; 
            TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0m; 
            TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0m; 
            TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO = 9.0m; 
            TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME = 0.3m; 
            TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE = 2; 
            // The empty status is the one status value the validator accepts, so this write
            // succeeds.
            TIMP014CT_Beamforming_MicGATING_GATING_STATUS = ""; 
            ID = 0; 
            RmrLabel = ""; 
            RmrType = ""; 
        }
        
        /// <summary>
        /// Copies values one by one through the setters, so the source's values are re-clamped and
        /// re-validated, and each copy can raise PropertyChanged. No setter reads another property,
        /// so the order of these assignments does not affect the result.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicGATING timp014ct_beamforming_micgating)
        {
            TIMP014CT_Beamforming_MicGATING_GATING_GROUP = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_GROUP;
            TIMP014CT_Beamforming_MicGATING_GATING_NONE = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_NONE;
            TIMP014CT_Beamforming_MicGATING_GATING_MODE = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_MODE;
            TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN;
            TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT;
            TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
            TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
            TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
            TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO;
            TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME;
            TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE;
            // The source's status is passed through the setter, so only an empty status replaces
            // the one held here.
            TIMP014CT_Beamforming_MicGATING_GATING_STATUS = timp014ct_beamforming_micgating.TIMP014CT_Beamforming_MicGATING_GATING_STATUS;
            ID = timp014ct_beamforming_micgating.ID;
            RmrLabel = timp014ct_beamforming_micgating.RmrLabel;
            RmrType = timp014ct_beamforming_micgating.RmrType;
        }
        
        /// <summary>
        /// True only when the other object is this type or a derived one, and all fifteen struct
        /// fields match. Strings compare by content through ==, decimals by value (9.0 equals
        /// 9.00), and null gives false.
        /// </summary>
        public override bool Equals(object other)
        {
              return  other is CTIMP014CT_Beamforming_MicGATING &&
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.ID == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.ID) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.RmrLabel == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.RmrLabel) &&                        
                    (this._TIMP014CT_Beamforming_MicGATING.RmrType == ((CTIMP014CT_Beamforming_MicGATING)other)._TIMP014CT_Beamforming_MicGATING.RmrType) &&  
                    true;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
        
        #region Public Helper Methods
        
        public virtual bool IsValid()
        {
            return IsValidTIMP014CT_Beamforming_MicGATING_GATING_GROUP(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GROUP) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_NONE(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_NONE) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_MODE(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_MODE) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE) ||
                   IsValidTIMP014CT_Beamforming_MicGATING_GATING_STATUS(_TIMP014CT_Beamforming_MicGATING.TIMP014CT_Beamforming_MicGATING_GATING_STATUS) ||
                   IsValidID(_TIMP014CT_Beamforming_MicGATING.ID) ||
                   IsValidRmrLabel(_TIMP014CT_Beamforming_MicGATING.RmrLabel) ||
                   IsValidRmrType(_TIMP014CT_Beamforming_MicGATING.RmrType);
        }

        /// <summary>
        /// Builds the prefix "15,{ID}," and delegates to the two-argument overload. With ID 7 and a
        /// group of 0, the first line appended is "15,7,15,1,0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The cast to UInt16 only affects the type being formatted; 15 prints as "15" either
            // way.
            string prefix = $"{(UInt16)15},{ID},"; 
            GetEPAConfigString(prefix, ref configString);
        }
        /// <summary>
        /// Appends to configString instead of replacing it, so a caller can gather several blocks
        /// into one string. Each of the twelve lines is configBeginning, block 15, the parameter
        /// number 1..12 and the value, ended by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)1},{TIMP014CT_Beamforming_MicGATING_GATING_GROUP}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)2},{TIMP014CT_Beamforming_MicGATING_GATING_NONE}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)3},{TIMP014CT_Beamforming_MicGATING_GATING_MODE}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)4},{TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)5},{TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)6},{TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB}\r\n";
            // Decimal values are formatted with the current culture. -30.0 prints as "-30.0" where
            // the decimal separator is a period, and with a comma where the culture uses one.
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)7},{TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)8},{TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)9},{TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)10},{TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME}\r\n";
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)11},{TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE}\r\n";
            // The status goes out as raw text, so with the default empty status the line ends in a
            // comma before CRLF.
            configString = configString + $"{configBeginning}{(UInt16)15},{(UInt16)12},{TIMP014CT_Beamforming_MicGATING_GATING_STATUS}\r\n";
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending. The result is only the block number
            // and ID, for example "15,7".
            configString = $"{(UInt16)15},{ID}";
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 15, or a parameter number outside 1..12,
            // returns an empty string.
            macrostring = string.Empty;
            string mstring = $"{prefix},{subBlockNumber},{parameterNumber},";
            switch (subBlockNumber)
            {
                case 15 :
				// Each case returns the prefix, a comma and the value; the sub-block and parameter
				// numbers are not repeated in the result. For example, prefix "M" with parameter
				// 10 at its default gives "M,0.3".
				switch(parameterNumber){
                    case 1:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_GROUP}";
                        break;
                    case 2:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_NONE}";
                        break;
                    case 3:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_MODE}";
                        break;
                    case 4:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN}";
                        break;
                    case 5:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT}";
                        break;
                    case 6:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB}";
                        break;
                    case 7:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL}";
                        break;
                    case 8:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN}";
                        break;
                    case 9:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO}";
                        break;
                    case 10:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME}";
                        break;
                    case 11:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE}";
                        break;
                    case 12:
                        macrostring = $"{prefix},{TIMP014CT_Beamforming_MicGATING_GATING_STATUS}";
                        break;

					// An unknown parameter number falls through here and leaves the empty string
					// set above.
					default:
					break;
				}
                break;

                // Any sub-block except 15 also leaves the result empty.
                default:
                break;
            }
            
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            // Adds the fixed widths: 2 for GROUP, 5 each for the next five byte settings (25), 7
            // each for the four decimals (28), 5 for DECAY_RATE, and 0 each for status and ID. The
            // total is 60.
            length += TIMP014CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize +
                TIMP014CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize +
                ID_MaxParameterSize;

            // Returned as decimal text, "60" with the current sizes. Any change to a
            // MaxParameterSize changes this value, and it must still match the widths the two
            // payload methods use.
            payloadLength = $"{length}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the fields in parameter-number order. Each call passes
            // C1Packet.ConvertNumberToString the value, its MaxParameterSize and the length of the
            // value's ToString text. SetEPACommandPayload reads them back in this same order, so
            // the two lists must stay aligned.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_GROUP, TIMP014CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_GROUP.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_NONE, TIMP014CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_NONE.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_MODE, TIMP014CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_MODE.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN, TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT, TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB, TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL, TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN, TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO, TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME, TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE, TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize,
                TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);


            // Status comes last and has no fixed width; SetEPACommandPayload does not read it
            // back.
            payload = payload + this.TIMP014CT_Beamforming_MicGATING_GATING_STATUS;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by ref to each read in turn, which consumes the fields in the order
            // GetEPACommandPayload wrote them. Moving one read would shift every later field.
            int startIndex = 0;
            // Byte fields go through Convert.ToByte, which throws OverflowException for a number
            // outside 0..255 before the setter's clamp can run. A number inside that range is then
            // clamped and validated as usual.
            this.TIMP014CT_Beamforming_MicGATING_GATING_GROUP = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicGATING_GATING_NONE = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicGATING_GATING_MODE = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
            this.TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal fields go straight to the setters. An off-step value read from a payload is
            // refused there, and the earlier value stays without any error.
            this.TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
            this.TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
            this.TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
            this.TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
            // Status, ID and the labels are not taken from the payload, so they keep their current
            // values.
            this.TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE = Convert.ToByte (C1Packet.ConvertStringToNumber(payload, ref startIndex,TIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later setter calls. Turning it back on does not replay the events that
            // were skipped while it was off.
            _SendNotification = send;
        }
        #endregion
        
        #region Private Validation Methods

        /// <summary>
        /// A byte validator first tests the range, then a step test. Here anything from 0 to 8
        /// passes, which is exactly the set the GROUP setter's clamp produces.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_GROUP(byte timp014ct_beamforming_micgating_gating_group)
        {
            bool isValid = true;
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_group) > Convert.ToByte(8) || Convert.ToByte(timp014ct_beamforming_micgating_gating_group) < Convert.ToByte(0))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_group) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_group) != 8)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_NONE(byte timp014ct_beamforming_micgating_gating_none)
        {
            bool isValid = true;
            // Accepts 0 to 2. The setter clamps above 2, so a clamped value never fails here.
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_none) > Convert.ToByte(2) || Convert.ToByte(timp014ct_beamforming_micgating_gating_none) < Convert.ToByte(0))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_none) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_none) != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_MODE(byte timp014ct_beamforming_micgating_gating_mode)
        {
            bool isValid = true;
            // Accepts 1 to 3. The step test below runs only after this range test has passed, so
            // value minus 1 is never negative when converted back to a byte.
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_mode) > Convert.ToByte(3) || Convert.ToByte(timp014ct_beamforming_micgating_gating_mode) < Convert.ToByte(1))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_mode - 1) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_mode) != 3)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_CHAIRMAN(byte timp014ct_beamforming_micgating_gating_chairman)
        {
            bool isValid = true;
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_chairman) > Convert.ToByte(2) || Convert.ToByte(timp014ct_beamforming_micgating_gating_chairman) < Convert.ToByte(0))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_chairman) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_chairman) != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_PA_ADAPT(byte timp014ct_beamforming_micgating_gating_pa_adapt)
        {
            bool isValid = true;
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_pa_adapt) > Convert.ToByte(2) || Convert.ToByte(timp014ct_beamforming_micgating_gating_pa_adapt) < Convert.ToByte(0))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_pa_adapt) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_pa_adapt) != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_ADAPT_AMB(byte timp014ct_beamforming_micgating_gating_adapt_amb)
        {
            bool isValid = true;
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_adapt_amb) > Convert.ToByte(2) || Convert.ToByte(timp014ct_beamforming_micgating_gating_adapt_amb) < Convert.ToByte(0))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_adapt_amb) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_adapt_amb) != 2)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_AMB_LEVEL(decimal timp014ct_beamforming_micgating_gating_amb_level)
        {
            bool isValid = true;
            // Works in thousandths so the step test can use integer modulo: -30.0 becomes -30000,
            // and the bounds become -80000 and 0. Convert.ToInt64 rounds the scaled value, so
            // -30.0004 becomes -30000 and passes, while the setter stores the unrounded -30.0004.
            if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_amb_level * 1000) < Convert.ToInt64(-80.000f * 1000) || Convert.ToInt64(timp014ct_beamforming_micgating_gating_amb_level * 1000) > Convert.ToInt64(0.000f * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_amb_level * 1000) % Convert.ToInt64(0.500f * 1000) != 0 && timp014ct_beamforming_micgating_gating_amb_level != 0.000m)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_OFF_ATTEN(decimal timp014ct_beamforming_micgating_gating_off_atten)
        {
            bool isValid = true;
            // Same thousandths scheme over 0..60000. 6.0, the default, gives 6000 % 500 = 0 and is
            // valid; 60.25 already fails the range test.
            if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_off_atten * 1000) < Convert.ToInt64(0.000f * 1000) || Convert.ToInt64(timp014ct_beamforming_micgating_gating_off_atten * 1000) > Convert.ToInt64(60.000f * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_off_atten * 1000) % Convert.ToInt64(0.500f * 1000) != 0 && timp014ct_beamforming_micgating_gating_off_atten != 60.000m)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_GATE_RATIO(decimal timp014ct_beamforming_micgating_gating_gate_ratio)
        {
            bool isValid = true;
            // Range 0..50000 in thousandths with a step of 500. The default 9.0 gives 9000 and
            // passes, and 50.0 passes as the top bound.
            if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_gate_ratio * 1000) < Convert.ToInt64(0.000f * 1000) || Convert.ToInt64(timp014ct_beamforming_micgating_gating_gate_ratio * 1000) > Convert.ToInt64(50.000f * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_gate_ratio * 1000) % Convert.ToInt64(0.500f * 1000) != 0 && timp014ct_beamforming_micgating_gating_gate_ratio != 50.000m)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_HOLD_TIME(decimal timp014ct_beamforming_micgating_gating_hold_time)
        {
            bool isValid = true;
            // Bounds are 100 and 8000 thousandths with a step of 100. Because the range is
            // positive, the modulo never works on a negative number here.
            if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_hold_time * 1000) < Convert.ToInt64(0.100f * 1000) || Convert.ToInt64(timp014ct_beamforming_micgating_gating_hold_time * 1000) > Convert.ToInt64(8.000f * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014ct_beamforming_micgating_gating_hold_time * 1000) % Convert.ToInt64(0.100f * 1000) != 0 && timp014ct_beamforming_micgating_gating_hold_time != 8.000m)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_DECAY_RATE(byte timp014ct_beamforming_micgating_gating_decay_rate)
        {
            bool isValid = true;
            // Accepts 1 to 3, like MODE. The step test only runs once the value is in range, so
            // subtracting 1 cannot go below zero.
            if (Convert.ToByte(timp014ct_beamforming_micgating_gating_decay_rate) > Convert.ToByte(3) || Convert.ToByte(timp014ct_beamforming_micgating_gating_decay_rate) < Convert.ToByte(1))
            {
                isValid = false;
            }
            else if (Convert.ToByte(timp014ct_beamforming_micgating_gating_decay_rate - 1) % 1 != 0 && Convert.ToByte(timp014ct_beamforming_micgating_gating_decay_rate) != 3)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicGATING_GATING_STATUS(string timp014ct_beamforming_micgating_gating_status)
        {
            bool isValid = true;
            // The length limit is zero, matching its MaxParameterSize of 0, so only the empty
            // string is valid.
            if (timp014ct_beamforming_micgating_gating_status == null || timp014ct_beamforming_micgating_gating_status.Length > 0 || timp014ct_beamforming_micgating_gating_status.Length < 0)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Any ID up to 4294967040 passes, so the default 0 and every clamped value are
            // accepted.
            if (Convert.ToUInt32(id) > Convert.ToUInt32(4294967040) || Convert.ToUInt32(id) < Convert.ToUInt32(0))
            {
                isValid = false;
            }
            else if (Convert.ToUInt32(id) % 1 != 0 && Convert.ToUInt32(id) != 4294967040)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Length is String.Length, counted in UTF-16 code units, so characters outside the
            // Basic Multilingual Plane use two of the 255 allowed.
            if (rmrlabel == null || rmrlabel.Length > 255 || rmrlabel.Length < 0)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Same rule as RmrLabel: non-null and no more than 255 UTF-16 code units.
            if (rmrtype == null || rmrtype.Length > 255 || rmrtype.Length < 0)
            {
                isValid = false;
            }
            
            return isValid;
        }

        #endregion 
        
        #region INotifyPropertyChanged methods

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter calls this with its own property name after every assignment, accepted or
        /// not.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked again here, so calls made from derived classes also respect
			// SetSendNotification. With no subscribers, nothing is raised.
			if (PropertyChanged != null && _SendNotification)
			{
                // The sender is this object, and the argument carries the exact name string from
                // the setter, which must match the property name for bound listeners to refresh
                // it.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion        
    }
}
