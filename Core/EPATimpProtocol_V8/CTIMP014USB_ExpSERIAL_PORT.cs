/*
 * Holds one serial-port settings block (baud rate, data bits, stop bits, parity, flow control,
 * echo, enable) plus an ID and two strings, all kept in one private struct and reached only
 * through properties. Each setter clamps the incoming value to its range, stores it only if the
 * matching IsValid check passes, and then raises PropertyChanged unless notifications are switched
 * off. Static properties give each field a parameter number, a maximum size and a property ID. The
 * EPA methods use these to build config lines, macro strings, a payload length and a packed
 * payload, and SetEPACommandPayload reads that payload back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using EPATimpProtocol_V8;
using PelreTix;
namespace EPATimpProtocol_V8
{
	/// Begin Class CTIMP014USB_ExpSERIAL_PORT to inherit from INotifyPropertyChanged
	public class CTIMP014USB_ExpSERIAL_PORT : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declaration order with no padding. The
		/// range notes beside each field are the same bounds the setters clamp to and the IsValid
		/// methods check.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct STIMP014USB_ExpSERIAL_PORT
		{
			public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; //Range: 9600 - 115200		Step: 1
			public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; //Range: 8 - 10		Step: 1
			public decimal TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; //Range: 0 - 2		Step: 0.5
			public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY; //Range: 0 - 1		Step: 1
			public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; //Range: 0 - 1		Step: 1
			public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO; //Range: 0 - 1		Step: 1
			public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; //Range: 0 - 1		Step: 1
			public uint ID; //Range: 0 - 0xFFFFFF00		Step: 1
			public string RmrLabel; //Max Length: 255
			public string RmrType; //Max Length: 255
		};
		/// <summary>
		/// The only copy of the settings. It is a struct field, not a local, so the property
		/// setters write straight into it. Equals compares these fields directly rather than going
		/// through the getters.
		/// </summary>
		STIMP014USB_ExpSERIAL_PORT _TIMP014USB_ExpSERIAL_PORT;
		/// <summary>
		/// These two lists are only initialised here; no method in this class reads or fills them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Starts true, so every setter raises PropertyChanged until SetSendNotification(false) is
		/// called. OnPropertyChanged checks this flag again before firing.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CTIMP014USB_ExpSERIAL_PORT()
		{
			// Puts both strings in a non-null state before SetDefaultValues runs, so the string
			// setters compare against an empty string and not null.
			_TIMP014USB_ExpSERIAL_PORT.RmrLabel = string.Empty;
			_TIMP014USB_ExpSERIAL_PORT.RmrType = string.Empty;
			
			// Each setter runs here. PropertyChanged has no subscribers yet during construction,
			// so no events are raised.
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() applies the defaults first, then SetValues copies the source through the public
		/// setters, so the copied values are clamped and validated again. A null argument fails
		/// inside SetValues when it reads the first property.
		/// </summary>
		public CTIMP014USB_ExpSERIAL_PORT(CTIMP014USB_ExpSERIAL_PORT timp014usb_expserial_port) :this()
		{
			SetValues(timp014usb_expserial_port);
		}
		
		~CTIMP014USB_ExpSERIAL_PORT()
		{
		}
		public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			}
			set
			{
				// An equal value skips the clamp and store but still raises the notification
				// below. Example: 200000 is clamped to 115200 and 1200 is raised to 9600. Both
				// then pass the validator and are stored.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
				{
					uint timp014usb_expserial_port_serial_port_baud_rate = value;
					if(timp014usb_expserial_port_serial_port_baud_rate > 115200)
					{
						timp014usb_expserial_port_serial_port_baud_rate = 115200;
					}
					if(timp014usb_expserial_port_serial_port_baud_rate < 9600)
					{
						timp014usb_expserial_port_serial_port_baud_rate = 9600;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(timp014usb_expserial_port_serial_port_baud_rate) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp014usb_expserial_port_serial_port_baud_rate;
					}
				}
				
				// This runs whether or not the value changed or was rejected, so listeners can get
				// an event for a value that stayed the same.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
				}
			}
		}
		public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			}
			set
			{
				// Out-of-range input is pulled to the nearest bound: 7 becomes 8 and 12 becomes
				// 10, so only 8, 9 or 10 can be stored.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
				{
					byte timp014usb_expserial_port_serial_port_data_bits = value;
					if(timp014usb_expserial_port_serial_port_data_bits > 10)
					{
						timp014usb_expserial_port_serial_port_data_bits = 10;
					}
					if(timp014usb_expserial_port_serial_port_data_bits < 8)
					{
						timp014usb_expserial_port_serial_port_data_bits = 8;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(timp014usb_expserial_port_serial_port_data_bits) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp014usb_expserial_port_serial_port_data_bits;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");
				}
			}
		}
		public decimal TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			}
			set
			{
				// Clamping only bounds the value to 0..2. The validator also demands a multiple of
				// 0.5. For example, 1.3 is kept by the clamp, fails the step check and is not
				// stored, so the previous stop-bits value remains.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
				{
					decimal timp014usb_expserial_port_serial_port_stop_bits = value;
					if(timp014usb_expserial_port_serial_port_stop_bits > (decimal)2.0)
					{
						timp014usb_expserial_port_serial_port_stop_bits = (decimal)2.0;
					}
					if(timp014usb_expserial_port_serial_port_stop_bits < (decimal)0.0)
					{
						timp014usb_expserial_port_serial_port_stop_bits = (decimal)0.0;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(timp014usb_expserial_port_serial_port_stop_bits) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp014usb_expserial_port_serial_port_stop_bits;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");
				}
			}
		}
		public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
			}
			set
			{
				// A byte cannot go below zero, so the clamp in practice maps anything above 1 to
				// 1. For example, 5 is stored as 1.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
				{
					byte timp014usb_expserial_port_serial_port_parity = value;
					if(timp014usb_expserial_port_serial_port_parity > 1)
					{
						timp014usb_expserial_port_serial_port_parity = 1;
					}
					if(timp014usb_expserial_port_serial_port_parity < 0)
					{
						timp014usb_expserial_port_serial_port_parity = 0;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(timp014usb_expserial_port_serial_port_parity) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp014usb_expserial_port_serial_port_parity;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY");
				}
			}
		}
		public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			}
			set
			{
				// Same 0..1 clamp as parity: any value from 2 to 255 is stored as 1.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
				{
					byte timp014usb_expserial_port_serial_port_flow_control = value;
					if(timp014usb_expserial_port_serial_port_flow_control > 1)
					{
						timp014usb_expserial_port_serial_port_flow_control = 1;
					}
					if(timp014usb_expserial_port_serial_port_flow_control < 0)
					{
						timp014usb_expserial_port_serial_port_flow_control = 0;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(timp014usb_expserial_port_serial_port_flow_control) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp014usb_expserial_port_serial_port_flow_control;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
				}
			}
		}
		public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
			}
			set
			{
				// Same 0..1 clamp as parity: any nonzero input ends up stored as 1.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
				{
					byte timp014usb_expserial_port_serial_port_echo = value;
					if(timp014usb_expserial_port_serial_port_echo > 1)
					{
						timp014usb_expserial_port_serial_port_echo = 1;
					}
					if(timp014usb_expserial_port_serial_port_echo < 0)
					{
						timp014usb_expserial_port_serial_port_echo = 0;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(timp014usb_expserial_port_serial_port_echo) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp014usb_expserial_port_serial_port_echo;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO");
				}
			}
		}
		public byte TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
			}
			set
			{
				// Same 0..1 clamp: any nonzero input is stored as 1, and 0 stays 0.
				if(value != _TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
				{
					byte timp014usb_expserial_port_serial_port_enable = value;
					if(timp014usb_expserial_port_serial_port_enable > 1)
					{
						timp014usb_expserial_port_serial_port_enable = 1;
					}
					if(timp014usb_expserial_port_serial_port_enable < 0)
					{
						timp014usb_expserial_port_serial_port_enable = 0;
					}
					if( IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(timp014usb_expserial_port_serial_port_enable) )
					{
						_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp014usb_expserial_port_serial_port_enable;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.ID;
			}
			set
			{
				// The upper bound 4294967040 is 0xFFFFFF00, matching the range note on the struct
				// field. For example, 0xFFFFFFFF is stored as 0xFFFFFF00.
				if(value != _TIMP014USB_ExpSERIAL_PORT.ID)
				{
					uint id = value;
					if(id > 4294967040)
					{
						id = 4294967040;
					}
					if(id < 0)
					{
						id = 0;
					}
					if( IsValidID(id) )
					{
						_TIMP014USB_ExpSERIAL_PORT.ID = id;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.RmrLabel;
			}
			set
			{
				// Strings are not clamped. A null value or one longer than 255 characters fails
				// IsValidRmrLabel and the old label is kept. The notification below is still
				// raised.
				if(value != _TIMP014USB_ExpSERIAL_PORT.RmrLabel)
				{
					string rmrlabel = value;
					if( IsValidRmrLabel(rmrlabel) )
					{
						_TIMP014USB_ExpSERIAL_PORT.RmrLabel = rmrlabel;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP014USB_ExpSERIAL_PORT.RmrType;
			}
			set
			{
				// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
				// unchanged.
				if(value != _TIMP014USB_ExpSERIAL_PORT.RmrType)
				{
					string rmrtype = value;
					if( IsValidRmrType(rmrtype) )
					{
						_TIMP014USB_ExpSERIAL_PORT.RmrType = rmrtype;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber
		{
			// Parameter numbers 1 to 7 give the order of the serial-port fields.
			// GetEPAConfigString and GetEPAMacroString use them as the field selector. ID,
			// RmrLabel and RmrType use 0.
			get
			{
				return 1;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize
		{
			// The maximum sizes are passed to C1Packet when packing and unpacking the payload, and
			// are summed by GetEPAPayloadLength. Changing one changes the payload layout on both
			// sides.
			get
			{
				return 8;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID
		{
			get
			{
				return 2490;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID
		{
			get
			{
				return 2491;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID
		{
			get
			{
				return 2492;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID
		{
			get
			{
				return 2493;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID
		{
			get
			{
				return 2494;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID
		{
			get
			{
				return 2495;
			}
		}
		
		//Property: Parameter Number
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		//Property: Max Parameter Size
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		//Property ID
		 static public uint TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID
		{
			get
			{
				return 2496;
			}
		}
		
		//Property: Parameter Number
		 static public uint ID_ParameterNumber
		{
			// ID and the two strings report 0 for parameter number and size, so they add nothing
			// to the payload length and are not part of the packed payload.
			get
			{
				return 0;
			}
		}
		//Property: Max Parameter Size
		 static public uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		//Property ID
		 static public uint ID_PropertyID
		{
			get
			{
				return 0x1568;
			}
		}
		
		//Property: Parameter Number
		 static public uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		//Property: Max Parameter Size
		 static public uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		//Property ID
		 static public uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		
		//Property: Parameter Number
		 static public uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		//Property: Max Parameter Size
		 static public uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		//Property ID
		 static public uint RmrType_PropertyID
		{
			get
			{
				return 0x00010003;
			}
		}
		/// <summary>
		/// Every value here lies inside its field's range and step, so each one passes its
		/// validator and is stored. Fields that already hold the default skip the store but still
		/// raise a notification.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = (decimal)1.0;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the public setters, so each value is re-clamped and
		/// re-validated and one notification per field is raised while notifications are on. The
		/// fields are independent, so the order does not matter.
		/// </summary>
		public void SetValues(CTIMP014USB_ExpSERIAL_PORT timp014usb_expserial_port)
		{
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp014usb_expserial_port.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
			ID = timp014usb_expserial_port.ID;
			RmrLabel = timp014usb_expserial_port.RmrLabel;
			RmrType = timp014usb_expserial_port.RmrType;
		}
		
		public override bool Equals(object other)
		{
			// The 'is' test makes null or any other type compare unequal before any cast runs. The
			// decimal comparison is by value, so stop bits of 1.0 and 1.00 are equal.
			if((other is CTIMP014USB_ExpSERIAL_PORT) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO) &&
			   (_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE) &&
			   (_TIMP014USB_ExpSERIAL_PORT.ID == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.ID) &&
			   (_TIMP014USB_ExpSERIAL_PORT.RmrLabel == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.RmrLabel) &&
			   (_TIMP014USB_ExpSERIAL_PORT.RmrType == ((CTIMP014USB_ExpSERIAL_PORT)other )._TIMP014USB_ExpSERIAL_PORT.RmrType) )
			{
				return true;
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			// Checks the stored values, not new input, and stops at the first failing check. The
			// setters only store values that pass these same checks.
			return IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO) && 
			       IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP014USB_ExpSERIAL_PORT.TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE) && 
			       IsValidID(_TIMP014USB_ExpSERIAL_PORT.ID) && 
			       IsValidRmrLabel(_TIMP014USB_ExpSERIAL_PORT.RmrLabel) && 
			       IsValidRmrType(_TIMP014USB_ExpSERIAL_PORT.RmrType)
			;
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the short 2 followed by the ID. For example, ID 5 gives "2,5,", which
			// the overload puts in front of every line it appends.
			string configBeginning = String.Format("{0},{1},", (short)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, and writes only the baud-rate and enable lines. With
			// prefix "2,5,", baud 57600 and enable 0, it adds "2,5,2,1,57600\r\n" and
			// "2,5,2,7,0\r\n".
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, (short)2, (short)TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning, (short)2, (short)TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString outright with "2,ID", for example "2,5", and does not append
			// to it.
			configString = String.Format("{0},{1}", (short)2, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clearing first means any unmatched sub-block or parameter number returns an empty
			// string.
			macrostring = string.Empty;
			
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 2 with parameter 1 (baud rate) or 7 (enable) yields a result,
			// formatted as "prefix,value". For example, prefix "M" with baud 57600 gives
			// "M,57600".
			if(subBlockNumber == 2)
			{
				switch(parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
						break;
					}
					default:
						break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			
			// Sums the fixed maximum sizes: 8 + 3 + 4 + 3 + 3 + 3 + 3 + 0 = 27, so the result is
			// "27" whatever the current values are.
			uint length = TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize + TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length );
			
		}
		
		public virtual void GetEPACommandPayload( ref string payload)
		{
			// Appends to the existing payload. The seven fields go in parameter-number order, each
			// with its maximum size and its current digit count; for example, baud 57600 passes
			// size 8 and length 5. SetEPACommandPayload must read them back in this same order.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize,TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
			
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			
			// One index is shared by every read and passed by ref, so each ConvertStringToNumber
			// call continues where the previous one left off. Reordering these lines would
			// misalign every field after the change.
			int index = 0;
			// Each value goes through its property setter, so decoded values are clamped and
			// validated like any other input. Convert.ToByte throws an OverflowException for a
			// decoded number outside 0..255.
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
			// Stop bits are kept as a decimal, so a half step such as 1.5 can round-trip if the
			// payload carries it.
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
			TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
		}
		/// <summary>
		/// Calling this with false before SetValues or SetEPACommandPayload suppresses the
		/// per-field events those methods raise. Calling it with no argument turns events back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(uint timp014usb_expserial_port_serial_port_baud_rate)
		{
			bool valid = true;
			// Any whole number from 9600 through 115200 passes. The step test uses a step of 1,
			// which every in-range integer meets.
			if((timp014usb_expserial_port_serial_port_baud_rate < 9600) || (timp014usb_expserial_port_serial_port_baud_rate > 115200))
			{
				valid = false;
			}
			else if(((timp014usb_expserial_port_serial_port_baud_rate - 9600) % 1 != 0) && (timp014usb_expserial_port_serial_port_baud_rate != 115200))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte timp014usb_expserial_port_serial_port_data_bits)
		{
			bool valid = true;
			// Accepts 8, 9 or 10. The step test uses a step of 1, so every in-range byte passes
			// it.
			if((timp014usb_expserial_port_serial_port_data_bits < 8) || (timp014usb_expserial_port_serial_port_data_bits > 10))
			{
				valid = false;
			}
			else if(((timp014usb_expserial_port_serial_port_data_bits - 8) % 1 != 0) && (timp014usb_expserial_port_serial_port_data_bits != 10))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp014usb_expserial_port_serial_port_stop_bits)
		{
			bool valid = true;
			// The value is scaled to thousandths and converted to long. The lower bound
			// Convert.ToInt64(0.1m) rounds to 0, so the range is 0 to 2000, which is 0 to 2.0 stop
			// bits.
			if(( Convert.ToInt64(timp014usb_expserial_port_serial_port_stop_bits * (decimal)1000.0) < Convert.ToInt64((decimal)0.1)) || ( Convert.ToInt64(timp014usb_expserial_port_serial_port_stop_bits * (decimal)1000.0) > Convert.ToInt64((decimal)2000.0)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(timp014usb_expserial_port_serial_port_stop_bits * (decimal)1000.0) % Convert.ToInt64((decimal)500.0) != 0) && (timp014usb_expserial_port_serial_port_stop_bits != (decimal)2.0))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(byte timp014usb_expserial_port_serial_port_parity)
		{
			bool valid = true;
			// For a byte this accepts exactly 0 and 1.
			if((timp014usb_expserial_port_serial_port_parity < 0) || (timp014usb_expserial_port_serial_port_parity > 1))
			{
				valid = false;
			}
			else if((timp014usb_expserial_port_serial_port_parity % 1 != 0) && (timp014usb_expserial_port_serial_port_parity != 1))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte timp014usb_expserial_port_serial_port_flow_control)
		{
			bool valid = true;
			// Accepts exactly 0 and 1, like the parity check.
			if((timp014usb_expserial_port_serial_port_flow_control < 0) || (timp014usb_expserial_port_serial_port_flow_control > 1))
			{
				valid = false;
			}
			else if((timp014usb_expserial_port_serial_port_flow_control % 1 != 0) && (timp014usb_expserial_port_serial_port_flow_control != 1))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(byte timp014usb_expserial_port_serial_port_echo)
		{
			bool valid = true;
			// Accepts exactly 0 and 1, like the parity check.
			if((timp014usb_expserial_port_serial_port_echo < 0) || (timp014usb_expserial_port_serial_port_echo > 1))
			{
				valid = false;
			}
			else if((timp014usb_expserial_port_serial_port_echo % 1 != 0) && (timp014usb_expserial_port_serial_port_echo != 1))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidTIMP014USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(byte timp014usb_expserial_port_serial_port_enable)
		{
			bool valid = true;
			// Accepts exactly 0 and 1, like the parity check.
			if((timp014usb_expserial_port_serial_port_enable < 0) || (timp014usb_expserial_port_serial_port_enable > 1))
			{
				valid = false;
			}
			else if((timp014usb_expserial_port_serial_port_enable % 1 != 0) && (timp014usb_expserial_port_serial_port_enable != 1))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Accepts every uint up to 0xFFFFFF00 (4294967040), so only the top 255 values are
			// rejected.
			if((id < 0) || (id > 4294967040))
			{
				valid = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Starts valid and is cleared for null or for more than 255 characters. An empty
			// string passes.
			bool valid = true;
			//Null check
			if(rmrlabel == null)
			{
				valid = false;
			}
			//Lenght Check
			else if((rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
			{
				valid = false;
			}	
			return valid;
		}
		
		
		protected bool IsValidRmrType(string rmrtype)
		{
			// Same rule as IsValidRmrLabel: null fails, 0 to 255 characters pass.
			bool valid = true;
			//Null check
			if(rmrtype == null)
			{
				valid = false;
			}
			//Lenght Check
			else if((rmrtype.Length < 0) || (rmrtype.Length > 255) )
			{
				valid = false;
			}	
			return valid;
		}
		
		//Event PropertyChanged
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		//This function will be called whenever any property is changed
		protected virtual void OnPropertyChanged(string name)
		{
			//Raise PropertyChanged event when one of its properties is changed
			if(PropertyChanged != null && _SendNotification)
			{
				// Fires only when there is at least one subscriber and notifications are on. The
				// setters have already checked the flag, so this second check also covers any
				// other caller.
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		
	}//End of class CTIMP014USB_ExpSERIAL_PORT

} //End of namespace
