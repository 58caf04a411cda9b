/*
 * Models an input-channel setting: a byte channel number kept within 0 to 16, an ID and two Rmr
 * text fields, stored in a private sequential struct and exposed through properties whose setters
 * clamp, validate and then raise PropertyChanged while notifications are on. The constructor seeds
 * the Rmr strings, then defaults and copies flow through the same setters. For the EPA text
 * protocol, sub-block 2 and the ID form the line prefix, and the config line sets parameter 1 to
 * the channel number. The payload methods convert the channel number to and from a 6-character
 * field through C1Packet.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using global::System.Collections.Generic;

namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
	{
		// Structure for all data members including inherited data members (parent chain)
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014USB_Exp_TxINPUT_CHANNEL
		{
			public byte TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		// Structure for all data members
		private STIMP014USB_Exp_TxINPUT_CHANNEL _TIMP014USB_Exp_TxINPUT_CHANNEL;

		// Protected
		protected List<XElement> _UnknownNodes;
		protected List<XAttribute> _UnknownAttributes;
		/// <summary>
		/// Gate checked in every setter and again in OnPropertyChanged; true after construction,
		/// changed through SetSendNotification.
		/// </summary>
		protected bool _SendNotification;

		// Constructors/Destructors
		public CTIMP014USB_Exp_TxINPUT_CHANNEL() : base()
		{
			_UnknownNodes = new List<XElement>();
			_UnknownAttributes = new List<XAttribute>();
			_SendNotification = true;

			// Only the strings need seeding; the byte channel number and the ID start at 0 as
			// struct defaults.
			_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// this() applies defaults first, then SetValues copies through the setters; a null
		/// argument throws NullReferenceException.
		/// </summary>
		public CTIMP014USB_Exp_TxINPUT_CHANNEL(CTIMP014USB_Exp_TxINPUT_CHANNEL timp014usb_exp_txinput_channel) : this()
		{
			SetValues(timp014usb_exp_txinput_channel);
		}

		~CTIMP014USB_Exp_TxINPUT_CHANNEL()
		{
		}

		// Property accessors for individual data members including inherited data members (parent chain)
		public byte TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get { return _TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
			set
			{
				// An equal value skips storing, but PropertyChanged is still raised below whenever
				// notifications are on.
				if (value != _TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					byte realValue = value;

					// Channel numbers above 16 are clamped to 16, so 200 is stored as 16 and then
					// passes validation.
					if (realValue > 16)
						realValue = 16;
					if (realValue < 0)
						realValue = 0;

					if (IsValidTIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(realValue))
						_TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
			}
		}
		public UInt32 ID
		{
			get { return _TIMP014USB_Exp_TxINPUT_CHANNEL.ID; }
			set
			{
				if (value != _TIMP014USB_Exp_TxINPUT_CHANNEL.ID)
				{
					UInt32 realValue = value;

					// Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as
					// 0xFFFFFF00.
					if (realValue > 0xFFFFFF00)
						realValue = 0xFFFFFF00;
					if (realValue < 0x00000000)
						realValue = 0x00000000;

					if (IsValidID(realValue))
						_TIMP014USB_Exp_TxINPUT_CHANNEL.ID = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel; }
			set
			{
				// Null or a string over 255 characters leaves the stored label unchanged, though
				// the event may still fire.
				if (value != _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel)
				{
					string realValue = value;

					if (IsValidRmrLabel(realValue))
						_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType; }
			set
			{
				if (value != _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType)
				{
					string realValue = value;

					if (IsValidRmrType(realValue))
						_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// Channel number is parameter 1, written in a 6-character field; the other fields report
		/// size 0, so only this field contributes to the payload length.
		/// </summary>
		public static UInt32 TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
		{
			get { return 2257; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}

		public virtual void SetDefaultValues()
		{
			// Resets through the setters, so with notifications on it raises PropertyChanged for
			// all four properties even when nothing changes.
			TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Each value is re-clamped and revalidated by its setter, and each assignment may raise
		/// PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp_TxINPUT_CHANNEL timp014usb_exp_txinput_channel)
		{
			TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014usb_exp_txinput_channel.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp014usb_exp_txinput_channel.ID;
			RmrLabel = timp014usb_exp_txinput_channel.RmrLabel;
			RmrType = timp014usb_exp_txinput_channel.RmrType;
		}

		/// <summary>
		/// Compares the four stored fields, strings by ordinal equality; null or another type gives
		/// false.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			bool result = other is CTIMP014USB_Exp_TxINPUT_CHANNEL;

			if (result == true)
			{
				result = (((CTIMP014USB_Exp_TxINPUT_CHANNEL)other)._TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == _TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
				result = result && (((CTIMP014USB_Exp_TxINPUT_CHANNEL)other)._TIMP014USB_Exp_TxINPUT_CHANNEL.ID == _TIMP014USB_Exp_TxINPUT_CHANNEL.ID);
				result = result && (((CTIMP014USB_Exp_TxINPUT_CHANNEL)other)._TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel == _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel);
				result = result && (((CTIMP014USB_Exp_TxINPUT_CHANNEL)other)._TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType == _TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType);
			}

			return result;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true if any single field passes,
			// evaluated left to right.
			return IsValidTIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014USB_Exp_TxINPUT_CHANNEL.TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(_TIMP014USB_Exp_TxINPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP014USB_Exp_TxINPUT_CHANNEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Sub-block 2 and ID 7 give the prefix "2,7,".
			string subBlockNumber = string.Format("{0},{1},", (UInt16)2, ID);

			GetEPAConfigString(subBlockNumber, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CR-LF-terminated line, so repeated calls build a multi-line string; with
			// prefix "2,7," and channel 5 it adds "2,7,2,1,5\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending, so ID 7 gives "2,7".
			configString = string.Format("{0},{1}", (UInt16)2, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string baseMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Output comes only from sub-block 2 with parameter number 1, where prefix P and
			// channel 5 give "P,5"; any other pair leaves macrostring empty.
			if (subBlockNumber == 2)
			{
				if (parameterNumber == TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber)
					macrostring = string.Format("{0},{1}", prefix, TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 6 + 0, so payloadLength becomes "6".
			UInt32 tempPayloadLength = TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", tempPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the channel number, the 6-character maximum and the count of decimal digits
			// in the value (12 has 2) to C1Packet.ConvertNumberToString and appends its result.
			payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// Parses from index 0 with width 6 through C1Packet.ConvertStringToNumber;
			// Convert.ToByte throws OverflowException for a result outside 0 to 255, and the
			// setter clamps 17 to 255 down to 16.
			TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// Passing false suppresses the event in the setters and in OnPropertyChanged until it is
		/// turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014usb_exp_txinput_channel_input_channel_number)
		{
			bool result = true;

			// Accepts 0 through 16, the same range the setter clamps to, so any clamped value
			// passes.
			if (timp014usb_exp_txinput_channel_input_channel_number < 0 || timp014usb_exp_txinput_channel_input_channel_number > 16)
				result = false;
			else if (((timp014usb_exp_txinput_channel_input_channel_number % 1) != 0) && (timp014usb_exp_txinput_channel_input_channel_number != 16))
				result = false;

			return result;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool result = true;

			// Accepts 0 through 0xFFFFFF00, matching the ID setter's clamp.
			if (id < 0x00000000 || id > 0xFFFFFF00)
				result = false;
			else if (((id % 1) != 0) && (id != 0xFFFFFF00))
				result = false;

			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;

			// Labels must be non-null and at most 255 characters.
			if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				result = false;

			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;

			// Types must be non-null and at most 255 characters.
			if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
				result = false;

			return result;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again so direct calls from derived classes also honour the
		/// gate; with no subscribers nothing is raised.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
