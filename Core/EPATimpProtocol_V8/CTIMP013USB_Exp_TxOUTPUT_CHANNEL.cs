/*
 * Keeps one output-channel record (a channel number of 0 to 16, a numeric ID and two text fields)
 * in a private struct and renders it as EPA config, macro and payload strings. Apart from the
 * constructor's initial empty strings, every write goes through the property setters, including
 * those from SetDefaultValues, SetValues and SetEPACommandPayload. The setters clamp numbers, keep
 * values that fail the IsValid checks out, and then raise PropertyChanged while _SendNotification
 * is on. Config output is built in two steps: the one-argument GetEPAConfigString forms the
 * "3,ID," prefix, and the two-argument overload appends the channel line. Only the channel number
 * travels in the command payload, using its six-character maximum size.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8{    // CTIMP013USB_Exp_TxOUTPUT_CHANNEL
    public class CTIMP013USB_Exp_TxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four properties. Setters write here only after clamping and
        /// validation, while Equals and IsValid read these fields directly rather than through the
        /// getters.
        /// </summary>
        private CTIMP013USB_Exp_TxOUTPUT_CHANNEL.STIMP013USB_Exp_TxOUTPUT_CHANNEL _TIMP013USB_Exp_TxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, neither the setters nor OnPropertyChanged raise PropertyChanged.
        /// SetSendNotification toggles it.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013USB_Exp_TxOUTPUT_CHANNEL()
        {
            // The strings start as empty rather than null, so the later "" assignments in
            // SetDefaultValues find equal values and leave the fields untouched.
            this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = String.Empty;
            this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType = String.Empty;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Applies defaults first, then passes each of the other instance's values through this
        /// instance's setters, so the copy goes through the same clamping and validation. A null
        /// argument throws when SetValues reads its members.
        /// </summary>
        public CTIMP013USB_Exp_TxOUTPUT_CHANNEL(CTIMP013USB_Exp_TxOUTPUT_CHANNEL Timp013usb_exp_txoutput_channel)
            : this()
        {
            this.SetValues(Timp013usb_exp_txoutput_channel);
        }
        
        ~CTIMP013USB_Exp_TxOUTPUT_CHANNEL() { }

        // byte
        public byte TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // An unchanged value skips the store, but the notification below still fires, so
                // assigning the current value raises PropertyChanged again.
                if (value != this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte valueTemp = value;
                    // Values above 16 are clamped rather than rejected: assigning 20 stores 16.
                    if (valueTemp > 16) valueTemp = 16;
                    if (valueTemp < 0) valueTemp = 0;
                    if (this.IsValidTIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(valueTemp))
                    {
                        this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        // uint
        public uint ID
        {
            get { return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID)
                {
                    uint valueTemp = value;
                    // IDs above 4294967040 are clamped to that ceiling, so 4294967295 is stored as
                    // 4294967040.
                    if (valueTemp > 4294967040) valueTemp = 4294967040;
                    if (valueTemp < 0) valueTemp = 0;
                    if (this.IsValidID(valueTemp))
                    {
                        this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("ID");
                }
            }
        }

        // string
        public string RmrLabel
        {
            get { return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                // A null string differs from the current value but fails IsValidRmrLabel, so the
                // old text is kept while PropertyChanged still fires. RmrType behaves the same
                // way.
                if (value != this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
                {
                    string valueTemp = value;
                    if (this.IsValidRmrLabel(valueTemp))
                    {
                        this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        // string
        public string RmrType
        {
            get { return this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType)
                {
                    string valueTemp = value;
                    if (this.IsValidRmrType(valueTemp))
                    {
                        this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType = valueTemp;
                    }
                }
                if (this._SendNotification)
                {
					this.OnPropertyChanged("RmrType");
                }
            }
        }

        // Static Parameter Getters
        // byte
        public static uint TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            // Parameter number written into the channel line of the config string and matched by
            // GetEPAMacroString.
            get { return 1; }
        }
        public static uint TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // Field width used both for the length reported by GetEPAPayloadLength and for
            // encoding and decoding the channel in the command payload.
            get { return 6; }
        }
        public static uint TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2250; }
        }

        // uint
        public static uint ID_ParameterNumber
        {
            // The ID and both strings report zero for parameter number and size, so they add
            // nothing to the payload length.
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        // string
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        // string
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged when notifications are
        /// on and a subscriber exists.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        public void SetValues(CTIMP013USB_Exp_TxOUTPUT_CHANNEL Timp013usb_exp_txoutput_channel)
        {
            this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Timp013usb_exp_txoutput_channel.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            this.ID = Timp013usb_exp_txoutput_channel.ID;
            this.RmrLabel = Timp013usb_exp_txoutput_channel.RmrLabel;
            this.RmrType = Timp013usb_exp_txoutput_channel.RmrType;
        }

        /// <summary>
        /// Compares the four stored fields by value, with the strings compared by content through
        /// ==.
        /// </summary>
        public override bool Equals(Object other)
        {
			return other is CTIMP013USB_Exp_TxOUTPUT_CHANNEL
			&& this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
			&& this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP013USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID
			&& this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP013USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel
			&& this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP013USB_Exp_TxOUTPUT_CHANNEL)other)._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType
			;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any one field passes its check, so the result is false only when
        /// all four checks fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			|| IsValidID(this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.ID)
			|| IsValidRmrLabel(this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrLabel)
			|| IsValidRmrType(this._TIMP013USB_Exp_TxOUTPUT_CHANNEL.RmrType)
			;
        }
        /// <summary>
        /// Builds the prefix "3,ID," and lets the overload append. With ID 7 and channel 5 this
        /// adds "3,7,3,1,5\r\n" to whatever configString already holds.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
			string configBeginning = String.Format("{0},{1},", 3, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers can gather several blocks' lines in one
            // string. Each line is the prefix, block number 3, parameter number 1 and the channel
            // value.
            configString += String.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 3, CTIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber, this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
			);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString, giving for example "3,7"
			// for ID 7.
			configString = String.Format("{0},{1}", 3, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any request other than sub-block 3 with parameter 1 leaves this empty string as the
			// result.
			macrostring = String.Empty;
			string baseMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 3 && parameterNumber == CTIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber)
			{
				// The result leaves out the sub-block and parameter: prefix "M" with channel 5
				// gives "M,5".
				macrostring = String.Format("{0},{1}", prefix, this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
			return;
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the per-field maximum sizes: 6 for the channel plus 0 for the ID, reported as
			// "6".
			uint totalMaxSize = CTIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
				+ CTIMP013USB_Exp_TxOUTPUT_CHANNEL.ID_MaxParameterSize
				;
            payloadLength = String.Format("{0}", totalMaxSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends the channel as encoded by C1Packet.ConvertNumberToString. It passes the
			// value, its six-character maximum size and its decimal digit count (2 for channel
			// 12).
			payload += C1Packet.ConvertNumberToString(this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, CTIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length)
			;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// Decoding starts at the first character, so the payload must begin with the channel
			// field.
			int index = 0;
			// A decoded number above 255 makes Convert.ToByte throw. Values from 17 to 255 pass
			// that step and are then clamped to 16 by the setter.
			this.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize))
			;
		}
		/// <summary>
		/// Only controls events; values are still stored while notifications are off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}
		/// <summary>
		/// Accepts 0 through 16 inclusive.
		/// </summary>
		protected bool IsValidTIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013usb_exp_txoutput_channel_output_channel_number)
		{
			bool isValid = true;
			if (timp013usb_exp_txoutput_channel_output_channel_number < 0 || timp013usb_exp_txoutput_channel_output_channel_number > 16)
			{
				isValid = false;
			}
			else if (timp013usb_exp_txoutput_channel_output_channel_number % 1 != 0 && timp013usb_exp_txoutput_channel_output_channel_number != 16)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts any ID up to 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null and any string longer than 255 characters; an empty string is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when there is at least one subscriber and notifications are enabled,
		/// repeating the setters' own _SendNotification check.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && this._SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Plain holder for the field values. Sequential with Pack = 1 fixes the field order and
		/// removes padding when the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013USB_Exp_TxOUTPUT_CHANNEL
		{
			public byte TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
    }
}
