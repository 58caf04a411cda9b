/*
 * Holds the line graphic-EQ settings of one output (an enable byte, ten decimal gains, an ID and
 * two label strings) in one private struct. Each value is exposed through a property whose setter
 * clamps it to a range, checks it, stores it and raises PropertyChanged. Static properties give
 * each field a parameter number, a maximum encoded size and a property ID. The EPA methods use
 * these to write config lines, macro strings, a payload length and a packed payload, and
 * SetEPACommandPayload reads that payload back in the same field order. Construction sets defaults
 * through the same setters, and SetSendNotification turns change events off or on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    ///<summary>This class defines the Line/GRAPHIC EQ Output Parameters Subobject object. Inherits INotifyPropertyChanged.</summary>
    public class CTIMP017Output_LineGRAPHICEQ : INotifyPropertyChanged
    {
        #region Internal data structure

        /// <summary>
        /// Sequential layout with Pack = 1 places the fields in declaration order with no padding
        /// between them. CharSet.Auto governs how the two string fields would be marshalled if the
        /// struct were ever passed to native code. Inside this class the struct is only read and
        /// written through the properties below.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP017Output_LineGRAPHICEQ
        {   
             /// <summary>
             /// The enable setting, kept as a byte and clamped by its setter to 0..2.
             /// </summary>
             public byte TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;    
             /// <summary>
             /// The first of ten gain values, each a decimal clamped by its setter to
             /// -12.000..12.000. Decimal keeps the scale it was given, so 0.0M and 12.000M print
             /// with one and three decimal places respectively.
             /// </summary>
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;    
             public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;    
             /// <summary>
             /// Numeric identifier, clamped by its setter to at most 0xffffff00. It is written into
             /// the prefix of config and group strings but is not part of the packed payload.
             /// </summary>
             public uint ID;    
             /// <summary>
             /// Free-text label, limited to 255 characters by IsValidRmrLabel. It is compared in
             /// Equals but written by none of the EPA methods.
             /// </summary>
             public string RmrLabel;    
             public string RmrType;
        }

        #endregion
        
        #region Private members
        
        /// <summary>
        /// The single copy of all values. It is a field, not a property, so member assignments such
        /// as _TIMP017Output_LineGRAPHICEQ.ID = x change it in place; through a property they would
        /// act on a returned copy and not compile.
        /// </summary>
        private STIMP017Output_LineGRAPHICEQ _TIMP017Output_LineGRAPHICEQ;
        
        protected List<XElement> _UnknownNodes    = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion

        #region Protected member
        
        /// <summary>
        /// Gates change events: every setter reads it, and OnPropertyChanged checks it a second
        /// time before raising. It starts true and is changed only through SetSendNotification or
        /// by derived classes.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        ///<summary>The default constructor for CTIMP017Output_LineGRAPHICEQ.</summary>
        public CTIMP017Output_LineGRAPHICEQ()
        {
            // A freshly created struct holds null in its string fields, so both strings get a
            // non-null value here before any setter runs. SetDefaultValues then assigns the same
            // empty string through the setters, which see no change and only raise notifications.
            _TIMP017Output_LineGRAPHICEQ.RmrLabel                            = string.Empty;
            _TIMP017Output_LineGRAPHICEQ.RmrType                             = string.Empty;
            // SetDefaultValues is virtual and is called from the constructor. An override in a
            // derived class therefore runs before that derived class's own constructor body and
            // fields set there.
            SetDefaultValues();
        }
        
        ///<summary>The constructor that sets the object to the value of another CTIMP017Output_LineGRAPHICEQ object.</summary>
        ///<param name="timp017output_linegraphiceq">The CTIMP017Output_LineGRAPHICEQ object to copy.</param>
        public CTIMP017Output_LineGRAPHICEQ(CTIMP017Output_LineGRAPHICEQ timp017output_linegraphiceq)
            : this()
        {
            // The this() call has already applied defaults. Each value is then copied through the
            // public setters, so the copied values are clamped and validated again and a change
            // notification is raised per property. A null argument throws NullReferenceException
            // on the first read.
            SetValues(timp017output_linegraphiceq);
        }
        
        ~CTIMP017Output_LineGRAPHICEQ()
        {
            
        }
        
        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Exposes the enable byte. Assignments are clamped to 0..2 and then validated, and the
        /// property name is raised as a change event whenever notifications are on.
        /// </summary>
        public byte TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
            }

            set
            {
                // A write that equals the stored value skips clamping and storing. The
                // notification below still fires in that case, so listeners can receive an event
                // when nothing changed.
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
                {
                    byte coercedValue = value;
                    
                    // Clamps from above. For example, setting 5 gives coercedValue 2, which passes
                    // IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE and is stored as 2.
                    if(coercedValue > 2)
                    {
                        coercedValue = 2;
                    }
                    else if(coercedValue < 0)
                    {
                        coercedValue = 0;
                    }

                    // Only a value that passes the validator is stored. After clamping, any byte
                    // lies within 0..2, so the range test inside the validator does not reject it.
                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = coercedValue;
                    }
                }
                
                // Runs on every set, whether or not the value was stored or changed.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE");
                }
            }
        }

        /// <summary>
        /// First gain. The setter clamps to -12.000..12.000, validates, stores, then notifies under
        /// the name "TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1".
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
            }

            set
            {
                // Decimal comparison is numeric, so writing 1.00M when 1.0M is stored counts as no
                // change and the stored scale stays at one decimal place.
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
                {
                    decimal coercedValue = value;
                    
                    // Out-of-range input is replaced by the bound, not rejected. Setting 15.5M
                    // stores 12.000M, and setting -20M stores -12.000M. The bound literals carry
                    // three decimals, so a clamped value prints as 12.000 or -12.000.
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    // Clamped values always fall inside the validator's -12.000..12.000 range, so
                    // storing follows for them. A fractional value such as 3.5M passes as well:
                    // (int)3.5M is 3 and (3 + 12) % 1 is 0.
                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1");
                }
            }
        }

        /// <summary>
        /// Second gain. It follows the same compare, clamp, validate, store and notify sequence as
        /// gain 1, on its own struct field and under its own change name.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
                {
                    decimal coercedValue = value;
                    
                    // Example: 12.001M exceeds 12.000M and is stored as 12.000M, while exactly
                    // 12.000M is left as it is.
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2");
                }
            }
        }

        /// <summary>
        /// Third gain, with the same clamping to -12.000..12.000 and the same notification rule as
        /// the other gains.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
                {
                    decimal coercedValue = value;
                    
                    // Example: -12.5M is below the lower bound and becomes -12.000M before
                    // validation.
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3");
                }
            }
        }

        /// <summary>
        /// Fourth gain. The setter pattern is identical; only the struct field, the validator and
        /// the change name differ.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4");
                }
            }
        }

        /// <summary>
        /// Fifth gain. Its parameter number is 6, which is why case 6 in GetEPAMacroString returns
        /// this value rather than the sixth gain.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5");
                }
            }
        }

        /// <summary>
        /// Sixth gain, clamped and validated in the same way as the other gains.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6");
                }
            }
        }

        /// <summary>
        /// Seventh gain, clamped and validated in the same way as the other gains.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7");
                }
            }
        }

        /// <summary>
        /// Eighth gain, clamped and validated in the same way as the other gains.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8");
                }
            }
        }

        /// <summary>
        /// Ninth gain, clamped and validated in the same way as the other gains.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9");
                }
            }
        }

        /// <summary>
        /// Tenth gain. Its parameter number is 11, the highest case handled in GetEPAMacroString,
        /// and it is the last field written to and read from the packed payload.
        /// </summary>
        public decimal TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
            }

            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
                {
                    decimal coercedValue = value;
                    
                    if(coercedValue > 12.000M)
                    {
                        coercedValue = 12.000M;
                    }
                    else if(coercedValue < -12.000M)
                    {
                        coercedValue = -12.000M;
                    }

                    if(IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10");
                }
            }
        }


        /// <summary>
        /// Identifier property. Values above 0xffffff00 are clamped to 0xffffff00; for example
        /// 0xffffffff is stored as 0xffffff00. The change event is raised under the name "ID".
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.ID;
            }
            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.ID)
                {
                    uint coercedValue = value;

                    if(coercedValue > 0xffffff00)
                    {
                        coercedValue = 0xffffff00;
                    }
                    else if(coercedValue < 0)
                    {
                        coercedValue = 0;
                    }

                    if(IsValidID(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.ID = coercedValue;
                    }
                
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }
        
        /// <summary>
        /// Label property. There is no clamping. A null value or one longer than 255 characters
        /// fails IsValidRmrLabel and leaves the old value in place, yet the change event is still
        /// raised.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.RmrLabel;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal but separate
                // string instance is treated as no change.
                if(value != _TIMP017Output_LineGRAPHICEQ.RmrLabel)
                {
                    string coercedValue = value;

                    if(IsValidRmrLabel(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.RmrLabel = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Type-label property, with the same rules as RmrLabel: no clamping, and null or more than
        /// 255 characters is not stored while the event still fires.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Output_LineGRAPHICEQ.RmrType;
            }
            set
            {
                if(value != _TIMP017Output_LineGRAPHICEQ.RmrType)
                {
                    string coercedValue = value;

                    if(IsValidRmrType(coercedValue))
                    {   
                        _TIMP017Output_LineGRAPHICEQ.RmrType = coercedValue;
                    }
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        #region Public Static Properties

        /// <summary>
        /// Parameter number of the enable field, used as the second number in each config line and
        /// as the case value in GetEPAMacroString. The gains follow it as 2 through 11.
        /// </summary>
        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Maximum encoded size of the enable field. It is summed by GetEPAPayloadLength and passed
        /// to both payload converters.
        /// </summary>
        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property ID of the enable field. The gains continue the sequence from 480 to 489.
        /// </summary>
        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
        {
            get
            {
                return 479;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Each gain has a maximum size of 6. With the enable size of 3, this gives the payload
        /// length of 63 computed in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
        {
            get
            {
                return 480;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
        {
            get
            {
                return 481;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
        {
            get
            {
                return 482;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
        {
            get
            {
                return 483;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
        {
            get
            {
                return 484;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
        {
            get
            {
                return 485;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
        {
            get
            {
                return 486;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
        {
            get
            {
                return 487;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
        {
            get
            {
                return 488;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
        {
            get
            {
                return 489;
            }
        }

        /// <summary>
        /// ID has parameter number 0 and maximum size 0. It never appears as a numbered config
        /// line, and it adds nothing to the payload length.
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

        /// <summary>
        /// RmrLabel and RmrType likewise have parameter number 0 and size 0, so the EPA methods do
        /// not emit them.
        /// </summary>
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
        #endregion

        #region Public Methods

        ///<summary>Sets the object to its default values.</summary>
        public virtual void SetDefaultValues()
        {
            // Defaults are applied through the setters, not the struct, so each assignment passes
            // clamping and validation and may raise a change event. During construction no handler
            // can yet be attached.
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE                     =0;
            // 0.0M has scale one, so a default gain prints as 0.0, not 0.
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9                     = 0.0M;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10                    = 0.0M;
            // Resets ID to 0; the two assignments after it set both labels back to empty strings.
            ID                                                               = 0;
            RmrLabel                                                         = String.Empty;
            RmrType                                                          = String.Empty;
        }

        ///<summary>Sets the object to the values of another CTIMP017Output_LineGRAPHICEQ object.</summary>
        ///<param name="timp017output_linegraphiceq">The CTIMP017Output_LineGRAPHICEQ object to copy.</param>
        public void SetValues(CTIMP017Output_LineGRAPHICEQ timp017output_linegraphiceq)
        {
            // Copies field by field through the setters in declaration order, so listeners on this
            // object see one event per property. The source object is only read.
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9                      = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10                     = timp017output_linegraphiceq.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
            ID                                                                = timp017output_linegraphiceq.ID;
            RmrLabel                                                          = timp017output_linegraphiceq.RmrLabel;
            RmrType                                                           = timp017output_linegraphiceq.RmrType;
        }

        ///<summary>Overridden.</summary>
        ///<param name="other">The other object to which this object is being compared.</param>
        ///<returns>True if this object is equal to the other object, False if it is not.</returns>
        public override bool Equals(Object other)
        {
            // Compares the private structs of both objects directly, field by field, including the
            // ID and both strings. Decimal equality ignores scale, so gains of 1.0M and 1.000M
            // compare equal. The is test lets instances of derived classes match.
            return other is CTIMP017Output_LineGRAPHICEQ &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9                     == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9                     &&
           _TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10                    == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10                    &&
           _TIMP017Output_LineGRAPHICEQ.ID                                                               == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.ID                                                               &&
           _TIMP017Output_LineGRAPHICEQ.RmrLabel                                                         == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.RmrLabel                                                         &&
           _TIMP017Output_LineGRAPHICEQ.RmrType                                                          == ((CTIMP017Output_LineGRAPHICEQ)other)._TIMP017Output_LineGRAPHICEQ.RmrType;
        }

        ///<summary>Overridden.</summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        ///<summary>Determines if the object is self-consistent.</summary>
        ///<returns>True if the object is valid, false if it is invalid.</returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9) ||
                   IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(_TIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10) ||
                   IsValidID(_TIMP017Output_LineGRAPHICEQ.ID) ||
                   IsValidRmrLabel(_TIMP017Output_LineGRAPHICEQ.RmrLabel) ||
                   IsValidRmrType(_TIMP017Output_LineGRAPHICEQ.RmrType);
        }
        /// <summary>
        /// Builds the prefix from the constant 6 and the ID, then appends the eleven parameter
        /// lines through the overload below. The caller's string is extended, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //build config beginning
            string formatstring = string.Empty;
            // Example: with ID 3 the prefix is "6,3,".
            formatstring = String.Format("{0},{1},", (UInt16)6, ID);

            // The overload appends to configString, so calling this method twice on the same
            // string doubles the lines.
            GetEPAConfigString(formatstring, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per field, enable first and then gains 1 to 10, each in
        /// the form prefix, 6, parameter number, value. ID and the two labels get no line of their
        /// own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            

            // Example with prefix "6,3," and the default enable of 0: the line is "6,3,6,1,0".
            // Gain lines format the decimal with the current culture, so a default gain becomes
            // "6,3,6,2,0.0" where the decimal separator is a period.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6,
                                                        (UInt16)CTIMP017Output_LineGRAPHICEQ.TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber, 
                                                        TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. The result has no trailing
        /// comma; with ID 3 it is "6,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)6, ID);
        }


        /// <summary>
        /// Returns one field's value, chosen by sub-block and parameter number, as prefix and value
        /// separated by a comma. Only sub-block 6 and parameter numbers 1 to 11 produce text.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any unmatched sub-block or parameter number leaves the caller with
            // an empty string.
            macrostring = string.Empty;
            String formatstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // 6 is the same sub-block number written at the start of every config line.
            if(subBlockNumber == 6)
            {
                // The case values match the static *_ParameterNumber properties, so parameter 1 is
                // enable and parameters 2 to 11 are gains 1 to 10.
                switch(parameterNumber)
                {
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
                        break;
                    }
                    // Example: with prefix "P" and gain 1 at 12.000M, the result is "P,12.000".
                    case 2:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
                        break;
                    }
                    case 3:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
                        break;
                    }
                    case 4:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
                        break;
                    }
                    case 5:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
                        break;
                    }
                    case 6:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
                        break;
                    }
                    case 7:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
                        break;
                    }
                    case 8:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
                        break;
                    }
                    case 9:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
                        break;
                    }
                    case 10:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
                        break;
                    }
                    case 11:
                    {
                        macrostring = String.Format("{0},{1}", prefix, TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds up the fixed maximum sizes of the packed fields, not the lengths of the current
        /// values. The result is 3 + 10 × 6 + 0 = 63 and is returned as the text "63".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;

            length  = TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize;
            length += TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize;
            // ID contributes 0 because its maximum size is 0, which matches GetEPACommandPayload
            // writing no ID.
            length += ID_MaxParameterSize;        
            

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends the enable byte and then the ten gains to payload, in parameter-number order,
        /// through C1Packet.ConvertNumberToString. The order and sizes must stay in step with
        /// SetEPACommandPayload, which reads the fields back in the same sequence.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The arguments are the value, its maximum size and the length of its default text
            // form. For 0 that length is 1, for 0.0M it is 3, and for -12.000M it is 7.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Reads the enable byte and the ten gains back from a packed string in the order
        /// GetEPACommandPayload writes them. ID and the labels are left unchanged. Each value goes
        /// through its setter, so it is clamped and may raise a change event.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor shared by all eleven reads. It is passed by ref so the helper can
            // move it on, and each read starts where the previous one stopped.
            int readindex = 0;
            // Convert.ToByte rounds a fractional number and throws OverflowException outside
            // 0..255. A value of, say, 7 converts and is then clamped to 2 by the setter.
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE                     = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
            // A decoded gain outside the range is clamped by the setter; for example, 20 becomes
            // 12.000M.
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9                     = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize);
            TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10                    = C1Packet.ConvertStringToNumber(payload, ref readindex, 
                TIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize);
        }

        /// <summary>
        /// Turning this off silences both the setter checks and OnPropertyChanged. Turning it back
        /// on raises no events for changes made in between. Calling it with no argument turns
        /// notifications on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        #endregion

        #region Protected Methods

        

        /// <summary>
        /// Enable values within 0..2 pass the range test; the second branch applies only to the top
        /// value 2.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(byte timp017output_linegraphiceq_graphiceq_enable)
        {
             bool isValid = true;

            // A byte cannot be negative, so only values above 2, such as 3, fail this test.
            if(timp017output_linegraphiceq_graphiceq_enable < 0 || timp017output_linegraphiceq_graphiceq_enable > 2)
            {
                isValid = false;
            }
            else if(timp017output_linegraphiceq_graphiceq_enable % 1 != 0 &&
                    timp017output_linegraphiceq_graphiceq_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any gain from -12.000M to 12.000M inclusive. The bounds are compared as
        /// decimals, so 12.000M and 12M both pass while 12.0001M fails.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(decimal timp017output_linegraphiceq_graphiceq_gain_1)
        {
             bool isValid = true;

            // The first rejection path: for example, -12.01M is below the lower bound and returns
            // false.
            if(timp017output_linegraphiceq_graphiceq_gain_1 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_1 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_1 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_1 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 2.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(decimal timp017output_linegraphiceq_graphiceq_gain_2)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_2 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_2 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_2 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_2 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 3.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(decimal timp017output_linegraphiceq_graphiceq_gain_3)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_3 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_3 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_3 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_3 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 4.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(decimal timp017output_linegraphiceq_graphiceq_gain_4)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_4 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_4 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_4 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_4 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 5.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(decimal timp017output_linegraphiceq_graphiceq_gain_5)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_5 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_5 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_5 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_5 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 6.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(decimal timp017output_linegraphiceq_graphiceq_gain_6)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_6 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_6 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_6 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_6 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 7.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(decimal timp017output_linegraphiceq_graphiceq_gain_7)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_7 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_7 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_7 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_7 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 8.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(decimal timp017output_linegraphiceq_graphiceq_gain_8)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_8 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_8 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_8 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_8 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 9.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(decimal timp017output_linegraphiceq_graphiceq_gain_9)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_9 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_9 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_9 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_9 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same range rule as gain 1, applied to gain 10.
        /// </summary>
        protected bool IsValidTIMP017Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(decimal timp017output_linegraphiceq_graphiceq_gain_10)
        {
             bool isValid = true;

            if(timp017output_linegraphiceq_graphiceq_gain_10 < -12.000M || timp017output_linegraphiceq_graphiceq_gain_10 > 12.000M)
            { 
                isValid = false;
            }
            else if(((int)timp017output_linegraphiceq_graphiceq_gain_10 - -12) % 1 != 0 && (int)timp017output_linegraphiceq_graphiceq_gain_10 != 12.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Passes IDs from 0 up to 0xffffff00. The ID setter clamps before calling this, so values
        /// reaching it from the setter always pass.
        /// </summary>
        protected bool IsValidID(uint id)
        {
             bool isValid = true;

            if(id < 0 || id > 0xffffff00)
            {
                isValid = false;
            }
            else if(id % 1 != 0 && id != 0xffffff00)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
             bool isValid = true;

            // The null test comes first, so Length is never read on a null reference and no
            // exception is thrown.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
             bool isValid = true;

            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
#endregion

#region Public Events

        /// <summary>
        /// Raised with the property's name for each setter call while notifications are on,
        /// including calls that do not change the value.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this. Derived classes can override it to add behaviour around raising
        /// the event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // A null check avoids calling an event with no handlers. _SendNotification is tested
            // again here, so a derived class that calls this directly still respects
            // SetSendNotification.
            if(PropertyChanged != null && _SendNotification)
            {PropertyChanged(this, new PropertyChangedEventArgs(name));}
        }
        #endregion
    }
}
