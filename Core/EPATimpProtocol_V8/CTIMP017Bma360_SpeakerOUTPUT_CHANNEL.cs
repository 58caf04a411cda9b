/*
 * Holds one speaker output channel record: a channel number from 0 to 16, a numeric ID and two
 * text fields of up to 255 characters, all kept in one private struct and exposed through
 * properties. Each setter clamps or checks the incoming value and stores it only if it passes. It
 * then raises PropertyChanged unless notifications are switched off. The EPA methods turn the
 * stored values into text: a config line tagged with sub-block 7 and parameter 1, a group prefix,
 * a macro fragment and a fixed-width payload. SetEPACommandPayload parses that payload back into
 * the channel number.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8

{
    public class CTIMP017Bma360_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_SpeakerOUTPUT_CHANNEL
        {
            public byte TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Backing storage for all four property values; Equals and GetHashCode read these fields
        /// directly rather than going through the properties.
        /// </summary>
        private STIMP017Bma360_SpeakerOUTPUT_CHANNEL _TIMP017Bma360_SpeakerOUTPUT_CHANNEL;
        

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising PropertyChanged;
        /// SetSendNotification is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start as null, and setting them to empty before
        /// SetDefaultValues leaves every field non-null. The setters reject null, so the strings
        /// stay non-null for the object's life, which GetHashCode relies on when it calls
        /// GetHashCode on them.
        /// </summary>
        public CTIMP017Bma360_SpeakerOUTPUT_CHANNEL()
            {
            _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
            }
        /// <summary>
        /// Chains to the default constructor so the source values land on a fully initialised
        /// object. SetValues goes through the setters, so the same clamping and checks apply; no
        /// handler can be attached yet, so the events it raises reach no one.
        /// </summary>
        public CTIMP017Bma360_SpeakerOUTPUT_CHANNEL(CTIMP017Bma360_SpeakerOUTPUT_CHANNEL timp017bma360_speakeroutput_channel):this()
            {
            SetValues(timp017bma360_speakeroutput_channel);
            }

                ~CTIMP017Bma360_SpeakerOUTPUT_CHANNEL()
                    {
                    }


        public byte TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
                {
                return(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                }
            set
                {
                // Clamping and validation run only when the value differs, but the notification
                // below fires either way, so assigning the current value also raises
                // PropertyChanged.
                if( value != _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                    {
                    byte validValue = value;
                    // Out-of-range input is clamped rather than rejected: assigning 200 stores 16.
                    // After clamping, the value is always in 0..16, which the check below accepts.
                    if(validValue > 16)
                        validValue = 16;
                    if(validValue < 0)
                        validValue = 0;
                    if(IsValidTIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(validValue) == true)
                        {
                        _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = validValue;
                        }
                    }
                if( _SendNotification == true)
                    OnPropertyChanged("TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
        }
    
        public uint ID
        {
            get
                {
                return(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID);
                }
            set
                {
                if( value != _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID)
                    {
                    uint validValue = value;
                    // Values above 4294967040 are clamped to it, so assigning uint.MaxValue stores
                    // 4294967040; anything at or below it passes IsValidID and is stored.
                    if(validValue > 4294967040)
                        validValue = 4294967040;
                    if(validValue < 0 )
                        validValue = 0;
                    if(IsValidID(validValue) == true)
                        {
                        _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID = validValue;
                        }
                    }
                if( _SendNotification == true)
                    OnPropertyChanged("ID");
                }
        }

        public string RmrLabel
            {
            get
                {
                return(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel);
                }
            set
                {
                // A null string or one longer than 255 characters fails the check and is dropped
                // without error, keeping the previous text. PropertyChanged is still raised, and
                // RmrType below follows the same rule.
                if( value != _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel)
                    {
                    string localRmrLabel = value;
                    if(IsValidRmrLabel(localRmrLabel) == true)
                        {
                        _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = localRmrLabel;
                        }
                    }
                if(_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
                }
            }

        public string RmrType
            {
            get
                {
                return(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType);
                }
            set
                {
                if( value != _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType)
                    {
                    string localRmrType = value;
                    if(IsValidRmrType(localRmrType) == true)
                        {
                        _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType = localRmrType;
                        }
                    }
                if(_SendNotification == true)
                    OnPropertyChanged("RmrType");
                }
            }



    /// <summary>
    /// Parameter number 1 matches the parameter index written into the config line and the only one
    /// GetEPAMacroString accepts. The size of 6 is the field width used when the channel number is
    /// written to or read from a command payload.
    /// </summary>
    public static uint TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
                {
                return(1);
                }
            }

    public static uint TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
                {
                return(6);
                }
            }

    public static uint TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
                {
                return(4055);
                }
            }

    public static uint ID_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint ID_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint ID_PropertyID
        {
            get
                {
                return(5480);
                }
            }


    public static uint RmrLabel_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrLabel_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrLabel_PropertyID
        {
            get
                {
                return(65538);
                }
            }


    public static uint RmrType_ParameterNumber
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrType_MaxParameterSize
        {
            get
                {
                return(0);
                }
            }

    public static uint RmrType_PropertyID
        {
            get
                {
                return(65539);
                }
            }



        /// <summary>
        /// Assigns through the setters, so the defaults pass the same checks and raise
        /// notifications when those are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        }

        /// <summary>
        /// Copies the four values one at a time through the setters; a null source throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP017Bma360_SpeakerOUTPUT_CHANNEL timp017bma360_speakeroutput_channel)
        {
            TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017bma360_speakeroutput_channel.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp017bma360_speakeroutput_channel.ID;
            RmrLabel = timp017bma360_speakeroutput_channel.RmrLabel;
            RmrType = timp017bma360_speakeroutput_channel.RmrType;
        }

        /// <summary>
        /// Equal only when all four stored fields match, with strings compared by value using ==;
        /// null or any other type compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bma360_SpeakerOUTPUT_CHANNEL
                && _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID == ((CTIMP017Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID && _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CTIMP017Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel && _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType == ((CTIMP017Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType);
        }       

        /// <summary>
        /// Mixes the same four fields that Equals compares using the multiply-by-31 scheme, so
        /// equal objects hash alike; unchecked lets overflow wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType.GetHashCode();
                return(hash);
            }
        }

        public virtual bool IsValid() 
        {
            return( 
                IsValidTIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) == true || 
                IsValidID(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.ID) == true || 
                IsValidRmrLabel(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel) == true || 
                IsValidRmrType(_TIMP017Bma360_SpeakerOUTPUT_CHANNEL.RmrType) == true );
        }

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and hands it to the overload. With ID 3 and channel 5,
        /// the appended line is "7,3,7,1,5" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(beginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so a caller can pass its own prefix and collect lines from
        /// several blocks in one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + 
            (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER));
        }
        /// <summary>
        /// Overwrites configString with just "7,&lt;ID&gt;", for example "7,3" for ID 3.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }
        /// <summary>
        /// Gives "prefix,channel" only for sub-block 7 with parameter 1; for example, prefix "M"
        /// and channel 5 give "M,5". Every other combination leaves macrostring empty, because it
        /// is cleared first.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string payload = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if( subBlockNumber == 7 )
                {
                if(parameterNumber == 1)
                    {
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                    }
    	        }
        }
        /// <summary>
        /// Adds the declared sizes: 6 for the channel number plus 0 for ID, so the result is always
        /// "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize+ 
        ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the channel number as converted by C1Packet.ConvertNumberToString. It passes the
        /// width 6 and the number's decimal digit count, which is 1 for 5 and 2 for 16.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }
        /// <summary>
        /// Reads one width-6 number from the start of the payload and assigns it through the
        /// setter, so a value from 17 to 255 is stored as 16. Convert.ToByte throws
        /// OverflowException when the value is outside the byte range.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadOffset = 0;
            TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Defaults to true; false silences the setters and OnPropertyChanged until it is called
        /// again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

    /// <summary>
    /// Accepts 0 through 16. The setter clamps before calling this, so setter input always passes.
    /// </summary>
    protected bool IsValidTIMP017Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(
        byte timp017bma360_speakeroutput_channel_output_channel_number)
        {
            bool isValid = true;
            if( timp017bma360_speakeroutput_channel_output_channel_number < 0 ||
        timp017bma360_speakeroutput_channel_output_channel_number > 16)
                {
                isValid = false;
                }
            else if((timp017bma360_speakeroutput_channel_output_channel_number % 1) != 0 &&
        timp017bma360_speakeroutput_channel_output_channel_number != 16)
                {
                isValid = false;
                }
            return( isValid );
        }

    protected bool IsValidID(
        uint id)
        {
            bool isValid = true;
            if( id < 0 ||
        id > 4294967040)
                {
                isValid = false;
                }
            else if((id % 1) != 0 &&
        id != 4294967040)
                {
                isValid = false;
                }
            return( isValid );
        }
    protected bool IsValidRmrLabel(
        string rmrlabel)
        {
            bool isValid = true;
            if( rmrlabel == null || rmrlabel.Length < 0 ||
        rmrlabel.Length > 255)
                {
                isValid = false;
                }
            return( isValid );
        }
    protected bool IsValidRmrType(
        string rmrtype)
        {
            bool isValid = true;
            if( rmrtype == null || rmrtype.Length < 0 ||
        rmrtype.Length > 255)
                {
                isValid = false;
                }
            return( isValid );
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again on top of the setters' own check, so other callers are also
        /// silenced while it is off. Nothing happens when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
