/*
 * Holds one input-channel record in a private struct: a channel number from 0 to 16, a numeric ID
 * and two text fields of up to 255 characters. It also renders the record as the comma-separated
 * config, macro and payload strings produced by the GetEPA methods. Every write goes through a
 * property setter that clamps numbers, validates, and then raises PropertyChanged unless
 * SetSendNotification(false) has switched notifications off. Both constructors reach those same
 * setters through SetDefaultValues and SetValues, so defaults and copies obey the same limits as
 * later edits. The static ParameterNumber, MaxParameterSize and PropertyID members hold fixed
 * metadata, and the payload methods take their sizes from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; as a struct held in a field, its members are updated
		/// in place by the setters.
		/// </summary>
		private STIMP014Bluetooth_Exp_RxINPUT_CHANNEL _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// If this is true, send PropertyChanged notifications when an element changes.
		protected bool _SendNotification = true;
		
		public CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL()
		{

			// The strings are set directly before the virtual SetDefaultValues runs, so they are
			// non-null even if an override skips them.
			_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = string.Empty;

			// No handler can be subscribed yet, so the notifications raised here by the setters
			// reach nobody.
			SetDefaultValues();
			
		}
		
		public CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL( CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL timp014bluetooth_exp_rxinput_channel )
			: this()
		{
			// Copies through the setters, so the source values are clamped and validated again and
			// each assignment raises PropertyChanged; a null argument throws
			// NullReferenceException.
			SetValues(timp014bluetooth_exp_rxinput_channel);
		}
		
		~CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL()
		{
		}

		public byte TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get { return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
			set
			{
				if (value != _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					byte theValue = value;
					// Out-of-range values are clamped, not rejected: assigning 20 stores 16.
					if (theValue > 16)
					{
						theValue = 16;
					}
					if (theValue < 0)
					{
						theValue = 0;
					}
					if (IsValidTIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(theValue))
					{
						_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = theValue;
					}
				}
				// Notification should be sent, even if the value was not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID; }
			set
			{
				if (value != _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID)
				{
					uint theValue = value;
					// Same clamping for ID: 4294967295 is stored as 4294967040, the validator's
					// upper bound.
					if (theValue > 4294967040U)
					{
						theValue = 4294967040U;
					}
					if (theValue < 0U)
					{
						theValue = 0U;
					}
					if (IsValidID(theValue))
					{
						_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID = theValue;
					}
				}
				// Notification should be sent, even if the value was not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get { return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel; }
			set
			{
				if (value != _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
				{
					string theValue = value;
					// A null string or one longer than 255 characters is silently ignored and the
					// old value kept, yet PropertyChanged still fires below.
					if (IsValidRmrLabel(theValue))
					{
						_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = theValue;
					}
				}
				// Notification should be sent, even if the value was not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get { return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType; }
			set
			{
				if (value != _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
				{
					string theValue = value;
					if (IsValidRmrType(theValue))
					{
						_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = theValue;
					}
				}
				// Notification should be sent, even if the value was not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Only the channel number is a protocol parameter (number 1, max size 6); ID and the two
		/// text fields report 0 for both, so they add nothing to the payload length or payload.
		/// </summary>
		public static uint TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
		public static uint TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
		public static uint TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 2874; } }

		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		/// <summary>
		/// Virtual and called from the constructor, so an override runs before any derived
		/// constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}
		
		public void SetValues( CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL timp014bluetooth_exp_rxinput_channel )
		{
			TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014bluetooth_exp_rxinput_channel.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp014bluetooth_exp_rxinput_channel.ID;
			RmrLabel = timp014bluetooth_exp_rxinput_channel.RmrLabel;
			RmrType = timp014bluetooth_exp_rxinput_channel.RmrType;
		}
		
		/// <summary>
		/// Compares the four stored fields; strings are compared by value with ==, and a null or
		/// differently typed argument gives false.
		/// </summary>
		public override bool Equals( object other )
		{
			return other is CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL
				   && _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
				   && _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID == ((CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID
				   && _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel
				   && _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				|| IsValidID(_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID)
				|| IsValidRmrLabel(_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
				|| IsValidRmrType(_TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
				;
		}

		/// <summary>
		/// With ID 7 and channel 3, the beginning is "2,7," and the overload below appends
		/// "2,7,2,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			//note: this does not contain an xml header.
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends rather than overwrites, so several records can be accumulated into one string,
		/// one CRLF-terminated line each.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//note: this does not contain an xml header.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
				configBeginning,
				(ushort)2, (ushort)1, TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
				);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString with "2,<ID>".
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block/parameter pair other than 2/1 leaves an empty
			// string; for example, prefix "X" with channel 5 gives "X,5".
			macrostring = string.Empty;
			switch (subBlockNumber)
			{
				case 2:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
							break;
					}
					break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			// 6 from the channel number plus 0 from ID, so the result is always "6".
			uint length = TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
				+ ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Appends the channel number, passing C1Packet its max parameter size of 6 and its
            // decimal digit count (1 for 5, 2 for 16).
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);

		}
		
		public virtual void SetEPACommandPayload(string payload)
		{


			// The read position is local and starts at 0, so the payload must begin with the
			// channel field.
			int ptr = 0;


			// Convert.ToByte throws OverflowException if the parsed number is above 255; values 17
			// to 255 pass it and are then clamped to 16 by the setter.
			TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));

		}
		
		public virtual void SetSendNotification( bool send = true )
		{
			// Also checked by OnPropertyChanged, so turning it off silences every setter,
			// SetValues and SetDefaultValues included.
			_SendNotification = send;
		}

		protected bool IsValidTIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( byte timp014bluetooth_exp_rxinput_channel_input_channel_number )
		{
			// Accepts 0 to 16 inclusive, the same range the setter clamps to.
			bool valid = true;
			if (timp014bluetooth_exp_rxinput_channel_input_channel_number < 0
			|| timp014bluetooth_exp_rxinput_channel_input_channel_number > 16)
			{
				valid = false;
			}
			else if (timp014bluetooth_exp_rxinput_channel_input_channel_number % 1
			!= 0
			&& timp014bluetooth_exp_rxinput_channel_input_channel_number != 16)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID( uint id )
		{
			bool valid = true;
			if (id < 0
			|| id > 4294967040U)
			{
				valid = false;
			}
			else if (id % 1
			!= 0
			&& id != 4294967040U)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool valid = true;
			// An empty string is valid; only null or more than 255 characters fails.
			if (rmrlabel == null
			|| rmrlabel.Length < 0
			|| rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType( string rmrtype )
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

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged (string name)
		{
			// Checks for subscribers so that raising the event without handlers does nothing.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Sequential layout with Pack=1 keeps fields in declaration order with no padding between
		/// the byte and the uint.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014Bluetooth_Exp_RxINPUT_CHANNEL
		{
			public byte TIMP014Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;

		}
	}
}
