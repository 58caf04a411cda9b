namespace EPATimpProtocol_V8
{
	//
	// Note: If you update this file, also view the C++ version header files for any changes.
	//

	using System;
	using System.Runtime.InteropServices;
	using System.Xml;
	using System.Xml.Linq;
	using System.ComponentModel;
	using System.Collections.Generic;
using PelreTix;

	/// <summary>
	/// class CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL
	/// </summary>
	public class CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		//ATTENTION: DO NOT MODIFY THE STRUCTURE.  If you add properties that modify the struct, make sure
		//           it is reflected here.
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL
		{
			public byte			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint			ID;
			public string		RmrLabel;
			public string		RmrType;
		};

		//Member Variables:
		private SHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL;
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// Constructor CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL
		/// </summary>
		public CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL()
			:base()
		{
			// The struct's string fields start as null, so set them to empty here before anything
			// reads them.
			_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;
			// This runs through the property setters, so the defaults get the same clamping and
			// validation as any other assignment.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy Constructor CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL
		/// </summary>
		public CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL(CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL hud001bluetooth_exp_txoutput_channel) : this()
		{
			// this() has already applied the defaults. Copying through the setters re-clamps and
			// re-validates each value from the source instead of copying the struct directly.
			SetValues(hud001bluetooth_exp_txoutput_channel);
		}

		/// <summary>
		/// Destructor ~CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL
		/// </summary>
		~CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL()
		{
		}

		/// <summary>
		/// Property HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER {get;set;} - See comment for HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID for details
		/// </summary>
		public byte HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get { return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
			set
			{
				// Only a changed value is clamped and validated. Assigning the current value skips
				// straight to the notification.
				if (!(value == _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER))
				{
					byte hud001bluetooth_exp_txoutput_channel_output_channel_number = value;

					// Out-of-range values are clamped, not rejected. For example, assigning 200
					// stores 16, the highest channel number.
					if (hud001bluetooth_exp_txoutput_channel_output_channel_number > 16)
					{
						hud001bluetooth_exp_txoutput_channel_output_channel_number = 16;
					}

					if (hud001bluetooth_exp_txoutput_channel_output_channel_number < 0)
					{
						hud001bluetooth_exp_txoutput_channel_output_channel_number = 0;
					}

					// This always passes for a clamped value, so the clamped result is always
					// stored.
					if (IsValidHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(hud001bluetooth_exp_txoutput_channel_output_channel_number))
					{
						_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001bluetooth_exp_txoutput_channel_output_channel_number;
					}
				}

				// The notification is raised whether or not the value changed, as long as
				// notifications are enabled.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER"); 
				}
			}
		}

		/// <summary>
		/// Property ID {get;set;} - See comment for ID_PropertyID for details
		/// </summary>
		public uint ID
		{
			get { return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID; }
			set
			{
				if (!(value == _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID))
				{
					uint id = value;

					// IDs above 4294967040 are stored as 4294967040 instead of being rejected. An
					// ID of 0 means no pairing code is available.
					if (id > 4294967040)
					{
						id = 4294967040;
					}

					if (id < 0)
					{
						id = 0;
					}

					if (IsValidID(id))
					{
						_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = id;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID"); 
				}
			}
		}

		/// <summary>
		/// Property RmrLabel {get;set;} - See comment for RmrLabel_PropertyID for details
		/// </summary>
		public string RmrLabel
		{
			get { return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
			set
			{
				// String comparison here is by value, so assigning an equal string does not store
				// it again.
				if (!(value == _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel))
				{
					string rmrlabel = value;

					// A null label or one longer than 255 characters is rejected and the previous
					// label is kept. The notification below still fires.
					if (IsValidRmrLabel(rmrlabel))
					{
						_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = rmrlabel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel"); 
				}
			}
		}

		/// <summary>
		/// Property RmrType {get;set;} - See comment for RmrType_PropertyID for details
		/// </summary>
		public string RmrType
		{
			get { return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType; }
			set
			{
				if (!(value == _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType))
				{
					string rmrtype = value;

					// A null type or one longer than 255 characters is rejected and the previous
					// value is kept. The notification below still fires.
					if (IsValidRmrType(rmrtype))
					{
						_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType"); 
				}
			}
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber - See comment for HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID for details
		/// </summary>
		public static uint HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get {return 1;}
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize - See comment for HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID for details
		/// </summary>
		public static uint HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			// The channel number takes up 6 characters in the command payload. GetEPAPayloadLength
			// and SetEPACommandPayload both use this width.
			get {return 6;}
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID - This is the output channel number on the codec. This value is required for routing. This is the channel to which an input would route. A value of 0x10 (16) represents a codec physical output port that is found only on software-defined codecs. If using a 16 (decimal number) to select this output port, Bits [16:31] are ignored.
		/// </summary>
		public static uint HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get {return 2939;}
		}

		/// <summary>
		/// ID_ParameterNumber - See comment for ID_PropertyID for details
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get {return 0;}
		}

		/// <summary>
		/// ID_MaxParameterSize - See comment for ID_PropertyID for details
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get {return 0;}
		}

		/// <summary>
		/// ID_PropertyID - This value provides an exact reference for pairing an input or output.  This field does not exist in software; rather, it is a unique code provided for each codec in the form of a QR code (external connection) or retrieved from an EEPROM (internal connection).  This value should be used in software to determine the device to which it is connecting.  A QR scanning library (such as Zebra Crossing) can be integrated into mobile apps to allow the installer to instantly pair to the codec.  This reference value allows the installer control the selection of mutliple near identical media sources (i.e. Tuner Boxes that only differ port wise).  A value of 0 is equivalent to not available; therefore, left to the installer to manually configure and maintain.
		/// </summary>
		public static uint ID_PropertyID
		{
			get {return 5480;}
		}

		/// <summary>
		/// RmrLabel_ParameterNumber - See comment for RmrLabel_PropertyID for details
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get {return 0;}
		}

		/// <summary>
		/// RmrLabel_MaxParameterSize - See comment for RmrLabel_PropertyID for details
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get {return 0;}
		}

		/// <summary>
		/// RmrLabel_PropertyID - This value provides a short name for codec GUI and Device Discovery.  Use <= 15 characters.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get {return 65538;}
		}

		/// <summary>
		/// RmrType_ParameterNumber - See comment for RmrType_PropertyID for details
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get {return 0;}
		}

		/// <summary>
		/// RmrType_MaxParameterSize - See comment for RmrType_PropertyID for details
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get {return 0;}
		}

		/// <summary>
		/// RmrType_PropertyID - Advertises the IP Protocol Converter chipset to the software.  This could be a TIMP informational field only.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get {return 65539;}
		}

		/// <summary>
		/// Event PropertyChanged - Event for IPCP software via Databinding
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// SetDefaultValues - This function will set all of the parameters of this object to their default value.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so each one raises PropertyChanged while
			// notifications are enabled.
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0; 
			RmrLabel = "";
			RmrType = ""; 
		}

		/// <summary>
		/// SetValues - This function will set all of the properties within this object to match the values provided in the CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.
		/// </summary>
		public void SetValues(CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL hud001bluetooth_exp_txoutput_channel)
		{
			// The argument must not be null. It is dereferenced without a check.
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001bluetooth_exp_txoutput_channel.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = hud001bluetooth_exp_txoutput_channel.ID;
			RmrLabel = hud001bluetooth_exp_txoutput_channel.RmrLabel;
			RmrType = hud001bluetooth_exp_txoutput_channel.RmrType;
		}

		/// <summary>
		/// Equals: This function compares two objects to see if they are the same.  If the compared type is a CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL type, it will check against the Key values.  Otherwise, pointer comparison.
		/// </summary>
		public override bool Equals(Object other)
		{
			// Two objects are equal when all four stored fields match, including both strings
			// compared by value.
			return (other is CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) && (_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				&& (_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID == ((CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
				&& (_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
				&& (_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType == ((CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType);
		}

		/// <summary>
		/// GetHashCode - Override to avoid compiler warning.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// OnPropertyChanged - Implemented per the requirements of INotifyPropertyChanged.  Fires the event when a property is modified and sends notifications.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			// Notifications are checked again here, so calls that bypass the setters are also
			// suppressed while notifications are disabled.
			if (PropertyChanged != null && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// IsValid - This function is a sanity check on the object.  It returns true if any of the "IsValid" functions returns true on the individual variables.
		/// </summary>
		public virtual bool IsValid()
		{
			return	IsValidHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				|| IsValidID(_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
				|| IsValidRmrLabel(_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
				|| IsValidRmrType(_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType);
		}

		/// <summary>
		/// GetEPAConfigString - This function will build the configString for the properties that need to be written as a configuration
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block type 3 followed by this object's ID. For example, ID 5
			// gives "3,5,".
			string configBegining = string.Format("{0},{1},", (UInt16)3,ID);
			GetEPAConfigString(configBegining,ref configString);
		}

		/// <summary>
		/// GetEPAConfigString - This function will build the configString for the properties that need to be written as a configuration. It also takes in a string parameter that is placed in front of every element written to the string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends one CRLF-terminated line to the existing text and does not replace it.
			// For example, prefix "3,5," with channel 2 adds "3,5,3,1,2\r\n".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}

		/// <summary>
		/// GetEPAGroupConfigString - This function is used for nested configuration strings.  It will create a string that can be placed in from of any epa config that is within this config element.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			// For example, ID 5 gives "3,5".
			configString = string.Format("{0},{1}", (UInt16)3,ID);
		}

		/// <summary>
		/// GetEPAMacroString - This function will place the contents of the "macro" variable into the type.  This will assume proper format and will assume that the object is in fact a "macro" type from EPA.  The subBlockNumber and the parameterNumber are used to build a specific macro element.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The macro string is cleared first, so any sub-block and parameter pair other than 3
			// and 1 returns an empty string.
			macrostring = String.Empty;
			string subMacro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 3 && parameterNumber == 1)
			{
				// For sub-block 3, parameter 1, the result is the prefix followed by the channel
				// number. For example, prefix "P" with channel 4 gives "P,4".
				macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
		}

		/// <summary>
		/// GetEPAPayloadLength - This function will build the payloadLength for this type - the minimum length that this command will be.  This assumes that any dynamic lengths are at their minimum leangth as well.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the channel number carries a payload width, so this always adds up to 6 + 0 =
			// 6, returned as the string "6".
			uint length = HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// GetEPACommandPayload - This function will append the commandPayload for this type to the payload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
			payload = payload + C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}

		/// <summary>
		/// SetEPACommandPayload - This function will set the data for all the properties in this object based on the payload provided.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The payload is read from the first character. Only the channel number is parsed, and
			// it takes up to 6 characters.
			int index = 0;

			// HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// SetSendNotification - This function sets whether or not this object will fire a change notification.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Set this to false before bulk updates to suppress every PropertyChanged event from
			// this object, and set it back to true afterwards.
			_SendNotification = send;
		}

		//
		// Below are the "IsValid" functions used to check if a given value is valid or not
		//

		/// <summary>
		/// IsValidHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER - IsValid function to test range and precision
		/// </summary>
		protected bool IsValidHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte hud001bluetooth_exp_txoutput_channel_output_channel_number)
		{
			bool valid = true;

			// The setter clamps to 0 to 16 before calling this, so values it passes in are always
			// in range.
			if (hud001bluetooth_exp_txoutput_channel_output_channel_number < 0 || hud001bluetooth_exp_txoutput_channel_output_channel_number > 16)
			{
				valid = false;
			}
			else if ((hud001bluetooth_exp_txoutput_channel_output_channel_number % 1) != 0 && hud001bluetooth_exp_txoutput_channel_output_channel_number != 16)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// IsValidID - IsValid function to test range and precision
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1) != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// IsValidRmrLabel - IsValid function to test string length
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// The limit is 255 characters, while the label's own description asks for 15 or fewer.
			// Only null or anything over 255 is rejected here.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// IsValidRmrType - IsValid function to test string length
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// An empty type is accepted. Only null or anything longer than 255 characters is
			// rejected.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}
	}
}
