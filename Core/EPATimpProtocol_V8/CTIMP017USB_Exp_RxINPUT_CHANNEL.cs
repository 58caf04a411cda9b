/*
 * Holds one input-channel record made of a channel number, an ID and two text fields, and guards
 * each field through its property setter. Each setter clamps numeric input into range and stores
 * the value only if the matching IsValid check passes; otherwise it keeps the old value. After
 * each assignment the setter raises PropertyChanged while notification is on. The EPA methods turn
 * the record into text: config lines built from a fixed block number and the ID, a macro string, a
 * payload length summed from the per-field maximum sizes, and a payload holding only the channel
 * number, which SetEPACommandPayload reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the four fields in declared order with no padding
        /// between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017USB_Exp_RxINPUT_CHANNEL
        {
            public byte  TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint  ID;
            public string  RmrLabel;
            public string  RmrType;
        };

        /// <summary>
        /// Backing store for all four properties; Equals compares its members directly.
        /// </summary>
        private STIMP017USB_Exp_RxINPUT_CHANNEL _TIMP017USB_Exp_RxINPUT_CHANNEL = new STIMP017USB_Exp_RxINPUT_CHANNEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        public CTIMP017USB_Exp_RxINPUT_CHANNEL()
        {
            // The text fields start empty rather than null, so they hold a string even before
            // SetDefaultValues runs.
            _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's constructor body has run.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Defaults are set first by this(), then each value is copied through the setters, so the
        /// copy passes the same clamping and validation; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017USB_Exp_RxINPUT_CHANNEL(CTIMP017USB_Exp_RxINPUT_CHANNEL timp017usb_exp_rxinput_channel)
        : this()
        {
            SetValues(timp017usb_exp_rxinput_channel);
        }
        
        ~CTIMP017USB_Exp_RxINPUT_CHANNEL()
        {
        }

        public byte TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    // Values above 16 are clamped rather than rejected, e.g. assigning 200 stores
                    // 16; assigning the current value skips the store but still raises the event.
                    if (newValue > 16)
                        newValue = 16;
                    if (newValue < 0)
                        newValue = 0;
                    if ( IsValidTIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newValue) == true )
                        _TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                }
                if ( _SendNotification )
                    OnPropertyChanged("TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }            
        }
        
        public UInt32 ID
        {
            get
            {
                return _TIMP017USB_Exp_RxINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxINPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // Example: assigning 4294967295 is clamped to 4294967040 before validation, so
                    // the stored ID never exceeds that cap.
                    if (newValue > 4294967040u)
                        newValue = 4294967040u;
                    if (newValue < 0u)
                        newValue = 0u;
                    if ( IsValidID(newValue) == true )
                        _TIMP017USB_Exp_RxINPUT_CHANNEL.ID = newValue;
                }
                if ( _SendNotification )
                    OnPropertyChanged("ID");
            }            
        }
        
        public string RmrLabel
        {
            get
            {
                return _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel)
                { 
                    string newValue = value;
                    // A null string or one longer than 255 characters fails validation and is
                    // dropped without an exception, leaving the previous label in place.
                    if ( IsValidRmrLabel(newValue) == true )
                        _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel = newValue;
                }
                if ( _SendNotification )
                    OnPropertyChanged("RmrLabel");
            }            
        }
        
        public string RmrType
        {
            get
            {
                return _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType)
                { 
                    string newValue = value;
                    // Same rule as RmrLabel: an invalid value keeps the old type, but
                    // PropertyChanged is still raised.
                    if ( IsValidRmrType(newValue) == true )
                        _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType = newValue;
                }
                if ( _SendNotification )
                    OnPropertyChanged("RmrType");
            }            
        }
        
        // Parameter number
        public static uint TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        // Size of maximum value in bytes
        public static uint TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                // This 6-byte size feeds GetEPAPayloadLength and is the width passed to C1Packet
                // when the channel number is written to a payload or read from one.
                return 6;
            }
        }
        // CSIG property ID
        public static uint TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2233;
            }
        }
        // Parameter number
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        // Size of maximum value in bytes
        public static uint ID_MaxParameterSize
        {
            // ID, RmrLabel and RmrType all report size 0, so GetEPAPayloadLength adds nothing for
            // them and only the channel number travels in the payload.
            get
            {
                return 0;
            }
        }
        // CSIG property ID
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        // Parameter number
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        // Size of maximum value in bytes
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        // CSIG property ID
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        // Parameter number
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        // Size of maximum value in bytes
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        // CSIG property ID
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each one is validated and raises PropertyChanged
            // when notification is on.
            TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER =  0 ;
            ID =  0 ;
            RmrLabel =  "" ;
            RmrType =  "" ;
        }
        
        public void SetValues(CTIMP017USB_Exp_RxINPUT_CHANNEL timp017usb_exp_rxinput_channel)
        {
            TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017usb_exp_rxinput_channel.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp017usb_exp_rxinput_channel.ID;
            RmrLabel = timp017usb_exp_rxinput_channel.RmrLabel;
            RmrType = timp017usb_exp_rxinput_channel.RmrType;
        }
        
        public override bool Equals(object other)
        {
            // The type test fails for null, so Equals(null) returns false rather than throwing.
            return other is CTIMP017USB_Exp_RxINPUT_CHANNEL &&
                _TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017USB_Exp_RxINPUT_CHANNEL)other)._TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
                _TIMP017USB_Exp_RxINPUT_CHANNEL.ID == ((CTIMP017USB_Exp_RxINPUT_CHANNEL)other)._TIMP017USB_Exp_RxINPUT_CHANNEL.ID &&
                _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP017USB_Exp_RxINPUT_CHANNEL)other)._TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel &&
                _TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP017USB_Exp_RxINPUT_CHANNEL)other)._TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidTIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017USB_Exp_RxINPUT_CHANNEL.TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP017USB_Exp_RxINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP017USB_Exp_RxINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP017USB_Exp_RxINPUT_CHANNEL.RmrType);
        }
        
        
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Create configString for this block instance
            
            // Create string containing blockName,blockID,
            String configBeginning = string.Format("{0},{1},", (ushort)2 , ID);
           
            // Call overloaded method with 2 params
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Create configString for this block instance
            
            // ConfigString for the TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1 , TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            
        }
        
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Create string containing blockName,blockID
            configString = string.Format("{0},{1}", (ushort)2 , ID);
        }
        
        
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Initialize the string to empty then build
            macrostring = string.Empty;
            
            
            // create a string containing  macroName,subBlockID,parameterNumber,
            String macroDefinitionString =  string.Format("{0},{1},{2},",  prefix, subBlockNumber, parameterNumber );
            

            {
                // Only sub-block 2 with parameter 1 yields a macro. Example: prefix "M" with
                // channel 5 gives "M,5"; any other pair leaves macrostring empty.
                if (subBlockNumber == 2 && parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }
        
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;

            // Add up payload length
            length += TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;
            length += ID_MaxParameterSize;
            // With sizes 6 and 0, the result is "6".
            payloadLength = String.Format("{0}", length);
        }
        
        /// <summary>
        /// Appends to the caller's string rather than replacing it. The last argument is the
        /// decimal digit count of the channel number, e.g. 12 gives 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // append the values to the payload
            payload = payload + C1Packet.ConvertNumberToString(TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at the beginning of the payload, and the single channel-number field
            // is read with width 6.
            int startingIndex = 0;

            // timp017usb_exp_rxinput_channel_input_channel_number
            TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingIndex, TIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            // Both the setters and OnPropertyChanged check this flag, so turning it off silences
            // every change event until it is turned back on; stored values still update.
            _SendNotification = send;
        }
        
        protected bool IsValidTIMP017USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017usb_exp_rxinput_channel_input_channel_number)
        {
            bool returnValue = true;

            // Accepts 0 through 16 inclusive. Because the setter clamps first, any byte it passes
            // here is already in this range.
            if (timp017usb_exp_rxinput_channel_input_channel_number < 0 || timp017usb_exp_rxinput_channel_input_channel_number > 16)
            {
                returnValue = false;
            }
            else
            {
                // Check the size if stepSize exists
                if ( ((timp017usb_exp_rxinput_channel_input_channel_number % 1) != 0) && 
                    !(timp017usb_exp_rxinput_channel_input_channel_number == 16))
                {
                    returnValue = false;
                }
            }
            
            return returnValue;
        }
        
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            // Accepts any value up to and including 4294967040; the setter clamps larger values to
            // that cap before calling this.
            if (id < 0u || id > 4294967040u)
            {
                returnValue = false;
            }
            else
            {
                // Check the size if stepSize exists
                if ( ((id % 1u) != 0u) && 
                    !(id == 4294967040u))
                {
                    returnValue = false;
                }
            }
            
            return returnValue;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            // Empty strings pass; null fails, and so does any string over 255 characters, e.g. one
            // of 256.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                returnValue = false;
            }

            return returnValue;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                returnValue = false;
            }

            return returnValue;
        }
        
        // Notify clients (SIMPL and Vtpro) on change. This follows the INotifyPropertyChanged interface
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when a handler is attached and notification is on, so changes
            // made while it is off are never reported later.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
   }
}
