/*
 * Holds one input-channel record (a channel number, an ID and two text fields) and turns it into
 * comma-separated EPA configuration, macro and payload strings. Every value sits in a private
 * packed struct and is reached through property setters that clamp, validate and then raise
 * PropertyChanged, so the constructors, SetDefaultValues, SetValues and SetEPACommandPayload all
 * get the same checks. Static properties give each field's parameter number, maximum parameter
 * size and property ID, and the string builders read these. Call SetSendNotification(false) before
 * a batch of assignments to silence PropertyChanged, and call it again with true to turn events
 * back on.
 */
using System;
using PelreTix;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace EPATimpProtocol_V8
{
    public class CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four public properties, with sequential layout and one-byte
        /// packing; only the channel number has a nonzero parameter size, so it is the only field
        /// carried in the command payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Bluetooth_Exp_RxINPUT_CHANNEL
        {
            public byte TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }
        private STIMP013Bluetooth_Exp_RxINPUT_CHANNEL _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL;
        /// <summary>
        /// Start empty and are never filled by the code in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged; while false, no PropertyChanged
        /// event is raised.
        /// </summary>
        protected bool _SendNotification = true;



        public CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL()
        {

            // The struct's string fields start as null; these lines give them empty strings before
            // SetDefaultValues runs.
            _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }


        public CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL(CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL timp013bluetooth_exp_rxinput_channel)
            : this()
        {
            // Runs after this() has applied defaults, and copies through the setters, so the
            // source's values are clamped and validated again; a null argument throws
            // NullReferenceException on the first property read.
            SetValues(timp013bluetooth_exp_rxinput_channel);
        }


        ~CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL()
        {
        }



        public byte TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // fires, so listeners get an event on every assignment, changed or not.
                if (value != _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte val = value;
                    // Values above 16 are clamped rather than rejected: assigning 20 stores 16.
                    if (val > 16)
                    {
                        val = 16;
                     }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if(IsValidTIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(val))
                    {
                        _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = val;
                    }
                  }
                // Raised even when the value was rejected or unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }

            get
            {

                return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
        }



        public uint ID
        {
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID)
                {
                    uint val = value;
                    // Clamped to the same upper bound that IsValidID accepts: assigning 4294967295
                    // stores 4294967040.
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                     }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if(IsValidID(val))
                    {
                        _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID = val;
                    }
                  }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }

            get
            {

                return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID;
            }
        }



        public string RmrLabel
        {
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
                {
                    string val = value;
                    // A null string or one longer than 255 characters is rejected and the old
                    // value is kept, but the event below still fires.
                    if(IsValidRmrLabel(val))
                    {
                        _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = val;
                    }
                  }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

            get
            {

                return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel;
            }
        }



        public string RmrType
        {
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
                {
                    string val = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the current
                    // value in place.
                    if(IsValidRmrType(val))
                    {
                        _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = val;
                    }
                  }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }

            get
            {

                return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType;
            }
        }


        public static uint TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Six characters wide; GetEPACommandPayload writes this field at this width and
        /// SetEPACommandPayload reads it back at the same width.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2866;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Zero, so ID adds nothing to GetEPAPayloadLength and is never written to the command
        /// payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }


        /// <summary>
        /// Goes through the setters, so each assignment raises PropertyChanged unless notifications
        /// are turned off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Copies field by field in the order channel number, ID, label, type, raising one event
        /// per field while notifications are on.
        /// </summary>
        public void SetValues(CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL timp013bluetooth_exp_rxinput_channel)
        {
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013bluetooth_exp_rxinput_channel.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013bluetooth_exp_rxinput_channel.ID;
            RmrLabel = timp013bluetooth_exp_rxinput_channel.RmrLabel;
            RmrType = timp013bluetooth_exp_rxinput_channel.RmrType;
        }


        /// <summary>
        /// Compares the four stored struct fields of both objects; the strings are compared by
        /// value with ==. Any object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isTimp013bluetooth_exp_rxinput_channel;
            isTimp013bluetooth_exp_rxinput_channel = ((other is CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL) 
                && (_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) 
                && (_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID == ((CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID) 
                && (_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel) 
                && (_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType) );
            return isTimp013bluetooth_exp_rxinput_channel;

        }


        public override int GetHashCode()
        {

            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            bool isValid = true;

            isValid = IsValidTIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.RmrType);
            return isValid;
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "2,<ID>,"; with ID 5 and channel number 3 the full appended line is
            // "2,5,2,1,3\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }



        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString instead of replacing it, so callers can gather several lines
            // in one string; each line ends with CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }



        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString with "2,<ID>" and adds no
            // line ending.
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            // Only sub-block 2, parameter 1 (the channel number) gives output, for example
            // "pre,3"; any other pair leaves macrostring empty.
            if (subBlockNumber == 2 && parameterNumber == 1)
                macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint lengthTotal; 
            // Adds up each field's maximum parameter size: 6 for the channel number plus 0 for ID
            // gives "6".
            lengthTotal = TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;
            lengthTotal += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", lengthTotal);
        }



        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the output of C1Packet.ConvertNumberToString, which gets the channel number,
            // its six-character maximum size and the count of its decimal digits (for 12, that
            // count is 2).
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing always starts at the beginning of payload; index is passed by reference to
            // C1Packet.ConvertStringToNumber with the six-character size.
            int index = 0;
              // Convert.ToByte throws OverflowException for a parsed number above 255; a number
              // from 17 to 255 gets through and the setter clamps it to 16.
              TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
         }



        /// <summary>
        /// With no argument it turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }




        protected  bool  IsValidTIMP013Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013bluetooth_exp_rxinput_channel_input_channel_number)
        {
            bool isValid = true;
            // Accepts 0 through 16, the same range the setter clamps to.
            if (timp013bluetooth_exp_rxinput_channel_input_channel_number < 0 || timp013bluetooth_exp_rxinput_channel_input_channel_number > 16)
            {
                isValid = false;
             }
            else if ((timp013bluetooth_exp_rxinput_channel_input_channel_number % 1) != 0 && timp013bluetooth_exp_rxinput_channel_input_channel_number != 16)
            {
                isValid = false;
             }
              return isValid;
        }


        protected  bool  IsValidID(uint id)
        {
            bool isValid = true;
            // Accepts 0 through 4294967040, the upper bound the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
             }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
             }
              return isValid;
        }


        protected  bool  IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Accepts any non-null string of up to 255 characters, including the empty string.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
             }
              return isValid;
        }


        protected  bool  IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Same rule as for RmrLabel: non-null and at most 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
             }
              return isValid;
        }


        //Notify of Property change
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when there are no subscribers or when notifications are off, so callers
            // need not check either.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }


}
