/*
 * Holds one block of serial-port settings (baud rate, data bits, stop bits, parity, flow control,
 * echo and enable) plus an ID and two free-text strings, and converts them to and from
 * comma-separated EPA text. All values live in one private struct. Every write goes through a
 * property setter that clamps the value into range, checks it with the matching IsValid method,
 * stores it only if that check passes, and raises PropertyChanged while notification is on.
 * Defaults, copying and payload decoding all reuse those setters, so the same limits apply on
 * every path. Payload encoding and decoding walk the seven serial fields in parameter-number order
 * 1 to 7, and the two methods must keep that same order.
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
    public class CTIMP018GPIO_ExpSERIAL_PORT : INotifyPropertyChanged
    {
        /// <summary>
        /// All object state sits in this one value-type field: the properties read and write its
        /// members, and Equals compares them member by member. The layout attributes ask for
        /// sequential field order with 1-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_ExpSERIAL_PORT
        {
            public uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
            public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
            public decimal TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
            public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
            public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
            public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
            public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        };
        private STIMP018GPIO_ExpSERIAL_PORT _TIMP018GPIO_ExpSERIAL_PORT;

     
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates change notification in two places, each setter and OnPropertyChanged; it starts
        /// true and is switched only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings start as empty rather than null, then SetDefaultValues pushes every default
        /// through its setter. Because SetDefaultValues is virtual, an override in a derived class
        /// runs here before that class's own constructor body.
        /// </summary>
        public CTIMP018GPIO_ExpSERIAL_PORT()
        {
            _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel = String.Empty;
            _TIMP018GPIO_ExpSERIAL_PORT.RmrType = String.Empty;
            SetDefaultValues();
        } 
        /// <summary>
        /// Runs the default constructor first, so the object is fully defaulted, and then copies
        /// the source over it. The argument must not be null, because SetValues reads its
        /// properties directly.
        /// </summary>
        public CTIMP018GPIO_ExpSERIAL_PORT(CTIMP018GPIO_ExpSERIAL_PORT timp018gpio_expserial_port)
            : this()
        {
 			SetValues(timp018gpio_expserial_port);
        }

        ~CTIMP018GPIO_ExpSERIAL_PORT()
        {
       }


        #region TIMP018GPIO_ExpSERIAL_PORT Constants

        /// <summary>
        /// Each serial field has three constants. ParameterNumber is its position 1 to 7, used in
        /// config lines, macro lookup and payload order. MaxParameterSize is its width in the
        /// command payload and counts toward GetEPAPayloadLength. The third is a PropertyID.
        /// </summary>
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID { get { return 2610; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID { get { return 2611; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID { get { return 2612; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID { get { return 2613; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 2614; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID { get { return 2615; } }
		
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize { get { return 3; } } 
        public static uint TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID { get { return 2616; } }
		
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so they add nothing to the
        /// payload length, and none of them appears in the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } } 
        public static uint ID_PropertyID { get { return 5480; } }
		
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } } 
        public static uint RmrLabel_PropertyID { get { return 65538; } }
		
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } } 
        public static uint RmrType_PropertyID { get { return 65539; } }
		
        #endregion

        #region TIMP018GPIO_ExpSERIAL_PORT Properties

        public UInt32 TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; 
            }
            // Nothing runs when the value equals the stored one, but the notification at the end
            // still fires whenever _SendNotification is true.
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE ) 
                {
                    UInt32 temp_Data = value;
                    
                    // Clamping comes before validation. For example, 200000 becomes 115200 and
                    // 4800 becomes 9600; both then pass IsValid and are stored.
                    if( temp_Data > 115200 ) temp_Data = 115200;
                    if( temp_Data < 9600 ) temp_Data = 9600;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE"); }
            }                
        } 
 		
        public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS ) 
                {
                    Byte temp_Data = value;
                    
                    // The clamp range 8 to 10 matches the validity check, so a clamped value is
                    // always accepted: 13 is stored as 10 and 5 as 8.
                    if( temp_Data > 10 ) temp_Data = 10;
                    if( temp_Data < 8 ) temp_Data = 8;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS"); }
            }                
        } 
 		
        public decimal TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS ) 
                {
                    decimal temp_Data = value;
                    
                    // Clamping keeps the value in 0 to 2, but validation also demands a multiple
                    // of 0.5. For example, 1.2 is in range yet fails (1200 % 500 = 200), so the
                    // old value stays and no error is raised, while 1.5 gives 1500 % 500 = 0 and
                    // is stored.
                    if( temp_Data > 2.000m ) temp_Data = 2.000m;
                    if( temp_Data < 0.000m ) temp_Data = 0.000m;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS"); }
            }                
        } 
 		
        public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY ) 
                {
                    Byte temp_Data = value;
                    
                    // Any byte above 1 is pulled down to 1, so 7 is stored as 1. The field
                    // therefore only ever holds 0 or 1.
                    if( temp_Data > 1 ) temp_Data = 1;
                    if( temp_Data < 0 ) temp_Data = 0;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY"); }
            }                
        } 
 		
        public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL ) 
                {
                    Byte temp_Data = value;
                    
                    // Same 0-or-1 clamp as parity: 3 is stored as 1.
                    if( temp_Data > 1 ) temp_Data = 1;
                    if( temp_Data < 0 ) temp_Data = 0;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL"); }
            }                
        } 
 		
        public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO ) 
                {
                    Byte temp_Data = value;
                    
                    // Same 0-or-1 clamp: any nonzero byte above 1 ends as 1.
                    if( temp_Data > 1 ) temp_Data = 1;
                    if( temp_Data < 0 ) temp_Data = 0;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO"); }
            }                
        } 
 		
        public Byte TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE ) 
                {
                    Byte temp_Data = value;
                    
                    // Same 0-or-1 clamp. SetDefaultValues starts this field at 0, and config
                    // output includes this field alongside the baud rate.
                    if( temp_Data > 1 ) temp_Data = 1;
                    if( temp_Data < 0 ) temp_Data = 0;
                    
                    if ( IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE"); }
            }                
        } 
 		
        public uint ID 
        { 
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.ID; 
            }
            set
            {
                if( value != _TIMP018GPIO_ExpSERIAL_PORT.ID ) 
                {
                    uint temp_Data = value;
                    
                    // Any ID above 4294967040 is pulled down to it, so uint.MaxValue is stored as
                    // 4294967040.
                    if( temp_Data > 4294967040 ) temp_Data = 4294967040;
                    if( temp_Data < 0 ) temp_Data = 0;
                    
                    if ( IsValidID( temp_Data ) ) 
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.ID = temp_Data; 
                    }


                }
                if( _SendNotification ) { OnPropertyChanged("ID"); }
            }                
        } 
 		
        public String RmrLabel
        {
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel;
            }
            set
            {
                if ( value != _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel ) 
                {
                    String temp_Data = value;

                    // A null string fails validation and leaves the previous string in place. A
                    // string longer than 255 characters is rejected whole, not truncated.
                    if ( IsValidRmrLabel( temp_Data ) )
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel = temp_Data;
                    }

                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }
		
        public String RmrType
        {
            get
            {
                return _TIMP018GPIO_ExpSERIAL_PORT.RmrType;
            }
            set
            {
                if ( value != _TIMP018GPIO_ExpSERIAL_PORT.RmrType ) 
                {
                    String temp_Data = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the old value,
                    // and an empty string is accepted.
                    if ( IsValidRmrType( temp_Data ) )
                    {
                        _TIMP018GPIO_ExpSERIAL_PORT.RmrType = temp_Data;
                    }

                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }
		
        #endregion


        #region CTIMP018GPIO_ExpSERIAL_PORT Flatten Functions
        /// <summary>
        /// The defaults are 57600 baud, 8 data bits, 1.0 stop bit, and 0 or empty for the rest.
        /// Each lies inside its range and passes its check, so every default is stored. Because
        /// assignment goes through the properties, each one raises PropertyChanged if notifications
        /// are on and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1.0m;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
 		}

        /// <summary>
        /// Copies through the public setters, not the struct, so every value is clamped and
        /// validated again and one notification fires per property. The unknown-node and
        /// unknown-attribute lists are not copied.
        /// </summary>
        public void SetValues(CTIMP018GPIO_ExpSERIAL_PORT timp018gpio_expserial_port)
        {
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp018gpio_expserial_port.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
            ID = timp018gpio_expserial_port.ID;
            RmrLabel = timp018gpio_expserial_port.RmrLabel;
            RmrType = timp018gpio_expserial_port.RmrType;
 		}

        
        /// <summary>
        /// Compares the backing fields directly; the strings use string ==, which compares
        /// characters. A null argument or any other type fails the is test and gives false. The
        /// unknown-node and unknown-attribute lists take no part in the comparison.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP018GPIO_ExpSERIAL_PORT)
            {
                CTIMP018GPIO_ExpSERIAL_PORT tempCTIMP018GPIO_ExpSERIAL_PORT = (CTIMP018GPIO_ExpSERIAL_PORT)other;
                return _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO && _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE && _TIMP018GPIO_ExpSERIAL_PORT.ID == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.ID && _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.RmrLabel && _TIMP018GPIO_ExpSERIAL_PORT.RmrType == tempCTIMP018GPIO_ExpSERIAL_PORT._TIMP018GPIO_ExpSERIAL_PORT.RmrType;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO ) || 
            IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE( _TIMP018GPIO_ExpSERIAL_PORT.TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE ) || 
            IsValidID( _TIMP018GPIO_ExpSERIAL_PORT.ID ) || 
            IsValidRmrLabel( _TIMP018GPIO_ExpSERIAL_PORT.RmrLabel ) || 
            IsValidRmrType( _TIMP018GPIO_ExpSERIAL_PORT.RmrType );
        }


        #endregion

        #region CTIMP018GPIO_ExpSERIAL_PORT EPA Functions

        /// <summary>
        /// Builds the default prefix "2,{ID}," and delegates. For example, with ID 5, baud 57600
        /// and enable 1, the text appended is "2,5,2,1,57600\r\n2,5,2,7,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            const UInt16 subBlockNumber = 2; 
            String configBeginning = String.Format("{0},{1},", subBlockNumber, ID);
            GetEPAConfigString(configBeginning, ref configString);
		}
        /// <summary>
        /// Appends to configString rather than replacing it, so a caller can collect several blocks
        /// in one string. Only parameters 1 (baud rate) and 7 (enable) are written, each on its own
        /// CRLF-terminated line of the form prefix, sub-block 2, parameter number, value.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            const UInt16 subBlockNumber = 2; 
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, (ushort)(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber), TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);

            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber, (ushort)(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber), TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
		}

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. With ID 5 the result is "2,5",
        /// with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            const UInt16 subBlockNumber = 2; 
            configString = String.Format("{0},{1}", subBlockNumber, ID);
        }

        /// <summary>
        /// macrostring is cleared first, so any combination other than sub-block 2 with parameter 1
        /// or 7 returns an empty string. For example, prefix "M", sub-block 2, parameter 1 and baud
        /// 57600 give "M,57600".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            String parameters = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch ( subBlockNumber )
            {
                case 2:
                    switch( parameterNumber )
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE );
                            break;  
                        case 7:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE );
                            break;  
                    }
                    break;  
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the seven serial fields and ID: 8+3+4+3+3+3+3+0 = 27,
        /// returned as the text "27" and replacing any earlier value.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            uint payloadlength = 0;
            payloadlength = TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize + TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Appends the seven serial fields in parameter order 1 to 7. Each call passes the value,
        /// its MaxParameterSize width and the character count of its ToString; for 57600 that is
        /// width 8 and length 5. ID and the two strings are not included, and SetEPACommandPayload
        /// must read the fields back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
        }

        /// <summary>
        /// substringStart is passed by ref to every read, so each field is taken from where the
        /// previous one left off. Changing the order or any MaxParameterSize here without the same
        /// change in GetEPACommandPayload shifts every later field. Each decoded number goes
        /// through its setter, so a baud value of 0 is stored as 9600 and a stop-bits value of 1.2
        /// is dropped.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 substringStart = 0;
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = System.Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
            TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substringStart, TIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Setting this to false silences both the setters and OnPropertyChanged until it is set
        /// back to true.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        
        #endregion
        
        #region Internal Validity Check Functions

        /// <summary>
        /// Accepts 9600 to 115200 inclusive, so 9599 and 115201 fail. The setter's clamp uses the
        /// same bounds.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(uint timp018gpio_expserial_port_serial_port_baud_rate )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_baud_rate < 9600 || timp018gpio_expserial_port_serial_port_baud_rate > 115200 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_baud_rate - 9600) % 1 != 0 && timp018gpio_expserial_port_serial_port_baud_rate != 115200 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Accepts 8 to 10 inclusive, the same bounds the setter clamps to.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(Byte timp018gpio_expserial_port_serial_port_data_bits )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_data_bits < 8 || timp018gpio_expserial_port_serial_port_data_bits > 10 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_data_bits - 8) % 1 != 0 && timp018gpio_expserial_port_serial_port_data_bits != 10 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Decimal values are scaled by 1000 and converted to Int64 so the range and step tests run
        /// on integers. The range is 0 to 2000, that is 0 to 2.0.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp018gpio_expserial_port_serial_port_stop_bits )
        {
            Boolean validity = true;
            if ( Convert.ToInt64(timp018gpio_expserial_port_serial_port_stop_bits*(1000.0m)) < Convert.ToInt64(0.0m*(1000.0m)) || Convert.ToInt64(timp018gpio_expserial_port_serial_port_stop_bits*(1000.0m)) > Convert.ToInt64(2.0000m*(1000.0m)) )
            {
                validity = false;
            }
            else if ( Convert.ToInt64(timp018gpio_expserial_port_serial_port_stop_bits*(1000.0m)) % Convert.ToInt64(0.5000m*(1000.0m)) != 0 && timp018gpio_expserial_port_serial_port_stop_bits != 2 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Accepts only 0 and 1, the same set the parity setter clamps into.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(Byte timp018gpio_expserial_port_serial_port_parity )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_parity < 0 || timp018gpio_expserial_port_serial_port_parity > 1 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_parity - 0) % 1 != 0 && timp018gpio_expserial_port_serial_port_parity != 1 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Accepts only 0 and 1, matching the flow-control clamp.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(Byte timp018gpio_expserial_port_serial_port_flow_control )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_flow_control < 0 || timp018gpio_expserial_port_serial_port_flow_control > 1 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_flow_control - 0) % 1 != 0 && timp018gpio_expserial_port_serial_port_flow_control != 1 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Accepts only 0 and 1, matching the echo clamp.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(Byte timp018gpio_expserial_port_serial_port_echo )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_echo < 0 || timp018gpio_expserial_port_serial_port_echo > 1 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_echo - 0) % 1 != 0 && timp018gpio_expserial_port_serial_port_echo != 1 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Accepts only 0 and 1, matching the enable clamp.
        /// </summary>
        protected Boolean IsValidTIMP018GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(Byte timp018gpio_expserial_port_serial_port_enable )
        {
            Boolean validity = true;
            if ( timp018gpio_expserial_port_serial_port_enable < 0 || timp018gpio_expserial_port_serial_port_enable > 1 )
            {
                validity = false;
            }
            else if ((timp018gpio_expserial_port_serial_port_enable - 0) % 1 != 0 && timp018gpio_expserial_port_serial_port_enable != 1 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// The upper bound 4294967040 matches the ID setter's clamp, so any clamped ID passes.
        /// </summary>
        protected Boolean IsValidID(uint id )
        {
            Boolean validity = true;
            if ( id < 0 || id > 4294967040 )
            {
                validity = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040 )
            {
                validity = false;
            }
            return validity;
        }
            
        /// <summary>
        /// Rejects null and anything over 255 characters. An empty string passes, which is what the
        /// constructor and SetDefaultValues store.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel )
        {
            Boolean validity = true;
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                validity = false;
            }
            return validity;
        }
            
        protected Boolean IsValidRmrType(String rmrtype )
        {
            Boolean validity = true;
            // Same limits as RmrLabel: non-null, 0 to 255 characters.
            if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                validity = false;
            }
            return validity;
        }
            
        #endregion

        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Raised by the setters with the property name as a string literal, so renaming a property
        /// also needs its literal updated.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again here, so a derived class calling this method directly
            // is also silenced while notifications are off.
            if ( PropertyChanged != null && _SendNotification ) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }

        #endregion
    }
}
