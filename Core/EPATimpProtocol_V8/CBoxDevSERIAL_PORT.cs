/*
 * Holds one device's serial-port settings (baud rate, data bits, stop bits, parity, flow control,
 * echo), plus an ID and two strings, in a private struct that its properties read and write. Every
 * property setter clamps a numeric value into its range, stores it only if its validator accepts
 * it, and then raises PropertyChanged unless notifications are switched off. The serialization
 * methods turn the stored values into comma-separated config lines, a macro string, a
 * payload-length figure and a field-by-field command payload, and SetEPACommandPayload reads such
 * a payload back in the same field order. The constructors and SetValues route every value through
 * the same setters, so every path applies the same clamping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CBoxDevSERIAL_PORT : INotifyPropertyChanged
	{
		#region Constants

		/// <summary>
		/// Each field has three constants. ParameterNumber is its slot in the config and macro
		/// strings (1 to 6 for the serial fields, 0 for the rest). MaxParameterSize is its width in
		/// the command payload. PropertyID is a fixed identifier that nothing in this class reads.
		/// </summary>
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber { get { return 1; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize { get { return 8; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID { get { return 4471; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber { get { return 2; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize { get { return 3; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID { get { return 4472; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber { get { return 3; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize { get { return 4; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID { get { return 4473; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber { get { return 4; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize { get { return 3; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID { get { return 4474; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber { get { return 5; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize { get { return 3; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID { get { return 4475; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber { get { return 6; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize { get { return 3; } }
		public static uint BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID { get { return 4476; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have ParameterNumber and MaxParameterSize 0, so they add
		/// nothing to the payload length or the command payload.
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

		#endregion Constants

		#region Attributes

		/// <summary>
		/// Backing store for every property. It is a value-type field, so a copy of the class
		/// copies nothing through it, and the copy constructor relies on the setters instead.
		/// </summary>
		private SBoxDevSERIAL_PORT _BoxDevSERIAL_PORT;
		public uint BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE; }
			set
			{
				// Clamping runs only when the value differs from the stored one. The notification
				// below still fires when the same value is assigned again.
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
				{
					uint newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = value;
					// Out-of-range input is pulled to the nearest bound, not rejected. For
					// example, 200000 becomes 115200 and 4800 becomes 9600, and both then pass the
					// validator and are stored.
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE > 115200)
						newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 115200;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE < 9600)
						newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 9600;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE (newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = newBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
			}
		}
		public byte BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS)
				{
					byte newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = value;
					// Example: 12 is clamped to 10 and 5 is clamped to 8, so only 8, 9 or 10 can
					// be stored.
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS > 10)
						newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = 10;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS < 8)
						newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS (newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = newBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS");
			}
		}
		public byte BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS)
				{
					byte newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = value;
					// Because the type is a byte, the lower clamp has no effect and the result
					// lies in 0 to 2. For example, 7 becomes 2.
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS > 2)
						newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = 2;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS < 0)
						newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = 0;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS (newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = newBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS");
			}
		}
		public byte BoxDevSERIAL_PORT_SERIAL_PORT_PARITY
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY)
				{
					byte newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY = value;
					// Parity, flow control and echo are each clamped to 0 or 1. For example, 3
					// becomes 1.
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY > 1)
						newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY = 1;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY < 0)
						newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY = 0;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_PARITY (newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = newBoxDevSERIAL_PORT_SERIAL_PORT_PARITY;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_PARITY");
			}
		}
		public byte BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
				{
					byte newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = value;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL > 1)
						newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 1;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL < 0)
						newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL (newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = newBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
			}
		}
		public byte BoxDevSERIAL_PORT_SERIAL_PORT_ECHO
		{
			get { return _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO)
				{
					byte newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO = value;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO > 1)
						newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO = 1;
					if (newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO < 0)
						newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO = 0;
					if (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_ECHO (newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO))
						_BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = newBoxDevSERIAL_PORT_SERIAL_PORT_ECHO;
				}
				if (_SendNotification)
					OnPropertyChanged ("BoxDevSERIAL_PORT_SERIAL_PORT_ECHO");
			}
		}
		public uint ID
		{
			get { return _BoxDevSERIAL_PORT.ID; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.ID)
				{
					uint newID = value;
					// The upper bound 4294967040 sits just below uint.MaxValue, so 4294967295 is
					// stored as 4294967040.
					if (newID > 4294967040)
						newID = 4294967040;
					if (newID < 0)
						newID = 0;
					if (IsValidID (newID))
						_BoxDevSERIAL_PORT.ID = newID;
				}
				if (_SendNotification)
					OnPropertyChanged ("ID");
			}
		}

		public string RmrLabel
		{
			get { return _BoxDevSERIAL_PORT.RmrLabel; }
			set
			{
				// Strings are not clamped. A null value or one longer than 255 characters fails
				// IsValidRmrLabel and leaves the old value in place, yet PropertyChanged still
				// fires.
				if (value != _BoxDevSERIAL_PORT.RmrLabel)
				{
					string newRmrLabel = value;
					if (IsValidRmrLabel (newRmrLabel))
						_BoxDevSERIAL_PORT.RmrLabel = newRmrLabel;
				}
				if (_SendNotification)
					OnPropertyChanged ("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return _BoxDevSERIAL_PORT.RmrType; }
			set
			{
				if (value != _BoxDevSERIAL_PORT.RmrType)
				{
					string newRmrType = value;
					if (IsValidRmrType (newRmrType))
						_BoxDevSERIAL_PORT.RmrType = newRmrType;
				}
				if (_SendNotification)
					OnPropertyChanged ("RmrType");
			}
		}

		#endregion Attributes

		/// <summary>
		/// These protected lists start empty. Equals does not compare them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		/// <summary>
		/// Shared switch that both the setters and OnPropertyChanged check. SetSendNotification
		/// changes it.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBoxDevSERIAL_PORT
		{
			public uint BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			public byte BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			public byte BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			public byte BoxDevSERIAL_PORT_SERIAL_PORT_PARITY;
			public byte BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			public byte BoxDevSERIAL_PORT_SERIAL_PORT_ECHO;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// The struct's strings start as null. They are set to empty first, then SetDefaultValues
		/// writes every field through its setter. No handler can be attached yet, so the
		/// notifications raised here reach no one.
		/// </summary>
		public CBoxDevSERIAL_PORT()
		{
			_BoxDevSERIAL_PORT.RmrLabel = string.Empty;
			_BoxDevSERIAL_PORT.RmrType = string.Empty;
			SetDefaultValues ();
		}

		/// <summary>
		/// this() applies the defaults first, and then every value is copied through the setters. A
		/// null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CBoxDevSERIAL_PORT(CBoxDevSERIAL_PORT boxdevserial_port)
			: this()
		{
			SetValues (boxdevserial_port);
		}

		~CBoxDevSERIAL_PORT()
		{
		}

		public virtual void SetDefaultValues()
		{
			// Defaults are 57600 baud, 8 data bits, 1 stop bit, and parity, flow control, echo and
			// ID all 0, with empty strings. Each value lies inside its setter's range, so it is
			// stored unchanged.
			this.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = 0;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies the source's public values through this object's setters. Each assignment is
		/// clamped and validated again and may raise PropertyChanged, one field at a time.
		/// </summary>
		public void SetValues(CBoxDevSERIAL_PORT boxdevserial_port)
		{
			this.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
			this.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = boxdevserial_port.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO;
			this.ID = boxdevserial_port.ID;
			this.RmrLabel = boxdevserial_port.RmrLabel;
			this.RmrType = boxdevserial_port.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the nine stored fields directly on both objects. The string fields use C#'s
			// value equality for strings. Any object that is not a CBoxDevSERIAL_PORT, including
			// null, gives false.
			return other is CBoxDevSERIAL_PORT && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL && this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO && this._BoxDevSERIAL_PORT.ID == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.ID && this._BoxDevSERIAL_PORT.RmrLabel == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.RmrLabel && this._BoxDevSERIAL_PORT.RmrType == ((CBoxDevSERIAL_PORT)other)._BoxDevSERIAL_PORT.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE) || IsValidBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS) || IsValidBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS) || IsValidBoxDevSERIAL_PORT_SERIAL_PORT_PARITY (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_PARITY) || IsValidBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL) || IsValidBoxDevSERIAL_PORT_SERIAL_PORT_ECHO (this._BoxDevSERIAL_PORT.BoxDevSERIAL_PORT_SERIAL_PORT_ECHO) || IsValidID (this._BoxDevSERIAL_PORT.ID) || IsValidRmrLabel (this._BoxDevSERIAL_PORT.RmrLabel) || IsValidRmrType (this._BoxDevSERIAL_PORT.RmrType));
		}

		/// <summary>
		/// Builds the prefix "5,&lt;ID&gt;," and passes it on. For example, ID 3 gives "5,3,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format ("{0},{1},", 5, ID);
			GetEPAConfigString (configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line rather than replacing the string: prefix, sub-block 5, parameter
			// number 1 and the baud rate. For example, prefix "5,3," with 57600 baud appends
			// "5,3,5,1,57600\r\n".
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 5, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString. It gives "5,<ID>" with no
			// trailing comma, for example "5,3".
			configString = string.Format ("{0},{1}", 5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring is cleared first, so any request that does not match sub-block 5 and
			// parameter 1 returns an empty string rather than the caller's old text.
			macrostring = "";
			string macroBeginning = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 5)
			{
				// Only the baud-rate parameter produces output. For example, prefix "M", sub-block
				// 5 and parameter 1 with 57600 baud gives "M,57600". Any other parameter number
				// leaves the string empty.
				if (parameterNumber == BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber)
					macrostring = string.Format ("{0},{1}", prefix, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 8 + 3 + 4 + 3 + 3 + 3 + 0 = 24. ID's size of 0 keeps this total equal to
			// the widths GetEPACommandPayload writes, since that method does not write the ID.
			uint payloadLengthNum = BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize + BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize + BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize + BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize + BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format ("{0}", payloadLengthNum);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The fields are appended in this fixed order. Each call receives the value, its
			// maximum width and its current digit count, for example 57600 has 5 digits against a
			// width of 8. SetEPACommandPayload must read the fields back in the same order.
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS, BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS, BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_PARITY, BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_PARITY.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL, BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (BoxDevSERIAL_PORT_SERIAL_PORT_ECHO, BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize, BoxDevSERIAL_PORT_SERIAL_PORT_ECHO.ToString ().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// start is one cursor shared by all six reads and passed by ref, so each read can pick
			// up where the previous one stopped. Reordering these lines would shift every
			// following field.
			int start = 0;
			// Decoded values go through the property setters, so an out-of-range value read from
			// the payload is clamped, just like a direct assignment.
			BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = Convert.ToUInt32 (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
			BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
			BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize));
			BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
			BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
			BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref start, BoxDevSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
		}

		/// <summary>
		/// Calling it with no argument re-enables notifications. Turning them off silences every
		/// setter and OnPropertyChanged until it is called again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so a derived class that calls this directly is still silenced
			// when notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged (this, new PropertyChangedEventArgs (name));
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE(uint boxdevserial_port_serial_port_baud_rate)
		{
			bool isOk = true;
			// Accepts 9600 to 115200 inclusive. The setter has already clamped into this range, so
			// a value that reaches this check from the setter passes.
			if (boxdevserial_port_serial_port_baud_rate < 9600 || boxdevserial_port_serial_port_baud_rate > 115200)
			{
				isOk = false;
			}
			else if ((boxdevserial_port_serial_port_baud_rate - 9600) % 1 != 0 && boxdevserial_port_serial_port_baud_rate != 115200)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte boxdevserial_port_serial_port_data_bits)
		{
			bool isOk = true;
			// Accepts 8 to 10 inclusive.
			if (boxdevserial_port_serial_port_data_bits < 8 || boxdevserial_port_serial_port_data_bits > 10)
			{
				isOk = false;
			}
			else if ((boxdevserial_port_serial_port_data_bits - 8) % 1 != 0 && boxdevserial_port_serial_port_data_bits != 10)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS(byte boxdevserial_port_serial_port_stop_bits)
		{
			bool isOk = true;
			// The byte type makes the lower test false every time, so only values above 2 are
			// rejected.
			if (boxdevserial_port_serial_port_stop_bits < 0 || boxdevserial_port_serial_port_stop_bits > 2)
			{
				isOk = false;
			}
			else if (boxdevserial_port_serial_port_stop_bits % 1 != 0 && boxdevserial_port_serial_port_stop_bits != 2)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_PARITY(byte boxdevserial_port_serial_port_parity)
		{
			bool isOk = true;
			// Accepts 0 or 1. For a byte, this means any value of 2 or more is rejected.
			if (boxdevserial_port_serial_port_parity < 0 || boxdevserial_port_serial_port_parity > 1)
			{
				isOk = false;
			}
			else if (boxdevserial_port_serial_port_parity % 1 != 0 && boxdevserial_port_serial_port_parity != 1)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte boxdevserial_port_serial_port_flow_control)
		{
			bool isOk = true;
			// Same 0 to 1 range as parity.
			if (boxdevserial_port_serial_port_flow_control < 0 || boxdevserial_port_serial_port_flow_control > 1)
			{
				isOk = false;
			}
			else if (boxdevserial_port_serial_port_flow_control % 1 != 0 && boxdevserial_port_serial_port_flow_control != 1)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidBoxDevSERIAL_PORT_SERIAL_PORT_ECHO(byte boxdevserial_port_serial_port_echo)
		{
			bool isOk = true;
			// Same 0 to 1 range as parity and flow control.
			if (boxdevserial_port_serial_port_echo < 0 || boxdevserial_port_serial_port_echo > 1)
			{
				isOk = false;
			}
			else if (boxdevserial_port_serial_port_echo % 1 != 0 && boxdevserial_port_serial_port_echo != 1)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidID(uint id)
		{
			bool isOk = true;
			// For a uint, only values above 4294967040 fail. That is the same bound the ID setter
			// clamps to.
			if (id < 0 || id > 4294967040)
			{
				isOk = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isOk = true;
			// Rejects null and strings longer than 255 characters. An empty string is accepted,
			// which is what SetDefaultValues stores.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isOk = false;
			}
			return isOk;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isOk = true;
			// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isOk = false;
			}
			return isOk;
		}
	}
}
