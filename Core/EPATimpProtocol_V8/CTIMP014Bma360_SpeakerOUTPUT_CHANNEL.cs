/*
 * Holds one speaker output channel record: a channel number from 0 to 16, a 32-bit ID, and two
 * label strings of at most 255 characters. It turns that record into the comma-separated lines and
 * payload text of the EPA protocol. Every write goes through a property setter that clamps the
 * value, checks it with the matching IsValid method, stores it in the private struct and then
 * raises PropertyChanged while notifications are on. The constructors use SetDefaultValues and
 * SetValues, so they go through the same setters, and the static metadata values feed the
 * payload-length and payload methods.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using PelreTix;

    public class CTIMP014Bma360_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
    {
       /// <summary>
       /// Storage for the four values, which setters write only after validation and which Equals
       /// and GetHashCode read directly; the layout attribute keeps the fields in declared order
       /// with 1-byte packing if the struct is marshalled.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] 
       private struct STIMP014Bma360_SpeakerOUTPUT_CHANNEL 
       {
            public byte TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
       }

       private STIMP014Bma360_SpeakerOUTPUT_CHANNEL _TIMP014Bma360_SpeakerOUTPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates PropertyChanged: every setter and OnPropertyChanged check it, and
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// The string fields are set to empty before any setter runs so they are never null,
        /// because GetHashCode calls GetHashCode on both strings. SetDefaultValues then resets
        /// everything through the setters; no handler can be attached yet, so no event reaches
        /// anyone.
        /// </summary>
        public CTIMP014Bma360_SpeakerOUTPUT_CHANNEL()
        {
			_TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies each source value through the
        /// setters, so copied values are clamped and validated like normal writes. A null source
        /// throws when SetValues reads its first property.
        /// </summary>
        public CTIMP014Bma360_SpeakerOUTPUT_CHANNEL(CTIMP014Bma360_SpeakerOUTPUT_CHANNEL timp014bma360_speakeroutput_channel)
            : this()
        {
            SetValues(timp014bma360_speakeroutput_channel);
        }

        ~CTIMP014Bma360_SpeakerOUTPUT_CHANNEL()
        {
        }

        /// <summary>
        /// A write that differs from the stored value is clamped to 0–16 and stored if it passes
        /// validation; writing 20 stores 16, and writing 5 stores 5.
        /// </summary>
        public byte TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = value;
                    
                    if ( tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER > 16 )
                    {
                        tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 16;
                    }

                    if ( tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER < 0 )
                    {
                        tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
                    }

                    if ( IsValidTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ) )
                    {
                        _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = tempTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
                    }
                }

                // Raised after every write while notifications are on, including a write equal to
                // the stored value.
                if ( _SendNotification )
                {
                    OnPropertyChanged( "TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER" );
                }
            }
        }

        /// <summary>
        /// Same pattern as the channel number with an upper bound of 4294967040: writing 4294967295
        /// stores 4294967040, and any lower value is stored as given.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID)
                {
                    uint tempID = value;
            
                    if ( tempID > 4294967040 )
                    {
                        tempID = 4294967040;
                    }

                    if ( tempID < 0 )
                    {
                        tempID = 0;
                    }

                    if ( IsValidID( tempID ) )
                    {
                        _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID = tempID;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }

        /// <summary>
        /// A differing value is stored only if IsValidRmrLabel accepts it. A null label or one
        /// longer than 255 characters is ignored and the old label stays, but the change event is
        /// still raised.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel)
                {
                    string temprmrlabel = value;
            
                    if ( IsValidRmrLabel( temprmrlabel ) )
                    {
                        _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = temprmrlabel;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }

        /// <summary>
        /// Behaves like RmrLabel: null or more than 255 characters leaves the stored type
        /// unchanged.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType)
                {
                    string temprmrtype = value;
            
                    if ( IsValidRmrType( temprmrtype ) )
                    {
                        _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType = temprmrtype;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }

        /// <summary>
        /// Protocol metadata for each property. Only the channel number has a parameter slot,
        /// parameter 1 with up to 6 characters in the payload; ID and the two strings report size
        /// 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { get { return 4016;} }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480;} }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538;} }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539;} }

        /// <summary>
        /// Resets the fields through the setters, so each default also passes validation and raises
        /// a change event when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0x00;
            ID = 0x00;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so each value is checked again and the source
        /// object is left untouched.
        /// </summary>
        public void SetValues(CTIMP014Bma360_SpeakerOUTPUT_CHANNEL timp014bma360_speakeroutput_channel)
        {
            TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014bma360_speakeroutput_channel.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp014bma360_speakeroutput_channel.ID;
            RmrLabel = timp014bma360_speakeroutput_channel.RmrLabel;
            RmrType = timp014bma360_speakeroutput_channel.RmrType;
        }

        /// <summary>
        /// Value equality over all four stored fields, with strings compared by ordinal content
        /// through ==. Any object of another type, and null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
           return other is CTIMP014Bma360_SpeakerOUTPUT_CHANNEL &&
                   ( _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && 
                    _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID == ((CTIMP014Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID && 
                    _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CTIMP014Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel && 
                    _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType == ((CTIMP014Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType);
        }

        /// <summary>
        /// Combines the four field hashes with the multiply-by-31 pattern, and unchecked lets the
        /// products wrap instead of throwing. For channel 2 and ID 0 the first two steps give 2 and
        /// then 2 * 31 + 0 = 62, and after that the strings are mixed in.
        /// </summary>
        public override int GetHashCode()
        {
           unchecked
           {
               int hash = _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.GetHashCode();
               hash = hash * 31 + _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID.GetHashCode();
               hash = hash * 31 + _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel.GetHashCode();
               hash = hash * 31 + _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType.GetHashCode();
               return hash;
           }
        }

        /// <summary>
        /// Joins the per-field checks with OR, so the result is true as soon as one stored field is
        /// within its range.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( IsValidTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ) || 
                    IsValidID( _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID ) || 
                    IsValidRmrLabel( _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel ) || 
                    IsValidRmrType( _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.RmrType ));
        }

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and hands it to the overload below, which appends the
        /// line. With ID 3 and channel 5 the line added is "7,3,7,1,5" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string strConfigBeginning = String.Format("{0},{1},", 0x7, ID);

            GetEPAConfigString( strConfigBeginning, ref configString );
        }

        /// <summary>
        /// Appends and never replaces: the caller's string gains one line made of the given prefix,
        /// sub-block 7, parameter 1 and the channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
           configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 0x07, 0x01, TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString with "7,&lt;ID&gt;", with no line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",0x07, ID);
        }

        /// <summary>
        /// Clears macrostring first, so any request other than sub-block 7 with parameter 1 yields
        /// an empty string. For prefix "P" and channel 4 a matching request yields "P,4".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if(( subBlockNumber == 0x07 ) && ( parameterNumber == 0x1 ))
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        }            

        /// <summary>
        /// Adds up the payload sizes of the channel number and the ID; with 6 and 0 the result is
        /// the text "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize;
            len += ID_MaxParameterSize;
    
            payloadLength = String.Format("{0}", len);
        }

        /// <summary>
        /// Appends the channel number through C1Packet.ConvertNumberToString, passing the value,
        /// its slot size of 6 and its count of decimal digits (1 for 5, 2 for 12).
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString( TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length );
        }

        /// <summary>
        /// Parses from the start of payload, reading at most 6 characters, and stores the result
        /// through the setter, so the clamp to 16 applies. Convert.ToByte throws if the parsed
        /// number is outside 0–255.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
             TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startIndex, TIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so every call stays silent while notifications are off,
        /// and raises the event only when a handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null &&
                _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// <summary>
        /// Called with no argument, it turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 16 inclusive. The setter clamps to the same range before calling this,
        /// so a change to the range here must be matched in the setter clamp.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014bma360_speakeroutput_channel_output_channel_number)
        {
            bool valueChangeOK = true;

            // This is blocking step size for certain values
            if ( (timp014bma360_speakeroutput_channel_output_channel_number < 0) || (timp014bma360_speakeroutput_channel_output_channel_number > 16) )
            {
                valueChangeOK = false;
            }
            else if ( ( ( timp014bma360_speakeroutput_channel_output_channel_number % 1 ) != 0 ) && ( timp014bma360_speakeroutput_channel_output_channel_number != 16 ) )
            {
                valueChangeOK = false;
            }
            else
            {
                valueChangeOK = true;
            }
            
            return valueChangeOK;
        }
        /// <summary>
        /// Accepts any ID up to 4294967040; the setter first clamps to the same bound.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valueChangeOK = true;

            // This is blocking step size for certain values
            if ( (id < 0) || (id > 4294967040) )
            {
                valueChangeOK = false;
            }
            else if ( ( ( id % 1 ) != 0 ) && ( id != 4294967040 ) )
            {
                valueChangeOK = false;
            }
            else
            {
                valueChangeOK = true;
            }
            
            return valueChangeOK;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string, which is the
        /// default, is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valueChangeOK = true;
            
            if ( ( rmrlabel == null ) || (rmrlabel.Length < 0) || ( rmrlabel.Length > (255) ) )
            {
                valueChangeOK = false;
            }

            return valueChangeOK;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel, applied to the type string.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valueChangeOK = true;
            
            if ( ( rmrtype == null ) || (rmrtype.Length < 0) || ( rmrtype.Length > (255) ) )
            {
                valueChangeOK = false;
            }

            return valueChangeOK;
        }
    }
}
