/*
 * Stores the settings of one serial port (baud rate, data bits, stop bits, parity, flow control,
 * echo and enable) plus an ID and two label strings in a private struct that every property reads
 * and writes. Each property setter clamps the incoming value into its range, runs the matching
 * IsValid check, stores only values that pass, and then raises PropertyChanged unless
 * notifications were turned off with SetSendNotification. GetEPACommandPayload writes the seven
 * serial fields as fixed-width text, SetEPACommandPayload reads them back in the same order, and
 * GetEPAPayloadLength adds up the static MaxParameterSize widths. GetEPAConfigString and
 * GetEPAMacroString emit only baud rate and enable, addressed as sub-block 2 with parameter
 * numbers 1 and 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

 namespace EPATimpProtocol_V8
{
	public class CTIMP014GPIO_ExpSERIAL_PORT : INotifyPropertyChanged
	{
		#region constructors
		/// <summary>
		/// Create an instance of CTIMP014GPIO_ExpSERIAL_PORT
		/// </summary>
		public CTIMP014GPIO_ExpSERIAL_PORT()
		{
		
			
			// The struct's string fields start out null, so they are set to empty here before any
			// setter compares against them; RmrLabel and RmrType therefore never hold null after
			// construction.
			_TIMP014GPIO_ExpSERIAL_PORT.RmrLabel = string.Empty;
			_TIMP014GPIO_ExpSERIAL_PORT.RmrType = string.Empty;
			// Defaults go through the public setters, so they are clamped and validated like any
			// other value. Notifications fire here too, but PropertyChanged has no subscribers yet
			// during construction, so nothing is raised.
			SetDefaultValues();

			
		} //CTIMP014GPIO_ExpSERIAL_PORT()
		
		/// <summary>
		/// Create an instance of CTIMP014GPIO_ExpSERIAL_PORT and intialize with a CTIMP014GPIO_ExpSERIAL_PORT instance
		/// </summary>
		/// <param name="timp014gpio_expserial_port"> Instance of CTIMP014GPIO_ExpSERIAL_PORT to use initialize with</param>
		public CTIMP014GPIO_ExpSERIAL_PORT(CTIMP014GPIO_ExpSERIAL_PORT timp014gpio_expserial_port)
			: this()
		{
		
			// Runs after this() has applied the defaults, so every field is overwritten with the
			// source's value through the setters. A null argument fails on the first property read
			// inside SetValues.
			SetValues(timp014gpio_expserial_port);
				
		} //CTIMP014GPIO_ExpSERIAL_PORT
		
		/// <summary>
		/// Destructor for CTIMP014GPIO_ExpSERIAL_PORT
		/// </summary>
		~CTIMP014GPIO_ExpSERIAL_PORT()
		{
		}
		#endregion constructors

		#region public properties
		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
		/// </summary>
		public uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
		{
			// Returns the stored struct value directly; no clamping happens on read.
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;

			}
			// Setter pattern shared by every property: an equal value skips the body, otherwise
			// the value is clamped, then validated, and stored only if valid. A rejected value
			// leaves the old one in place with no error. The notification below runs even when
			// nothing changed or the value was rejected.
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
				{
		
					uint DesiredValue = value;

					// The upper clamp runs first, then the lower one. For example, 200000 becomes
					// 115200 and 300 becomes 9600, so an out-of-range baud rate is pulled to the
					// nearest bound rather than refused.
					if(DesiredValue>115200)
					{
						DesiredValue=115200;
					}
					if(DesiredValue<9600)
					{
						DesiredValue=9600;
					}
					// After clamping, the value is always within the 9600 to 115200 range that the
					// check accepts, so any whole number is stored.
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = DesiredValue;
					}
				}

				// Raised outside the change test, so listeners are told about the property even if
				// the assignment was ignored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
		/// </summary>
		public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
				{
		
					byte DesiredValue = value;

					// Clamps to 8..10: 7 becomes 8 and 12 becomes 10.
					if(DesiredValue>10)
					{
						DesiredValue=10;
					}
					if(DesiredValue<8)
					{
						DesiredValue=8;
					}
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
		/// </summary>
		public decimal TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;

			}
			set
			{
				// Stop bits are decimal, so the comparison and clamping keep fractional values
				// such as 1.5 intact.
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
				{
		
					decimal DesiredValue = value;

					// Clamping only bounds the value to 0..2; the half-step rule is left to the
					// validity check below.
					if(DesiredValue>2.000M)
					{
						DesiredValue=2.000M;
					}
					if(DesiredValue<0.000M)
					{
						DesiredValue=0.000M;
					}
					// Unlike the integer fields, this check can reject a clamped value: 1.25 stays
					// in range but fails the half-step rule, so the old stop-bit value is kept.
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
		/// </summary>
		public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
				{
		
					byte DesiredValue = value;

					// A byte cannot drop below zero, so only this upper clamp changes anything: 5
					// becomes 1, leaving 0 or 1 to store.
					if(DesiredValue>1)
					{
						DesiredValue=1;
					}
					if(DesiredValue<0)
					{
						DesiredValue=0;
					}
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
		/// </summary>
		public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
				{
		
					byte DesiredValue = value;

					// Same 0 or 1 clamp as parity: any value above 1 is stored as 1.
					if(DesiredValue>1)
					{
						DesiredValue=1;
					}
					if(DesiredValue<0)
					{
						DesiredValue=0;
					}
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
		/// </summary>
		public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
				{
		
					byte DesiredValue = value;

					// Same 0 or 1 clamp as parity: any value above 1 is stored as 1.
					if(DesiredValue>1)
					{
						DesiredValue=1;
					}
					if(DesiredValue<0)
					{
						DesiredValue=0;
					}
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO");
				}
					
					
			}	
		}

		/// <summary>
		/// Property that provides access to TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
		/// </summary>
		public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
				{
		
					byte DesiredValue = value;

					// Same 0 or 1 clamp as parity: any value above 1 is stored as 1.
					if(DesiredValue>1)
					{
						DesiredValue=1;
					}
					if(DesiredValue<0)
					{
						DesiredValue=0;
					}
					if(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");
				}
					
					
			}	
		}

		/// <summary>
		/// ID follows the same clamp, validate and notify pattern, but it is not part of the
		/// command payload; it appears only in the config-string prefix and the group config
		/// string.
		/// </summary>
		public uint ID
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.ID;

			}
			set
			{
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.ID)
				{
		
					uint DesiredValue = value;

					// Values above 4294967040 are clamped down to it; everything from 0 up to that
					// bound is accepted.
					if(DesiredValue>4294967040)
					{
						DesiredValue=4294967040;
					}
					if(DesiredValue<0)
					{
						DesiredValue=0;
					}
					if(IsValidID(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.ID = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
					
					
			}	
		}
		/// <summary>
		/// Label string with no clamping step; IsValidRmrLabel alone decides whether the value is
		/// stored.
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.RmrLabel;

			}
			set
			{
				// Uses string value equality, so assigning an equal string skips the store but
				// still notifies.
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.RmrLabel)
				{
		
					string DesiredValue = value;

					// A null value or one longer than 255 characters is rejected here, and the
					// previous label stays.
					if(IsValidRmrLabel(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.RmrLabel = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
					
					
			}	
		}
		public string RmrType
		{
			get 
			{ 
			
					return _TIMP014GPIO_ExpSERIAL_PORT.RmrType;

			}
			set
			{
				// Same rule as RmrLabel: a null value or one longer than 255 characters is ignored
				// and the old type string is kept.
				if(value != _TIMP014GPIO_ExpSERIAL_PORT.RmrType)
				{
		
					string DesiredValue = value;

					if(IsValidRmrType(DesiredValue))
					{
						_TIMP014GPIO_ExpSERIAL_PORT.RmrType = DesiredValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
					
					
			}	
		}
	
		#endregion public properties


		#region public methods

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 give the wire order of the serial fields.
                // GetEPAConfigString and GetEPAMacroString use the literals 1 and 7 rather than
                // reading these properties, so renumbering here requires changing those literals
                // as well.
                return 1;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize
        {
            get
            {
                // MaxParameterSize is the text width each field takes in the command payload; the
                // seven widths 8, 3, 4, 3, 3, 3, 3 add up to the 27 that GetEPAPayloadLength
                // reports.
                return 8;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID
        {
            get
            {
                // The serial fields' PropertyIDs run consecutively from 2570 to 2576 in
                // parameter-number order.
                return 2570;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID
        {
            get
            {
                return 2571;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID
        {
            get
            {
                return 2572;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID
        {
            get
            {
                return 2573;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID
        {
            get
            {
                return 2574;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID
        {
            get
            {
                return 2575;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO

        #region ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        /// <summary>
        /// Get the ParameterNumber for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Get the PropertyID for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
        /// </summary>
        public static uint TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID
        {
            get
            {
                return 2576;
            }
        }


        #endregion ParameterAttributes for TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
	
        #region ParameterAttributes for ID
        /// <summary>
        /// Get the ParameterNumber for ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType all have parameter number 0 and width 0, so they add
                // nothing to the payload length and are not written to the payload.
                return 0;
            }
        }
        /// <summary>
        /// Get the MaxParameterSize for ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Get the PropertyID for ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        #endregion ParameterAttributes for ID
        #region ParameterAttributes for RmrLabel
        /// <summary>
        /// Get the ParameterNumber for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Get the MaxParameterSize for RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Get the PropertyID for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        #endregion ParameterAttributes for RmrLabel
        #region ParameterAttributes for RmrType
        /// <summary>
        /// Get the ParameterNumber for RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Get the MaxParameterSize for RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Get the PropertyID for RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion ParameterAttributes for RmrType

	    public virtual void SetDefaultValues()
		{
		 
			// Baud rate is set first; because the struct starts at 0, 57600 differs from it and
			// passes the 9600..115200 check, so it is stored.
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1.0M;
			// Parity, flow control, echo, enable and ID already equal the struct's zero default,
			// so these assignments only send a notification.
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
       
		/// <summary>
		/// Copies field by field through the setters, so each incoming value is clamped and
		/// validated again. Only the struct-backed fields are copied; the notification flag is not.
		/// </summary>
		public void SetValues(CTIMP014GPIO_ExpSERIAL_PORT timp014gpio_expserial_port)
		{
		 
			// The baud rate is copied first; the order matters only for the sequence of
			// PropertyChanged events a listener sees.
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp014gpio_expserial_port.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
			ID = timp014gpio_expserial_port.ID;
			RmrLabel = timp014gpio_expserial_port.RmrLabel;
			RmrType = timp014gpio_expserial_port.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly without going through the properties; strings
		/// are compared by value with ==.
		/// </summary>
		public override bool Equals(object? other)
		{
			// Also returns false for null, because a pattern test never matches null.
			if (other is not CTIMP014GPIO_ExpSERIAL_PORT)
				return false;
			
			return ((_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.ID==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.ID)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.RmrLabel==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.RmrLabel)
				&&(_TIMP014GPIO_ExpSERIAL_PORT.RmrType==((CTIMP014GPIO_ExpSERIAL_PORT)other)._TIMP014GPIO_ExpSERIAL_PORT.RmrType)
				);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ( 
					(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO))
					||(IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP014GPIO_ExpSERIAL_PORT.TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE))
					||(IsValidID(_TIMP014GPIO_ExpSERIAL_PORT.ID))
					||(IsValidRmrLabel(_TIMP014GPIO_ExpSERIAL_PORT.RmrLabel))
					||(IsValidRmrType(_TIMP014GPIO_ExpSERIAL_PORT.RmrType))
					);
		}

        /// <summary>
        /// Builds the line prefix "2,{ID}," and hands it to the overload. With ID 5 and the
        /// defaults, configString gains "2,5,2,1,57600\r\n2,5,2,7,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {

		    // The leading 2 and the sub-block number written by the overload are the same literal,
		    // so the group and sub-block numbering stay consistent.
		    string configBeginning = String.Format("{0},{1},",(ushort)2,ID);

            GetEPAConfigString(configBeginning, ref configString);


        }

        /// <summary>
        /// Appends to whatever configString already holds, so a caller can gather lines from
        /// several objects into one string. Each line has the form prefix, sub-block, parameter
        /// number, value, followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {



            // Of the seven serial fields, only baud rate (parameter 1) and enable (parameter 7)
            // are written to the config text.
            configString = configString 
							+ String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)2,(ushort)1,TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE); 
			// Enable uses parameter number 7, which matches
			// TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber.
			configString = configString 
							+ String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)2,(ushort)7,TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE); 
	} //GetEPAConfigString()


		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			
			// With ID 5 this produces "2,5", with no trailing comma or line break.
			configString=String.Format("{0},{1}",(ushort)2, ID);
		}

		/// <summary>
		/// Returns "{prefix},{value}" for sub-block 2, parameter 1 (baud rate) or 7 (enable); any
		/// other pair leaves macrostring empty. For example, prefix "M" with 2 and 1 gives
		/// "M,57600".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that a parameter pair with no match returns an empty string rather
			// than the caller's earlier text.
			macrostring = string.Empty;			
			string PrefixBeginning = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

			if(subBlockNumber==2)
			{
				if(parameterNumber==1)
				{
					macrostring = String.Format("{0},{1}",prefix, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
				}
				else if(parameterNumber==7)
				{
					macrostring = String.Format("{0},{1}",prefix, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
				}
			} //if(subBlockNumber==2)

		}		

		/// <summary>
		/// Returns the total payload width as decimal text, so it must stay in step with the fields
		/// GetEPACommandPayload writes.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{								
			// 8 + 3 + 4 + 3 + 3 + 3 + 3 + 0 = 27. The ID width is 0, so including it does not
			// change the total.
			uint PayloadLength = TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize+TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize+ID_MaxParameterSize;

			payloadLength = String.Format("{0}",PayloadLength);
		} //GetEPAPayloadLength()

		/// <summary>
		/// Appends the seven serial fields in parameter-number order. SetEPACommandPayload reads
		/// them back in exactly this order, so the two methods must change together. The text is
		/// appended to the existing payload rather than replacing it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)							
		{								
			// The conversion to decimal lets every field use the same number-to-text routine. The current
			// value's text length is passed along with the maximum width.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
		} //GetEPACommandPayload()


		/// <summary>
		/// Reads the seven fields from the start of payload, in the order GetEPACommandPayload
		/// writes them. Every value goes through its property setter, so out-of-range numbers are
		/// clamped or ignored instead of being stored raw.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)							
		{								
			// Offset is passed by ref to each conversion call, so the reads are consecutive and
			// depend on the field order below.
			int Offset = 0;
			// Convert.ToUInt32 and Convert.ToByte round a decimal to the nearest integer and throw
			// OverflowException if the result does not fit. For example, a data-bits field reading
			// 300 throws before any clamping can happen.
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE =  Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
			// Stop bits stay decimal, so no integer conversion takes place and fractions such as
			// 1.5 survive.
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS =  C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
			TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
		} //SetEPACommandPayload()
	
			
		/// <summary>
		/// Passing false silences PropertyChanged for every setter until it is called again with
		/// true; the flag starts out true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}		
		#endregion public methods	

		#region protected methods

        /// <summary>
        /// Accepts any whole number from 9600 to 115200; 9599 and 115201 are rejected.
        /// </summary>
        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(uint timp014gpio_expserial_port_serial_port_baud_rate)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_baud_rate < 9600)||(timp014gpio_expserial_port_serial_port_baud_rate > 115200))
			{
				valid = false;	
			}
			else if(((timp014gpio_expserial_port_serial_port_baud_rate - 9600) % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_baud_rate != 115200))
			{
				valid = false;
			}
			return valid;
		}

        /// <summary>
        /// Accepts 8, 9 or 10.
        /// </summary>
        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte timp014gpio_expserial_port_serial_port_data_bits)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_data_bits < 8)||(timp014gpio_expserial_port_serial_port_data_bits > 10))
			{
				valid = false;	
			}
			else if(((timp014gpio_expserial_port_serial_port_data_bits - 8) % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_data_bits != 10))
			{
				valid = false;
			}
			return valid;
		}

        /// <summary>
        /// Scales by 1000 so the half-step rule can be checked with integer arithmetic: 1.5 gives
        /// 1500, and 1500 % 500 is 0, so it passes; 1.25 gives 1250, which leaves 250, so it fails.
        /// </summary>
        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp014gpio_expserial_port_serial_port_stop_bits)
		{
			bool valid = true;
			
			// Convert.ToInt64 rounds the scaled value, so fractions finer than a thousandth are
			// rounded away before the range and step tests.
			if((Convert.ToInt64(timp014gpio_expserial_port_serial_port_stop_bits*1000) < Convert.ToInt64(0.000m*1000))||(Convert.ToInt64(timp014gpio_expserial_port_serial_port_stop_bits*1000) > Convert.ToInt64(2.0m*1000)))
			{
				valid = false;	
			}
			else if(((Convert.ToInt64(timp014gpio_expserial_port_serial_port_stop_bits*1000)) % Convert.ToInt64(0.5m*1000) != 0)
						&&(timp014gpio_expserial_port_serial_port_stop_bits != 2.0m))
			{
				valid = false;
			}
			return valid;
		}

        /// <summary>
        /// Accepts only 0 or 1. The flow control, echo and enable checks below apply the same rule
        /// to their own fields.
        /// </summary>
        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(byte timp014gpio_expserial_port_serial_port_parity)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_parity < 0)||(timp014gpio_expserial_port_serial_port_parity > 1))
			{
				valid = false;	
			}
			else if((timp014gpio_expserial_port_serial_port_parity % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_parity != 1))
			{
				valid = false;
			}
			return valid;
		}

        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte timp014gpio_expserial_port_serial_port_flow_control)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_flow_control < 0)||(timp014gpio_expserial_port_serial_port_flow_control > 1))
			{
				valid = false;	
			}
			else if((timp014gpio_expserial_port_serial_port_flow_control % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_flow_control != 1))
			{
				valid = false;
			}
			return valid;
		}

        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(byte timp014gpio_expserial_port_serial_port_echo)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_echo < 0)||(timp014gpio_expserial_port_serial_port_echo > 1))
			{
				valid = false;	
			}
			else if((timp014gpio_expserial_port_serial_port_echo % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_echo != 1))
			{
				valid = false;
			}
			return valid;
		}

        protected bool IsValidTIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(byte timp014gpio_expserial_port_serial_port_enable)
		{
			bool valid = true;
			
			if((timp014gpio_expserial_port_serial_port_enable < 0)||(timp014gpio_expserial_port_serial_port_enable > 1))
			{
				valid = false;	
			}
			else if((timp014gpio_expserial_port_serial_port_enable % 1 != 0)
						&&(timp014gpio_expserial_port_serial_port_enable != 1))
			{
				valid = false;
			}
			return valid;
		}

        /// <summary>
        /// Accepts any uint up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			if((id < 0)||(id > 4294967040))
			{
				valid = false;	
			}
			else if((id % 1 != 0)
						&&(id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
        /// <summary>
        /// Rejects null and strings over 255 characters; the empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			
			// The null test comes first, so Length is never read on a null reference.
			if(rmrlabel==null || rmrlabel.Length<0 || rmrlabel.Length>255)
			{
				valid = false;	
			}
			return valid;
		}

        /// <summary>
        /// Same rule as IsValidRmrLabel: null or longer than 255 characters is rejected.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			
			if(rmrtype==null || rmrtype.Length<0 || rmrtype.Length>255)
			{
				valid = false;	
			}
			return valid;
		}

		#endregion protected methods

		#region INotifyPropertyChanged
        /// <summary>
        /// Raised by OnPropertyChanged with the property's name.
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Checks the notification flag again, so direct calls from a derived class also respect
        /// SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The null test skips raising the event when no handler is attached, which is the case
            // during construction.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion INotifyPropertyChanged
		
		#region structures
		/// <summary>
		/// Sequential layout with Pack = 1 places the fields back to back with no padding, in the
		/// order declared.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP014GPIO_ExpSERIAL_PORT
		{		
			public UInt32 TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			public decimal TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
			public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
			public byte TIMP014GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion structures

		#region internal data
		

		/// <summary>
		/// The single backing store for every property. Equals reads it directly, so any field
		/// added here also has to be added to Equals, SetValues and SetDefaultValues.
		/// </summary>
		STIMP014GPIO_ExpSERIAL_PORT _TIMP014GPIO_ExpSERIAL_PORT;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so setters notify by default until SetSendNotification(false) is called.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion internal data
	}
}
