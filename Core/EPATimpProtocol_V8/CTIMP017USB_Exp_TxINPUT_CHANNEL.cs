/*
 * Holds an input channel number (a byte), a numeric ID and two free-text fields in a private
 * struct, each exposed through a property whose setter clamps or validates before storing and
 * raises PropertyChanged while notifications are enabled. Construction resets every field through
 * SetDefaultValues, and the copy constructor then copies each property from the source. The
 * channel number is the only value carried in the command payload, in a 6-character slot written
 * and read through C1Packet helpers. It is also the value emitted by the config line and by the
 * macro string for sub-block 2, parameter 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Security.Cryptography;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017USB_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 and CharSet.Auto affects interop marshalling only; here
		/// the struct is the backing store for the four properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_Exp_TxINPUT_CHANNEL
		{
			public byte TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		
		/// <summary>
		/// As a value type, this struct is compared field by field in Equals.
		/// </summary>
		private STIMP017USB_Exp_TxINPUT_CHANNEL _TIMP017USB_Exp_TxINPUT_CHANNEL;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Only the strings need an explicit start value; the byte and uint fields are already 0 in
		/// a fresh struct.
		/// </summary>
		public CTIMP017USB_Exp_TxINPUT_CHANNEL()
		{
			 _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel = String.Empty;
			 _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType = String.Empty;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// A null source throws NullReferenceException in SetValues on its first property read.
		/// </summary>
		public CTIMP017USB_Exp_TxINPUT_CHANNEL(CTIMP017USB_Exp_TxINPUT_CHANNEL timp017usb_exp_txinput_channel) : this()
		{
			SetValues(timp017usb_exp_txinput_channel);
		}
		
		/// <summary>
		/// Runs every setter, so each property raises PropertyChanged once while notifications are
		/// enabled.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		public void SetValues(CTIMP017USB_Exp_TxINPUT_CHANNEL timp017usb_exp_txinput_channel)
		{
			TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017usb_exp_txinput_channel.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp017usb_exp_txinput_channel.ID;
			RmrLabel = timp017usb_exp_txinput_channel.RmrLabel;
			RmrType = timp017usb_exp_txinput_channel.RmrType;
		}
		
		~CTIMP017USB_Exp_TxINPUT_CHANNEL() 
		{
		}

		
		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// _SendNotification is checked here as well as in each setter, so either check alone
		/// suppresses the event.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if(PropertyChanged != null && _SendNotification == true) 
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
		/// <summary>
		/// A byte can be 0..255; anything above 16 is clamped rather than rejected, so 200 is
		/// stored as 16. PropertyChanged is raised whether or not the value changed.
		/// </summary>
		public byte TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get { return _TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					byte timp017usb_exp_txinput_channel_input_channel_number = value;
					if(timp017usb_exp_txinput_channel_input_channel_number > 16) timp017usb_exp_txinput_channel_input_channel_number = 16;
					if(timp017usb_exp_txinput_channel_input_channel_number < 0) timp017usb_exp_txinput_channel_input_channel_number = 0;
					if(IsValidTIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(timp017usb_exp_txinput_channel_input_channel_number))
						_TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017usb_exp_txinput_channel_input_channel_number;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
			}
		}
		
		/// <summary>
		/// Parameter 1 with a 6-character slot; both payload methods and GetEPAPayloadLength use
		/// this size.
		/// </summary>
		public static uint TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
		public static uint TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
		public static uint TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 2265; } } 
		
		
		public uint ID
		{
			get { return _TIMP017USB_Exp_TxINPUT_CHANNEL.ID; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxINPUT_CHANNEL.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped down to it, so uint.MaxValue is stored
					// as 4294967040.
					if(id > 4294967040) id = 4294967040;
					if(id < 0) id = 0;
					if(IsValidID(id))
						_TIMP017USB_Exp_TxINPUT_CHANNEL.ID = id;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("ID");
			}
		}
		
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } } 
		
		
		public string RmrLabel
		{
			get { return _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel; }
			set 
			{
				// A null value differs from any stored string but fails validation, so the old
				// label stays; the notification still fires.
				if(value != _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel)
				{
					string rmrlabel = value;
					if(IsValidRmrLabel(rmrlabel))
						_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel = rmrlabel;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } } 
		
		
		public string RmrType
		{
			get { return _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType)
				{
					string rmrtype = value;
					if(IsValidRmrType(rmrtype))
						_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType = rmrtype;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("RmrType");
			}
		}
		
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } } 
		

		/// <summary>
		/// String fields compare with ==, which in C# is an ordinal, case-sensitive comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017USB_Exp_TxINPUT_CHANNEL && 
			_TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017USB_Exp_TxINPUT_CHANNEL) other)._TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && 
			_TIMP017USB_Exp_TxINPUT_CHANNEL.ID == ((CTIMP017USB_Exp_TxINPUT_CHANNEL) other)._TIMP017USB_Exp_TxINPUT_CHANNEL.ID && 
			_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel == ((CTIMP017USB_Exp_TxINPUT_CHANNEL) other)._TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel && 
			_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType == ((CTIMP017USB_Exp_TxINPUT_CHANNEL) other)._TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			 return IsValidTIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017USB_Exp_TxINPUT_CHANNEL.TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || 
			IsValidID(_TIMP017USB_Exp_TxINPUT_CHANNEL.ID) || 
			IsValidRmrLabel(_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrLabel) || 
			IsValidRmrType(_TIMP017USB_Exp_TxINPUT_CHANNEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Block number 2 then the ID: with ID 7 the prefix is "2,7,".
			string configBeginning = String.Format("{0},{1},", 2, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		// Appends one CRLF-terminated line, so repeated calls accumulate lines: ID 7 with channel
		// 3 gives "2,7,2,1,3\r\n".
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the target with no trailing comma: ID 7 gives "2,7".
			configString = String.Format("{0},{1}", 2, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Left empty unless the request is sub-block 2, parameter 1, in which case prefix "M"
			// and channel 3 give "M,3".
			macrostring = String.Empty;
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if(subBlockNumber == 2
			&& parameterNumber == 1)
			{
			macrostring = String.Format("{0},{1}", prefix, TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 6 + 0 gives 6, returned as the text "6".
			uint length = TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Passes the channel, the 6-character slot size and the channel's decimal digit count
			// (12 gives 2, 3 gives 1) to C1Packet.ConvertNumberToString and appends the result to
			// the caller's payload.
			payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			
			// Reading starts at index 0, and payloadIndex is passed by reference to
			// C1Packet.ConvertStringToNumber along with the 6-character slot size. Convert.ToByte
			// throws if the number does not fit in a byte; values 17..255 do fit and are then
			// clamped to 16 by the setter.
			TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
		}
		
		/// <summary>
		/// Passing false silences every setter; stored values still change.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		

		/// <summary>
		/// Accepts channel numbers 0 through 16.
		/// </summary>
		protected bool IsValidTIMP017USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017usb_exp_txinput_channel_input_channel_number)
		{
			 bool valid = true;
			 
			 if (timp017usb_exp_txinput_channel_input_channel_number < 0 || timp017usb_exp_txinput_channel_input_channel_number > 16) valid = false; 
			 else if (timp017usb_exp_txinput_channel_input_channel_number % 1 != 0 && timp017usb_exp_txinput_channel_input_channel_number != 16) valid = false; 
			 return valid;
		}
		
		/// <summary>
		/// Accepts IDs from 0 through 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			 bool valid = true;
			 
			 if (id < 0 || id > 4294967040) valid = false; 
			 else if (id % 1 != 0 && id != 4294967040) valid = false; 
			 return valid;
		}
		
		/// <summary>
		/// Empty strings and strings of up to 255 characters pass; null fails.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			 bool valid = true;
			 
			 if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
			 
			 return valid;
		}
		
		/// <summary>
		/// Same rule as labels: null fails, and up to 255 characters pass.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			 bool valid = true;
			 
			 if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
			 
			 return valid;
		}
	
	}
}
