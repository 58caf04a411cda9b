/*
 * Models one block of gating settings: twelve GATING_ parameters (eleven numeric, one text) plus
 * ID, RmrLabel and RmrType, all stored in one private struct behind public properties. Each setter
 * skips the work when the value is unchanged. Otherwise numeric setters clamp it into range, and
 * every setter then runs the matching IsValid check and stores the value only if that check
 * passes, then raises PropertyChanged while notifications are on. The stored values are rendered
 * as config lines, a group line, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload reads that payload back in the same field order. SetValues and the copy
 * constructor assign through the setters, so copied values are clamped and checked again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged, but PropertyChanged is raised on every assignment, even
    /// when the value is unchanged or refused, as long as notifications are enabled.
    /// </summary>
    public class CTIMP013MicrophoneGATING : INotifyPropertyChanged
    {
        #region Fields and Members

        /// <summary>
        /// Holds the stored value of every property. It starts all zero with null strings until the
        /// constructor fills it, and Equals compares its fields directly instead of going through
        /// the getters.
        /// </summary>
        private STIMP013MicrophoneGATING _TIMP013MicrophoneGATING = new STIMP013MicrophoneGATING();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters raise no PropertyChanged events. Both the setters and
        /// OnPropertyChanged test it, and it is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them when the struct is laid out for marshalling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013MicrophoneGATING
        {
            public byte GATING_GROUP;
            public byte GATING_NONE;
            public byte GATING_MODE;
            public byte GATING_CHAIRMAN;
            public byte GATING_PA_ADAPT;
            public byte GATING_ADAPT_AMB;
            public decimal GATING_AMB_LEVEL;
            public decimal GATING_OFF_ATTEN;
            public decimal GATING_GATE_RATIO;
            public decimal GATING_HOLD_TIME;
            public byte GATING_DECAY_RATE;
            public string GATING_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// The strings are set to empty before SetDefaultValues so no getter ever returns null. The
        /// numeric fields are already zero, so defaults that equal zero (GATING_GROUP,
        /// GATING_CHAIRMAN, GATING_PA_ADAPT, ID) hit the unchanged check in their setters and
        /// simply keep the zero.
        /// </summary>
        public CTIMP013MicrophoneGATING()
        {
			_TIMP013MicrophoneGATING.GATING_STATUS = String.Empty;
			_TIMP013MicrophoneGATING.RmrLabel = String.Empty;
			_TIMP013MicrophoneGATING.RmrType = String.Empty;
			
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so each
        /// copied value is clamped and validated again. A null source throws a
        /// NullReferenceException as soon as SetValues reads its first property.
        /// </summary>
        public CTIMP013MicrophoneGATING(CTIMP013MicrophoneGATING timp013microphonegating) : this()
        {
            SetValues(timp013microphonegating);
        }

        ~CTIMP013MicrophoneGATING()
        {
        }

        #endregion

        #region Public Properties

        
        // GATING_GROUP

        public Byte GATING_GROUP
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_GROUP;
            }

            // Clamps to 0..8 before validation, so an assignment of 12 is stored as 8. The
            // notification below sits outside the change check, so listeners hear of unchanged and
            // refused values too.
            set
            {
                // An equal value skips clamping and validation entirely and goes straight to the
                // notification.
                if (value != _TIMP013MicrophoneGATING.GATING_GROUP)
                {
                    Byte thevalue = value;

                    if (thevalue > 8)
                    {
                        thevalue = 8;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidGATING_GROUP(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_GROUP = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_GROUP");
			}
        }
        

        // GATING_NONE

        public Byte GATING_NONE
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_NONE;
            }

            // The range is 0..2, so an assignment of 5 is stored as 2.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_NONE)
                {
                    Byte thevalue = value;

                    if (thevalue > 2)
                    {
                        thevalue = 2;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidGATING_NONE(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_NONE = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_NONE");
			}
        }
        

        // GATING_MODE

        public Byte GATING_MODE
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_MODE;
            }

            // The range is 1..3, so 0 becomes 1 and 7 becomes 3. The struct starts at 0 here, and
            // SetDefaultValues replaces that with 1.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_MODE)
                {
                    Byte thevalue = value;

                    if (thevalue > 3)
                    {
                        thevalue = 3;
                    }

                    if (thevalue < 1)
                    {
                        thevalue = 1;
                    }

                    if (IsValidGATING_MODE(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_MODE = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_MODE");
			}
        }
        

        // GATING_CHAIRMAN

        public Byte GATING_CHAIRMAN
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_CHAIRMAN;
            }

            // Clamped to 0..2 like GATING_NONE, so 3 is stored as 2.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_CHAIRMAN)
                {
                    Byte thevalue = value;

                    if (thevalue > 2)
                    {
                        thevalue = 2;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidGATING_CHAIRMAN(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_CHAIRMAN = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_CHAIRMAN");
			}
        }
        

        // GATING_PA_ADAPT

        public Byte GATING_PA_ADAPT
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_PA_ADAPT;
            }

            // Same 0..2 clamp as GATING_CHAIRMAN. The default is 0, which the struct already
            // holds.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_PA_ADAPT)
                {
                    Byte thevalue = value;

                    if (thevalue > 2)
                    {
                        thevalue = 2;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidGATING_PA_ADAPT(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_PA_ADAPT = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_PA_ADAPT");
			}
        }
        

        // GATING_ADAPT_AMB

        public Byte GATING_ADAPT_AMB
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_ADAPT_AMB;
            }

            // Same 0..2 clamp. The default is 1.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_ADAPT_AMB)
                {
                    Byte thevalue = value;

                    if (thevalue > 2)
                    {
                        thevalue = 2;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidGATING_ADAPT_AMB(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_ADAPT_AMB = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_ADAPT_AMB");
			}
        }
        

        // GATING_AMB_LEVEL

        public decimal GATING_AMB_LEVEL
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_AMB_LEVEL;
            }

            // Clamped to -80..0, after which IsValidGATING_AMB_LEVEL requires a 0.5 step. So -30.5
            // is stored, while -30.2 (x1000 = -30200, remainder -200) is dropped and the previous
            // value stays. A positive input such as 5 becomes 0 and is stored.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_AMB_LEVEL)
                {
                    decimal thevalue = value;

                    if (thevalue > 0.000M)
                    {
                        thevalue = 0.000M;
                    }

                    if (thevalue < -80.000M)
                    {
                        thevalue = -80.000M;
                    }

                    if (IsValidGATING_AMB_LEVEL(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_AMB_LEVEL = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_AMB_LEVEL");
			}
        }
        

        // GATING_OFF_ATTEN

        public decimal GATING_OFF_ATTEN
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_OFF_ATTEN;
            }

            // Clamped to 0..60 with a 0.5 step. An input of 75 becomes 60 and is stored, while 6.3
            // is refused because 6300 % 500 = 300.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_OFF_ATTEN)
                {
                    decimal thevalue = value;

                    if (thevalue > 60.000M)
                    {
                        thevalue = 60.000M;
                    }

                    if (thevalue < 0.000M)
                    {
                        thevalue = 0.000M;
                    }

                    if (IsValidGATING_OFF_ATTEN(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_OFF_ATTEN = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_OFF_ATTEN");
			}
        }
        

        // GATING_GATE_RATIO

        public decimal GATING_GATE_RATIO
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_GATE_RATIO;
            }

            // Clamped to 0..50 in 0.5 steps. An input of -4 is stored as 0, while 9.25 is refused
            // because 9250 % 500 = 250.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_GATE_RATIO)
                {
                    decimal thevalue = value;

                    if (thevalue > 50.000M)
                    {
                        thevalue = 50.000M;
                    }

                    if (thevalue < 0.000M)
                    {
                        thevalue = 0.000M;
                    }

                    if (IsValidGATING_GATE_RATIO(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_GATE_RATIO = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_GATE_RATIO");
			}
        }
        

        // GATING_HOLD_TIME

        public decimal GATING_HOLD_TIME
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_HOLD_TIME;
            }

            // Clamped to 0.1..8 in 0.1 steps. An input of 0.05 becomes 0.1, 0.35 is refused
            // because 350 % 100 = 50, and the default 0.3 passes because 300 % 100 = 0.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_HOLD_TIME)
                {
                    decimal thevalue = value;

                    if (thevalue > 8.000M)
                    {
                        thevalue = 8.000M;
                    }

                    if (thevalue < 0.100M)
                    {
                        thevalue = 0.100M;
                    }

                    if (IsValidGATING_HOLD_TIME(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_HOLD_TIME = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_HOLD_TIME");
			}
        }
        

        // GATING_DECAY_RATE

        public Byte GATING_DECAY_RATE
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_DECAY_RATE;
            }

            // Same 1..3 range as GATING_MODE, so 0 is stored as 1.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_DECAY_RATE)
                {
                    Byte thevalue = value;

                    if (thevalue > 3)
                    {
                        thevalue = 3;
                    }

                    if (thevalue < 1)
                    {
                        thevalue = 1;
                    }

                    if (IsValidGATING_DECAY_RATE(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_DECAY_RATE = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_DECAY_RATE");
			}
        }
        

        // GATING_STATUS

        public string GATING_STATUS
        {
            get
            {
                return _TIMP013MicrophoneGATING.GATING_STATUS;
            }

            // There is no clamping for text. IsValidGATING_STATUS accepts only an empty, non-null
            // string, so a non-empty status or null is not stored and the previous value remains.
            set
            {
                if (value != _TIMP013MicrophoneGATING.GATING_STATUS)
                {
                    String thevalue = value;
					
                    if (IsValidGATING_STATUS(thevalue))
                    {
                        _TIMP013MicrophoneGATING.GATING_STATUS = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("GATING_STATUS");
			}
        }
        

        // ID

        public UInt32 ID
        {
            get
            {
                return _TIMP013MicrophoneGATING.ID;
            }

            // Clamped at 4294967040, so UInt32.MaxValue is stored as 4294967040. Every value from
            // 0 up to that cap passes IsValidID.
            set
            {
                if (value != _TIMP013MicrophoneGATING.ID)
                {
                    UInt32 thevalue = value;

                    if (thevalue > 4294967040)
                    {
                        thevalue = 4294967040;
                    }

                    if (thevalue < 0)
                    {
                        thevalue = 0;
                    }

                    if (IsValidID(thevalue))
                    {
                        _TIMP013MicrophoneGATING.ID = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("ID");
			}
        }
        

        // RmrLabel

        public string RmrLabel
        {
            get
            {
                return _TIMP013MicrophoneGATING.RmrLabel;
            }

            // Null, or text longer than 255 characters, is refused and the old label kept. Nothing
            // is truncated.
            set
            {
                if (value != _TIMP013MicrophoneGATING.RmrLabel)
                {
                    String thevalue = value;
					
                    if (IsValidRmrLabel(thevalue))
                    {
                        _TIMP013MicrophoneGATING.RmrLabel = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
        }
        

        // RmrType

        public string RmrType
        {
            get
            {
                return _TIMP013MicrophoneGATING.RmrType;
            }

            // Same rule as RmrLabel: null is refused and up to 255 characters are accepted.
            set
            {
                if (value != _TIMP013MicrophoneGATING.RmrType)
                {
                    String thevalue = value;
					
                    if (IsValidRmrType(thevalue))
                    {
                        _TIMP013MicrophoneGATING.RmrType = thevalue;
                    }
				}
                if(_SendNotification)
					OnPropertyChanged("RmrType");
			}
        }
        
        
        /// <summary>
        /// Each parameter has three constants. ParameterNumber runs 1 to 12 in field order and
        /// matches the second number per line in GetEPAConfigString and the case labels in
        /// GetEPAMacroString. MaxParameterSize is the width used by the payload methods.
        /// </summary>
        public static UInt32 GATING_GROUP_ParameterNumber { get { return 0x0001; } }
        public static UInt32 GATING_GROUP_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_GROUP_PropertyID { get { return 0x0015; } }
        

		public static UInt32 GATING_NONE_ParameterNumber { get { return 0x0002; } }
        public static UInt32 GATING_NONE_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_NONE_PropertyID { get { return 0x0016; } }
        

		public static UInt32 GATING_MODE_ParameterNumber { get { return 0x0003; } }
        public static UInt32 GATING_MODE_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_MODE_PropertyID { get { return 0x0017; } }
        

		public static UInt32 GATING_CHAIRMAN_ParameterNumber { get { return 0x0004; } }
        public static UInt32 GATING_CHAIRMAN_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_CHAIRMAN_PropertyID { get { return 0x0018; } }
        

		public static UInt32 GATING_PA_ADAPT_ParameterNumber { get { return 0x0005; } }
        public static UInt32 GATING_PA_ADAPT_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_PA_ADAPT_PropertyID { get { return 0x0019; } }
        

		public static UInt32 GATING_ADAPT_AMB_ParameterNumber { get { return 0x0006; } }
        public static UInt32 GATING_ADAPT_AMB_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_ADAPT_AMB_PropertyID { get { return 0x001A; } }
        

		public static UInt32 GATING_AMB_LEVEL_ParameterNumber { get { return 0x0007; } }
        /// <summary>
        /// Decimal parameters have width 7, while the byte parameters have width 5.
        /// </summary>
        public static UInt32 GATING_AMB_LEVEL_MaxParameterSize { get { return 0x0007; } }
        public static UInt32 GATING_AMB_LEVEL_PropertyID { get { return 0x001B; } }
        

		public static UInt32 GATING_OFF_ATTEN_ParameterNumber { get { return 0x0008; } }
        public static UInt32 GATING_OFF_ATTEN_MaxParameterSize { get { return 0x0007; } }
        public static UInt32 GATING_OFF_ATTEN_PropertyID { get { return 0x001C; } }
        

		public static UInt32 GATING_GATE_RATIO_ParameterNumber { get { return 0x0009; } }
        public static UInt32 GATING_GATE_RATIO_MaxParameterSize { get { return 0x0007; } }
        public static UInt32 GATING_GATE_RATIO_PropertyID { get { return 0x001D; } }
        

		public static UInt32 GATING_HOLD_TIME_ParameterNumber { get { return 0x000A; } }
        public static UInt32 GATING_HOLD_TIME_MaxParameterSize { get { return 0x0007; } }
        public static UInt32 GATING_HOLD_TIME_PropertyID { get { return 0x001E; } }
        

		public static UInt32 GATING_DECAY_RATE_ParameterNumber { get { return 0x000B; } }
        public static UInt32 GATING_DECAY_RATE_MaxParameterSize { get { return 0x0005; } }
        public static UInt32 GATING_DECAY_RATE_PropertyID { get { return 0x001F; } }
        

		public static UInt32 GATING_STATUS_ParameterNumber { get { return 0x000C; } }
        /// <summary>
        /// Width 0, so GATING_STATUS adds nothing in GetEPAPayloadLength. GetEPACommandPayload
        /// appends the text unpadded, and since the setter allows only an empty status, that adds
        /// no characters.
        /// </summary>
        public static UInt32 GATING_STATUS_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 GATING_STATUS_PropertyID { get { return 0x0020; } }
        

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and width 0 and are not part of the
		/// payload. ID instead goes into the line prefix built by GetEPAConfigString.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0x0000; } }
        public static UInt32 ID_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }
        

		public static UInt32 RmrLabel_ParameterNumber { get { return 0x0000; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }
        

		public static UInt32 RmrType_ParameterNumber { get { return 0x0000; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0x0000; } }
        public static UInt32 RmrType_PropertyID { get { return 0x10003; } }
        
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Assigns through the setters, so each default goes through clamping and validation. All
        /// defaults are in range and on their step, for example GATING_AMB_LEVEL -30.0 gives
        /// -30000, which is divisible by 500. Because the method is virtual, an override in a
        /// derived class runs from the base constructor before the derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GATING_GROUP = 0;
            GATING_NONE = 1;
            GATING_MODE = 1;
            GATING_CHAIRMAN = 0;
            GATING_PA_ADAPT = 0;
            GATING_ADAPT_AMB = 1;
            GATING_AMB_LEVEL = -30.0M;
            GATING_OFF_ATTEN = 6.0M;
            GATING_GATE_RATIO = 9.0M;
            GATING_HOLD_TIME = 0.3M;
            GATING_DECAY_RATE = 2;
            GATING_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies property by property through the public getters and setters, so the result is
        /// clamped and validated again and each assignment raises PropertyChanged if notifications
        /// are on. The unknown node and attribute lists are not copied.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneGATING timp013microphonegating)
        {
            GATING_GROUP = timp013microphonegating.GATING_GROUP;
            GATING_NONE = timp013microphonegating.GATING_NONE;
            GATING_MODE = timp013microphonegating.GATING_MODE;
            GATING_CHAIRMAN = timp013microphonegating.GATING_CHAIRMAN;
            GATING_PA_ADAPT = timp013microphonegating.GATING_PA_ADAPT;
            GATING_ADAPT_AMB = timp013microphonegating.GATING_ADAPT_AMB;
            GATING_AMB_LEVEL = timp013microphonegating.GATING_AMB_LEVEL;
            GATING_OFF_ATTEN = timp013microphonegating.GATING_OFF_ATTEN;
            GATING_GATE_RATIO = timp013microphonegating.GATING_GATE_RATIO;
            GATING_HOLD_TIME = timp013microphonegating.GATING_HOLD_TIME;
            GATING_DECAY_RATE = timp013microphonegating.GATING_DECAY_RATE;
            GATING_STATUS = timp013microphonegating.GATING_STATUS;
            ID = timp013microphonegating.ID;
            RmrLabel = timp013microphonegating.RmrLabel;
            RmrType = timp013microphonegating.RmrType;
        }
        
        
        /// <summary>
        /// Compares the stored struct fields directly rather than through the properties. Decimals
        /// compare by value, so -30.0 equals -30.00, and strings compare by content. The unknown
        /// node and attribute lists take no part.
        /// </summary>
        public override Boolean Equals(object other)
        {
            return ((other is CTIMP013MicrophoneGATING)
			 && (_TIMP013MicrophoneGATING.GATING_GROUP == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_GROUP)
			 && (_TIMP013MicrophoneGATING.GATING_NONE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_NONE)
			 && (_TIMP013MicrophoneGATING.GATING_MODE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_MODE)
			 && (_TIMP013MicrophoneGATING.GATING_CHAIRMAN == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_CHAIRMAN)
			 && (_TIMP013MicrophoneGATING.GATING_PA_ADAPT == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_PA_ADAPT)
			 && (_TIMP013MicrophoneGATING.GATING_ADAPT_AMB == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_ADAPT_AMB)
			 && (_TIMP013MicrophoneGATING.GATING_AMB_LEVEL == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_AMB_LEVEL)
			 && (_TIMP013MicrophoneGATING.GATING_OFF_ATTEN == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_OFF_ATTEN)
			 && (_TIMP013MicrophoneGATING.GATING_GATE_RATIO == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_GATE_RATIO)
			 && (_TIMP013MicrophoneGATING.GATING_HOLD_TIME == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_HOLD_TIME)
			 && (_TIMP013MicrophoneGATING.GATING_DECAY_RATE == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_DECAY_RATE)
			 && (_TIMP013MicrophoneGATING.GATING_STATUS == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.GATING_STATUS)
			 && (_TIMP013MicrophoneGATING.ID == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.ID)
			 && (_TIMP013MicrophoneGATING.RmrLabel == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.RmrLabel)
			 && (_TIMP013MicrophoneGATING.RmrType == ((CTIMP013MicrophoneGATING)other)._TIMP013MicrophoneGATING.RmrType)
			);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidGATING_GROUP(_TIMP013MicrophoneGATING.GATING_GROUP)
                || IsValidGATING_NONE(_TIMP013MicrophoneGATING.GATING_NONE)
                || IsValidGATING_MODE(_TIMP013MicrophoneGATING.GATING_MODE)
                || IsValidGATING_CHAIRMAN(_TIMP013MicrophoneGATING.GATING_CHAIRMAN)
                || IsValidGATING_PA_ADAPT(_TIMP013MicrophoneGATING.GATING_PA_ADAPT)
                || IsValidGATING_ADAPT_AMB(_TIMP013MicrophoneGATING.GATING_ADAPT_AMB)
                || IsValidGATING_AMB_LEVEL(_TIMP013MicrophoneGATING.GATING_AMB_LEVEL)
                || IsValidGATING_OFF_ATTEN(_TIMP013MicrophoneGATING.GATING_OFF_ATTEN)
                || IsValidGATING_GATE_RATIO(_TIMP013MicrophoneGATING.GATING_GATE_RATIO)
                || IsValidGATING_HOLD_TIME(_TIMP013MicrophoneGATING.GATING_HOLD_TIME)
                || IsValidGATING_DECAY_RATE(_TIMP013MicrophoneGATING.GATING_DECAY_RATE)
                || IsValidGATING_STATUS(_TIMP013MicrophoneGATING.GATING_STATUS)
                || IsValidID(_TIMP013MicrophoneGATING.ID)
                || IsValidRmrLabel(_TIMP013MicrophoneGATING.RmrLabel)
                || IsValidRmrType(_TIMP013MicrophoneGATING.RmrType)
                );
        }

		/// <summary>
		/// Builds the line prefix from the fixed value 6 and ID. With ID 12 the prefix is "6,12,"
		/// and the first appended line reads "6,12,6,1,0" for GATING_GROUP 0.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x06, ID);
            // The overload appends, so any text the caller already put in configString is kept in
            // front.
            GetEPAConfigString(configBeginning, ref configString);
        }
        
		/// <summary>
		/// Appends to configString rather than replacing it, one CRLF-terminated line per GATING_
		/// parameter, in parameter number order 1 to 12. ID, RmrLabel and RmrType are not written
		/// as lines.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Decimal settings are formatted with the invariant culture, so they always carry a
			// period as decimal separator.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x01, GATING_GROUP);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x02, GATING_NONE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x03, GATING_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x04, GATING_CHAIRMAN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x05, GATING_PA_ADAPT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x06, GATING_ADAPT_AMB);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x07, GATING_AMB_LEVEL);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x08, GATING_OFF_ATTEN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x09, GATING_GATE_RATIO);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x0A, GATING_HOLD_TIME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x0B, GATING_DECAY_RATE);
			// GATING_STATUS is written as raw text, so with an empty status the line ends in a
			// comma, for example "6,12,6,12,".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x06, 0x0C, GATING_STATUS);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. With ID 12 it becomes "6,12"
        /// with no line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 0x06, ID);
        }
        
		/// <summary>
		/// Only sub-block 6 is recognised; any other sub-block or parameter number leaves the empty
		/// string set first. For example, prefix "X" with parameter 7 and GATING_AMB_LEVEL -30.0
		/// yields "X,-30.0", because a decimal keeps the scale it was assigned with.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
			macrostring = string.Empty; // make this the default return string if nothing is found

			if (subBlockNumber == 0x06)
			{
				switch (parameterNumber)
				{
				case 0x01 : //GATING_GROUP
					macrostring = string.Format("{0},{1}", prefix, GATING_GROUP);
					break;
				case 0x02 : //GATING_NONE
					macrostring = string.Format("{0},{1}", prefix, GATING_NONE);
					break;
				case 0x03 : //GATING_MODE
					macrostring = string.Format("{0},{1}", prefix, GATING_MODE);
					break;
				case 0x04 : //GATING_CHAIRMAN
					macrostring = string.Format("{0},{1}", prefix, GATING_CHAIRMAN);
					break;
				case 0x05 : //GATING_PA_ADAPT
					macrostring = string.Format("{0},{1}", prefix, GATING_PA_ADAPT);
					break;
				case 0x06 : //GATING_ADAPT_AMB
					macrostring = string.Format("{0},{1}", prefix, GATING_ADAPT_AMB);
					break;
				case 0x07 : //GATING_AMB_LEVEL
					macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_AMB_LEVEL);
					break;
				case 0x08 : //GATING_OFF_ATTEN
					macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_OFF_ATTEN);
					break;
				case 0x09 : //GATING_GATE_RATIO
					macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_GATE_RATIO);
					break;
				case 0x0A : //GATING_HOLD_TIME
					macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, GATING_HOLD_TIME);
					break;
				case 0x0B : //GATING_DECAY_RATE
					macrostring = string.Format("{0},{1}", prefix, GATING_DECAY_RATE);
					break;
				case 0x0C : //GATING_STATUS
					macrostring = string.Format("{0},{1}", prefix, GATING_STATUS);
					break;
				default :
					break;
				}
			}
        }
        
		/// <summary>
		/// Sums the fixed widths in field order. Six byte fields at 5, four decimal fields at 7 and
		/// GATING_DECAY_RATE at 5 give 30 + 28 + 5 = 63, while GATING_STATUS and ID add 0. The
		/// result is returned as the text "63".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			UInt32 length =
			GATING_GROUP_MaxParameterSize +
			GATING_NONE_MaxParameterSize +
			GATING_MODE_MaxParameterSize +
			GATING_CHAIRMAN_MaxParameterSize +
			GATING_PA_ADAPT_MaxParameterSize +
			GATING_ADAPT_AMB_MaxParameterSize +
			GATING_AMB_LEVEL_MaxParameterSize +
			GATING_OFF_ATTEN_MaxParameterSize +
			GATING_GATE_RATIO_MaxParameterSize +
			GATING_HOLD_TIME_MaxParameterSize +
			GATING_DECAY_RATE_MaxParameterSize +
			GATING_STATUS_MaxParameterSize +
			ID_MaxParameterSize +
			0;

			payloadLength = string.Format("{0}", length);
        }



	    /// <summary>
	    /// Appends each numeric field in the same order SetEPACommandPayload reads them. For each
	    /// it passes the field's width and the length of its default ToString text to
	    /// C1Packet.ConvertNumberToString. ID, RmrLabel and RmrType are left out.
	    /// </summary>
	    public virtual void GetEPACommandPayload(ref string payload)
	    {
			payload += C1Packet.ConvertNumberToString(GATING_GROUP, GATING_GROUP_MaxParameterSize, GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_NONE, GATING_NONE_MaxParameterSize, GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_MODE, GATING_MODE_MaxParameterSize, GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_CHAIRMAN, GATING_CHAIRMAN_MaxParameterSize, GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_PA_ADAPT, GATING_PA_ADAPT_MaxParameterSize, GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_ADAPT_AMB, GATING_ADAPT_AMB_MaxParameterSize, GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_AMB_LEVEL, GATING_AMB_LEVEL_MaxParameterSize, GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_OFF_ATTEN, GATING_OFF_ATTEN_MaxParameterSize, GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_GATE_RATIO, GATING_GATE_RATIO_MaxParameterSize, GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_HOLD_TIME, GATING_HOLD_TIME_MaxParameterSize, GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATING_DECAY_RATE, GATING_DECAY_RATE_MaxParameterSize, GATING_DECAY_RATE.ToString().Length);
			// The status text follows the fixed-width fields and has no width of its own.
			payload += GATING_STATUS;
	    }

	    /// <summary>
	    /// Reads the fields back in the order GetEPACommandPayload wrote them. GATING_STATUS, ID
	    /// and the Rmr strings are not read, so they keep their current values.
	    /// </summary>
	    public virtual void SetEPACommandPayload(string payload)
	    {
			// position is passed by ref and advanced by each call, so reordering any line below
			// shifts every later field.
			int position = 0;
			// Values go through the setters, so a parsed 9 for GATING_GROUP is clamped to 8.
			// Convert.ToByte throws if a parsed number lies outside 0..255, after earlier fields
			// have already been assigned.
			GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_GROUP_MaxParameterSize)); // GATING_GROUP
			GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_NONE_MaxParameterSize)); // GATING_NONE
			GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_MODE_MaxParameterSize)); // GATING_MODE
			GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_CHAIRMAN_MaxParameterSize)); // GATING_CHAIRMAN
			GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_PA_ADAPT_MaxParameterSize)); // GATING_PA_ADAPT
			GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_ADAPT_AMB_MaxParameterSize)); // GATING_ADAPT_AMB
			// Decimal fields are assigned without conversion and go through the setters' clamp and
			// step checks. A value off its 0.5 or 0.1 step is dropped silently and the field keeps
			// its earlier value.
			GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref position, GATING_AMB_LEVEL_MaxParameterSize); // GATING_AMB_LEVEL
			GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref position, GATING_OFF_ATTEN_MaxParameterSize); // GATING_OFF_ATTEN
			GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref position, GATING_GATE_RATIO_MaxParameterSize); // GATING_GATE_RATIO
			GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref position, GATING_HOLD_TIME_MaxParameterSize); // GATING_HOLD_TIME
			GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, GATING_DECAY_RATE_MaxParameterSize)); // GATING_DECAY_RATE
	    }

        /// <summary>
        /// Turning this off silences every setter's PropertyChanged. Turning it back on does not
        /// raise the events that were skipped.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

		#endregion

        #region IsValid private methods

        /// <summary>
        /// Accepts 0..8 inclusive. The setter clamps first, so any value it passes here is already
        /// in range.
        /// </summary>
        protected bool IsValidGATING_GROUP(Byte gating_group)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_group < 0
             || gating_group > 8)
            {
                // the parameter, in this case gating_group, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_group % 1) != 0 && gating_group != 8)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Accepts 0..2. GATING_CHAIRMAN, GATING_PA_ADAPT and GATING_ADAPT_AMB use the same bounds.
        /// </summary>
        protected bool IsValidGATING_NONE(Byte gating_none)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_none < 0
             || gating_none > 2)
            {
                // the parameter, in this case gating_none, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_none % 1) != 0 && gating_none != 2)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Accepts 1..3 and rejects 0, which is why the setter lifts values below 1 to 1 first.
        /// </summary>
        protected bool IsValidGATING_MODE(Byte gating_mode)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_mode < 1
             || gating_mode > 3)
            {
                // the parameter, in this case gating_mode, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_mode - 1) % 1 != 0 && gating_mode != 3)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        protected bool IsValidGATING_CHAIRMAN(Byte gating_chairman)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_chairman < 0
             || gating_chairman > 2)
            {
                // the parameter, in this case gating_chairman, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_chairman % 1) != 0 && gating_chairman != 2)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        protected bool IsValidGATING_PA_ADAPT(Byte gating_pa_adapt)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_pa_adapt < 0
             || gating_pa_adapt > 2)
            {
                // the parameter, in this case gating_pa_adapt, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_pa_adapt % 1) != 0 && gating_pa_adapt != 2)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        protected bool IsValidGATING_ADAPT_AMB(Byte gating_adapt_amb)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_adapt_amb < 0
             || gating_adapt_amb > 2)
            {
                // the parameter, in this case gating_adapt_amb, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_adapt_amb % 1) != 0 && gating_adapt_amb != 2)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Scales by 1000 and converts to Int64, so the range and the 0.5 step are checked on whole
        /// numbers: -80.0 to 0.0 becomes -80000 to 0, and the step becomes 500. Convert.ToInt64
        /// rounds to the nearest integer, so differences below 0.0005 vanish; for example, -30.0004
        /// gives -30000 and passes. Negative remainders such as -200 are nonzero and fail just as
        /// positive ones do.
        /// </summary>
        protected bool IsValidGATING_AMB_LEVEL(decimal gating_amb_level)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (Convert.ToInt64(gating_amb_level * 1000) < -80000L
             || Convert.ToInt64(gating_amb_level * 1000) > 0L)
            {
                // the parameter, in this case gating_amb_level, is outside the specified range for this device
                isValid = false;
            }
            else if (Convert.ToInt64(gating_amb_level * 1000) % 500L != 0 && gating_amb_level != 0.000M)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// The range is 0..60000 thousandths in steps of 500, that is 0.0 to 60.0 in 0.5 steps.
        /// 60.0 is also named as an allowed endpoint.
        /// </summary>
        protected bool IsValidGATING_OFF_ATTEN(decimal gating_off_atten)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (Convert.ToInt64(gating_off_atten * 1000) < 0L
             || Convert.ToInt64(gating_off_atten * 1000) > 60000L)
            {
                // the parameter, in this case gating_off_atten, is outside the specified range for this device
                isValid = false;
            }
            else if (Convert.ToInt64(gating_off_atten * 1000) % 500L != 0 && gating_off_atten != 60.000M)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// The range is 0..50000 thousandths in steps of 500. For example, 50.0 gives 50000 and
        /// passes, while 0.3 gives 300 and fails.
        /// </summary>
        protected bool IsValidGATING_GATE_RATIO(decimal gating_gate_ratio)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (Convert.ToInt64(gating_gate_ratio * 1000) < 0L
             || Convert.ToInt64(gating_gate_ratio * 1000) > 50000L)
            {
                // the parameter, in this case gating_gate_ratio, is outside the specified range for this device
                isValid = false;
            }
            else if (Convert.ToInt64(gating_gate_ratio * 1000) % 500L != 0 && gating_gate_ratio != 50.000M)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// The range is 100..8000 thousandths in steps of 100. For example, 8.0 gives 8000 and
        /// passes, while 0.15 gives 150, leaves a remainder of 50 and fails.
        /// </summary>
        protected bool IsValidGATING_HOLD_TIME(decimal gating_hold_time)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (Convert.ToInt64(gating_hold_time * 1000) < 100L
             || Convert.ToInt64(gating_hold_time * 1000) > 8000L)
            {
                // the parameter, in this case gating_hold_time, is outside the specified range for this device
                isValid = false;
            }
            else if (Convert.ToInt64(gating_hold_time * 1000) % 100L != 0 && gating_hold_time != 8.000M)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Same 1..3 bounds as GATING_MODE.
        /// </summary>
        protected bool IsValidGATING_DECAY_RATE(Byte gating_decay_rate)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_decay_rate < 1
             || gating_decay_rate > 3)
            {
                // the parameter, in this case gating_decay_rate, is outside the specified range for this device
                isValid = false;
            }
            else if ((gating_decay_rate - 1) % 1 != 0 && gating_decay_rate != 3)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Only an empty, non-null string passes, and any length above 0 fails. So GATING_STATUS
        /// can hold only "" when it is set through its setter.
        /// </summary>
        protected bool IsValidGATING_STATUS(String gating_status)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (gating_status == null || gating_status.Length < 0 || gating_status.Length > 0)
            {
                isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Every UInt32 from 0 up to 4294967040 passes, and anything above that cap fails.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (id < 0
             || id > 4294967040)
            {
                // the parameter, in this case id, is outside the specified range for this device
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                // increment size is not what was specified
               isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Null fails, and lengths 0 through 255 pass, counted in UTF-16 code units as
        /// String.Length counts them.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        

        /// <summary>
        /// Same null and 0..255 length rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            Boolean isValid = true; // initialize the isValid flag

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tests _SendNotification again, on top of the setters' own check, and raises nothing when
        /// no handler is attached. The event carries the property name passed by each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
