/*
 * Holds one input-channel setting (a channel number held to 0–16), plus an ID and two label/type
 * strings, and turns it into the text forms the EPA protocol code exchanges. Every write goes
 * through a property setter that clamps or checks the value and then raises PropertyChanged unless
 * SetSendNotification has turned notifications off. The constructors, SetDefaultValues, SetValues
 * and SetEPACommandPayload all write through these setters, so the same limits apply to every
 * path. The outgoing strings are built from subblock number 2 and the ID: a group string, a config
 * line, a macro string for parameter 1, a payload length, and a command payload that C1Packet
 * builds from the channel number. SetEPACommandPayload reads the channel back from the start of
 * such a payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;                 // for the XmlTextWriter class
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Reflection;          // Required to enumerate resources stored in the assembly.
using System.IO;                  // Required for the Stream class.
using System.Resources;           // Required for the ResourceManager class.
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013USB_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_Exp_TxINPUT_CHANNEL
        {
            public Byte TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };// STIMP013USB_Exp_TxINPUT_CHANNEL
        #endregion

        #region Data Members
        /// <summary>
        /// Backing store for all four properties; Equals compares these fields directly, and the
        /// getters return them.
        /// </summary>
        private STIMP013USB_Exp_TxINPUT_CHANNEL _TIMP013USB_Exp_TxINPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read both in every setter and again in OnPropertyChanged; either check alone is enough
        /// to stop events while it is false.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Construction and Destruction
        public CTIMP013USB_Exp_TxINPUT_CHANNEL()
        {
            // The strings start empty so that SetDefaultValues writing "" sees no change and
            // stores nothing new; a handler cannot be attached yet, so no event is seen during
            // construction.
            _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel = String.Empty;
            _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType = String.Empty;
            SetDefaultValues();
        }// CTIMP013USB_Exp_TxINPUT_CHANNEL

        /// <summary>
        /// Runs the default constructor first and then copies the source through the setters, so
        /// clamping and checks apply to the copy; event handlers are not copied, and a null source
        /// throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013USB_Exp_TxINPUT_CHANNEL(CTIMP013USB_Exp_TxINPUT_CHANNEL timp013usb_exp_txinput_channel)
            : this()
        {
            SetValues(timp013usb_exp_txinput_channel);
        }// CTIMP013USB_Exp_TxINPUT_CHANNEL
        
        ~CTIMP013USB_Exp_TxINPUT_CHANNEL()
        {
        }// ~CTIMP013USB_Exp_TxINPUT_CHANNEL
        #endregion

        #region Properties
        /// <summary>Input Channel Number (1-16)</summary>
        public Byte TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // The event below is raised even when the value is unchanged or the new value is
                // not stored.
                if (value != _TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    Byte newValue = value;
                    // Values above 16 are clamped rather than rejected, so setting 20 stores 16;
                    // after this clamp the check below accepts every byte.
                    if (newValue > 16) newValue = 16;
                    if (newValue < 0) newValue = 0;
                    if (IsValidTIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newValue))
                    {
                        _TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }//TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property

        /// <summary>Mirror</summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013USB_Exp_TxINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxINPUT_CHANNEL.ID)
                {
                    UInt32 newValue = value;
                    // Clamps instead of rejecting: 0xFFFFFFFF becomes 0xFFFFFF00 and is then
                    // stored.
                    if (newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013USB_Exp_TxINPUT_CHANNEL.ID = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }//ID property

        public String RmrLabel
        {
            get
            {
                return _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel)
                {
                    String newValue = value;
                    // A null string or one longer than 255 characters fails the check, so the old
                    // value stays and a notification is still raised.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }//RmrLabel property

        public String RmrType
        {
            get
            {
                return _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType)
                {
                    String newValue = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the previous
                    // type in place.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType = newValue;
                    }
                }
                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }//RmrType property

        // These properties are still the numbers as described in the
        // .pdf file that describes the Labview protocol. These numbers
        // have some uses - for example, in creating the configuration
        // strings or setting the binary parameters in the protocol object.
        public static UInt32 TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber {
            get { return 1; }
        }
        public static UInt32 TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize {
            // This width of 6 is the length GetEPAPayloadLength reports and the size passed to
            // C1Packet when the channel is written and read.
            get { return 6; }
        } // TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property
        public static UInt32 TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2249; // This number is the value of the enumeration.
            }
        }
        public static UInt32 ID_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize {
            get { return 0; }
        } // ID property
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480; // This number is the value of the enumeration.
            }
        }
        public static UInt32 RmrLabel_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize {
            get { return 0; }
        } // RmrLabel property
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538; // This number is the value of the enumeration.
            }
        }
        public static UInt32 RmrType_ParameterNumber {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize {
            get { return 0; }
        } // RmrType property
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539; // This number is the value of the enumeration.
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Writes through the setters, so with handlers attached this raises one PropertyChanged
        /// per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }// SetDefaultValues

        public void SetValues(CTIMP013USB_Exp_TxINPUT_CHANNEL timp013usb_exp_txinput_channel)
        {
            // Order matters only for the order of events raised; each value passes through its
            // setter's clamp or check.
            TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013usb_exp_txinput_channel.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013usb_exp_txinput_channel.ID;
            RmrLabel = timp013usb_exp_txinput_channel.RmrLabel;
            RmrType = timp013usb_exp_txinput_channel.RmrType;
        }// SetValues

        public override Boolean Equals(Object other)
        {
            return (other is CTIMP013USB_Exp_TxINPUT_CHANNEL) &&
                  (this._TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013USB_Exp_TxINPUT_CHANNEL)other)._TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) &&
                  (this._TIMP013USB_Exp_TxINPUT_CHANNEL.ID == ((CTIMP013USB_Exp_TxINPUT_CHANNEL)other)._TIMP013USB_Exp_TxINPUT_CHANNEL.ID) &&
                  (this._TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel == ((CTIMP013USB_Exp_TxINPUT_CHANNEL)other)._TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel) &&
                  (this._TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType == ((CTIMP013USB_Exp_TxINPUT_CHANNEL)other)._TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType);
        }// Equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }// GetHashCode

        /// <summary>
        /// Returns true as soon as any one field passes its check; it does not require all four to
        /// pass.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidTIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP013USB_Exp_TxINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP013USB_Exp_TxINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP013USB_Exp_TxINPUT_CHANNEL.RmrType);
        }// IsValid

        /// <summary>
        /// The head is "2,&lt;ID&gt;,"; with ID 7 and channel 3 the overload appends
        /// "2,7,2,1,3\r\n" to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // there is no SubBlockNumber for this class, because this class acts like a subblock itself
            String SubBlockHeadString = String.Format("{0},{1},", (UInt16)2, this.ID);
            GetEPAConfigString(SubBlockHeadString, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends to the existing text rather than replacing it, giving head, subblock 2,
            // parameter 1, channel number, then CR LF.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, this.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }// GetEPAConfigString

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString instead of appending; ID 7 gives "2,7".
            configString = String.Format("{0},{1}", (UInt16)2, this.ID);
        }// GetEPAGroupConfigString

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so any call that is not for subblock 2, parameter 1 returns an empty
            // string.
            macrostring = String.Empty;

            String headStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Notes: this class is a subblock on its own, and so this class does not know the subblock number.
            if (subBlockNumber == 2 &&
                parameterNumber == 1)
            {
                // With prefix "P" and channel 3 the result is "P,3"; the subblock and parameter
                // numbers are not part of it.
                macrostring = String.Format("{0},{1}", prefix, TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>finds the string that needs to be added to the payload length to account
        /// for this protocol section</summary>
        /// <param name="payloadLength"> returned by ref. Adds everything needed to the length.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 totalLen = 0;
            // all parameters are scalar, so they don't add any length.
            // I don't know what to do about multiple instances, since the entire thing can't be scalar.
            // This has to be determined by the parent class that does know whether there are more than one instance.
            totalLen = TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            
            // Replaces payloadLength with "6" (6 for the channel plus 0 for ID) rather than adding
            // to what it held.
            payloadLength = String.Format("{0}", totalLen);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends to payload; the last argument is the count of decimal digits in the current
            // channel value, so channel 12 passes 2 and channel 3 passes 1.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length); 
        }

        /// <summary>
        /// Expects the channel field at the start of the payload; pIndex is passed by ref, so
        /// C1Packet can move it past what it reads.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int pIndex = 0;  // keeps track of which character in the payload we are working on.

            // TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            this.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pIndex, CTIMP013USB_Exp_TxINPUT_CHANNEL.TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Passing false stops all setter events until it is called again with true; values still
        /// change while events are off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)  // note default true
        {
            _SendNotification = send;
        }
        #endregion

        #region Helper Methods

        //***TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER***
        #region TIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        protected Boolean IsValidTIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(Byte timp013usb_exp_txinput_channel_input_channel_number)
        {
            // Byte input can never be below 0, and x % 1 is always 0, so only a value above 16
            // fails here.
            Boolean valid = true;  // assume this is true and then try to prove otherwise
            if (timp013usb_exp_txinput_channel_input_channel_number < 0 || timp013usb_exp_txinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else if(timp013usb_exp_txinput_channel_input_channel_number % 1 != 0 && timp013usb_exp_txinput_channel_input_channel_number != 16)
            {
                valid = false;
            }
            return valid;
        }//IsValidTIMP013USB_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        #endregion

        //***ID***
        #region ID
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;  // assume this is true and then try to prove otherwise
            // The only failing case for a UInt32 is a value above 0xFFFFFF00, which the ID setter
            // has already clamped away.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }//IsValidID
        #endregion

        //***RmrLabel***
        #region RmrLabel
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean valid = true;
            // Length is never negative, so only null and lengths over 255 fail; an empty string is
            // valid.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }//IsValidRmrLabel
        #endregion

        //***RmrType***
        #region RmrType
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }//IsValidRmrType
        #endregion

        #endregion

        #region Event
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Both PropertyChanged and _SendNotification are checked here, so callers may raise events
    /// without testing for subscribers first.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this,
                new PropertyChangedEventArgs(name));
        }
    }// OnPropertyChanged
    #endregion

    }
}
