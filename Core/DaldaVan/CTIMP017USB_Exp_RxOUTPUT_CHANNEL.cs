/*
 * Holds one receive output-channel record (a channel number, an ID and two text fields) and keeps
 * each value within a fixed range. Every property setter clamps the incoming value, checks it with
 * the matching IsValid method, writes it into the private struct only if it passes, and then
 * raises PropertyChanged when notifications are on. The channel number is the only value used in
 * the EPA strings: the config and macro methods format it as text, and the payload methods write
 * or read it through C1Packet with its maximum size of 6. Construction runs SetDefaultValues, and
 * the copy constructor then copies another instance through the same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Each setter raises PropertyChanged with its own property name, so a listener can tell which
    /// value was assigned.
    /// </summary>
    public class CTIMP017USB_Exp_RxOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private nested struct type

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order without padding; here
        /// the struct only backs the four properties, and Equals and IsValid read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017USB_Exp_RxOUTPUT_CHANNEL
        {
            public byte TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }


        #endregion // Private nested struct type

        #region Property data storage
		
		/// <summary>
		/// This is a struct field, so the setters change its members in place on this instance.
		/// </summary>
		private STIMP017USB_Exp_RxOUTPUT_CHANNEL _TIMP017USB_Exp_RxOUTPUT_CHANNEL;

        #endregion // Property data storage
		
        #region Sub-Block data storage
		

        #endregion // Sub-Block data storage

        #region Class Data

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Every setter checks this flag, and OnPropertyChanged checks it again;
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion // Class Data

        #region Constructors
        public CTIMP017USB_Exp_RxOUTPUT_CHANNEL()
        {
            // Replaces the struct's null string defaults with empty strings before
            // SetDefaultValues runs the setters.
            _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = "";
            _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType = "";

            

            // No handler can be attached yet, so the setters called here reach no subscriber.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, and SetValues then copies the source through the
        /// setters, so every copied value is clamped and validated again.
        /// </summary>
        public CTIMP017USB_Exp_RxOUTPUT_CHANNEL(CTIMP017USB_Exp_RxOUTPUT_CHANNEL timp017usb_exp_rxoutput_channel)
            : this()
        {
            SetValues(timp017usb_exp_rxoutput_channel);
        }

        ~CTIMP017USB_Exp_RxOUTPUT_CHANNEL()
        {

            

        }
        #endregion // Constructors

        #region Property setter/getters
        public byte TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                // A value equal to the stored one skips clamping and validation but still reaches
                // the notification below.
                if (value != _TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte timp017usb_exp_rxoutput_channel_output_channel_number = value;

					// Any value above 0 is clamped to 0, so 0 is the only number that can be
					// stored; for example, assigning 5 stores 0.
					if (timp017usb_exp_rxoutput_channel_output_channel_number > 0)
						timp017usb_exp_rxoutput_channel_output_channel_number = 0;

					if (timp017usb_exp_rxoutput_channel_output_channel_number < 0)
						timp017usb_exp_rxoutput_channel_output_channel_number = 0;

                    // The validator accepts only 0, so the clamped value passes this check.
                    if (IsValidTIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(timp017usb_exp_rxoutput_channel_output_channel_number))
                    {
                        _TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017usb_exp_rxoutput_channel_output_channel_number;
                    }
                }
				
				// The event fires after every assignment, even when the value was unchanged or was
				// rejected.
				if (_SendNotification)
					OnPropertyChanged("TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
        }

        public System.UInt32 ID
        {
            get { return _TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    uint id = value;

					// Values above 4294967040 are capped at that number; for example, 4294967295
					// becomes 4294967040, which IsValidID accepts.
					if (id > 4294967040)
						id = 4294967040;

					if (id < 0)
						id = 0;

                    if (IsValidID(id))
                    {
                        _TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID = id;
                    }
                }
				
				if (_SendNotification)
					OnPropertyChanged("ID");
                }
        }

        public System.String RmrLabel
        {
            get { return _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                // Strings are compared by value, so assigning equal text skips validation.
                if (value != _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    string rmrlabel = value;

					

                    // Null or text longer than 255 characters fails the check and is dropped
                    // without error, so the previous text stays; a 300-character label changes
                    // nothing, but PropertyChanged still fires.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = rmrlabel;
                    }
                }
				
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
                }
        }

        public System.String RmrType
        {
            get { return _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    string rmrtype = value;

					

                    // RmrType follows the same rule: null or more than 255 characters leaves it
                    // unchanged.
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType = rmrtype;
                    }
                }
				
				if (_SendNotification)
					OnPropertyChanged("RmrType");
                }
        }


        #endregion // Property setter/getters
        #region Sub-Blocks

		

        #endregion // Sub-Blocks
        #region Parameter Constants
        /// <summary>
        /// The payload methods use ParameterNumber 1 and MaxParameterSize 6; GetEPAMacroString
        /// matches parameter 1 as a literal.
        /// </summary>
        public static uint TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        public static uint TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static uint TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { get { return 2234;} }
        /// <summary>
        /// ID and both strings have size 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480;} }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538;} }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539;} }

        #endregion // Parameter Constants
        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is clamped, validated and announced when
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(0);
			ID = System.Convert.ToUInt32(0);
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters; a null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp_RxOUTPUT_CHANNEL timp017usb_exp_rxoutput_channel)
        {
			TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017usb_exp_rxoutput_channel.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = timp017usb_exp_rxoutput_channel.ID;
			RmrLabel = timp017usb_exp_rxoutput_channel.RmrLabel;
			RmrType = timp017usb_exp_rxoutput_channel.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields directly, with strings compared by value; any object
        /// of another type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool test = (other is CTIMP017USB_Exp_RxOUTPUT_CHANNEL);
            if (test)
            {
                CTIMP017USB_Exp_RxOUTPUT_CHANNEL compare = other as CTIMP017USB_Exp_RxOUTPUT_CHANNEL;
				test &= (_TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == compare._TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
				test &= (_TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID == compare._TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID);
				test &= (_TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel == compare._TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel);
				test &= (_TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType == compare._TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType);
            }

            return test;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        /// <summary>
        /// Joins the four checks with ||, so it returns true as soon as any one field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return 
                IsValidTIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017USB_Exp_RxOUTPUT_CHANNEL.TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP017USB_Exp_RxOUTPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP017USB_Exp_RxOUTPUT_CHANNEL.RmrType);
        }
        /// <summary>
        /// Builds the prefix "3,{ID}," and passes it to the overload; for ID 7 the prefix is
        /// "3,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
			string configBeginning = string.Format("{0},{1},", 3, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces one line of the form prefix,3,1,channel followed by CR LF;
        /// with prefix "3,7," and channel 0 it adds "3,7,3,1,0\r\n". A null configString acts as
        /// empty under +=.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString with "3,{ID}", with no trailing comma or line break, unlike the
        /// config line.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
	        configString = string.Format("{0},{1}", 3, ID);
        }

        /// <summary>
        /// Clears macrostring first, so it is empty for any pair other than sub-block 3 and
        /// parameter 1; for that pair, with prefix "P" and channel 0, the result is "P,0".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring )
        {
	        macrostring = System.String.Empty;
	        string tmpString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

	        if (subBlockNumber == 3 && parameterNumber == 1)
	        {
		        macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
	        }
        }

        /// <summary>
        /// Adds the maximum sizes of the channel number and ID, 6 + 0, and reports "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
	        uint length = TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

	        payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the channel number through C1Packet.ConvertNumberToString, passing size 6 and
        /// the count of decimal digits in the value (1 for 0).
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
			payload += C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads from position 0 of payload with size 6 and converts the result with
        /// Convert.ToByte, which throws for values outside 0 to 255; the setter then clamps
        /// whatever arrives to 0.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
			int start = 0;
			TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// The default argument is true; when the flag is false, both the setters and
        /// OnPropertyChanged stay silent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion // Methods
        #region Validation Methods
        /// <summary>
        /// Validates max/min value and valid value in increment for TIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        /// </summary>
        /// <param name="timp017usb_exp_rxoutput_channel_output_channel_number"></param>
        /// <returns></returns>
        protected bool IsValidTIMP017USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017usb_exp_rxoutput_channel_output_channel_number)
        {
            // With both bounds at 0, only the value 0 passes.
            bool valid_timp017usb_exp_rxoutput_channel_output_channel_number = true;

            if ((timp017usb_exp_rxoutput_channel_output_channel_number < 0) || (timp017usb_exp_rxoutput_channel_output_channel_number > 0))
                valid_timp017usb_exp_rxoutput_channel_output_channel_number = false;
            else if ((timp017usb_exp_rxoutput_channel_output_channel_number % 1) != 0 && (timp017usb_exp_rxoutput_channel_output_channel_number != 0))
                valid_timp017usb_exp_rxoutput_channel_output_channel_number = false;

            return valid_timp017usb_exp_rxoutput_channel_output_channel_number;
        }
        /// <summary>
        /// Validates max/min value and valid value in increment for ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040 inclusive; the setter's cap keeps any assigned value
            // inside this range.
            bool valid_id = true;

            if ((id < 0) || (id > 4294967040))
                valid_id = false;
            else if ((id % 1) != 0 && (id != 4294967040))
                valid_id = false;

            return valid_id;
        }
        /// <summary>
        /// Validates lengths for RmrLabel
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid_rmrlabel = true;
            // Null or more than 255 characters fails; an empty string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                valid_rmrlabel = false;
            return valid_rmrlabel;
        }
        /// <summary>
        /// Validates lengths for RmrType
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns></returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid_rmrtype = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                valid_rmrtype = false;
            return valid_rmrtype;
        }

        #endregion // Validation Methods
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so calls made directly from a subclass are also suppressed
            // when notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
