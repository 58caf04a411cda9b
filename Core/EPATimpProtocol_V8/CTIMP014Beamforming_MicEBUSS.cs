using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{   
    /// <summary>
    /// Settings for one expansion-bus channel value plus the shared ID and the internal label and
    /// type; setters clamp, validate and raise PropertyChanged.
    /// </summary>
    public class CTIMP014Beamforming_MicEBUSS : INotifyPropertyChanged
    {
     // instance of the structure for the module.
        private STIMP014Beamforming_MicEBUSS _TIMP014Beamforming_MicEBUSS;
        
        /// <summary>
        /// These lists are never read or written by any code in this class; subclasses may use
        /// them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// When false, no setter raises PropertyChanged, because OnPropertyChanged checks this flag
        /// too.
        /// </summary>
        protected bool _SendNotification = true;

    // #region private structure
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014Beamforming_MicEBUSS
        {
    	// used to read data out of the module	
            public ushort TIMP014Beamforming_MicEBUSS_EBUSS_CHAN;
            /// <summary>
            /// ID goes into the config and group strings, but it is never part of the command
            /// payload.
            /// </summary>
            public uint ID;
            public string RmrLabel; // internal property
            public string RmrType; // internal property
        }
    // #endregion
        
    // #region Constructors
        public CTIMP014Beamforming_MicEBUSS() 
        {
            // The strings are set to empty before SetDefaultValues runs, so they are never null in
            // the struct, even before the setters are called.
            _TIMP014Beamforming_MicEBUSS.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicEBUSS.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The copy constructor runs the default constructor first, then copies each value through
        /// its setter, so the copied values are clamped and validated again.
        /// </summary>
        public CTIMP014Beamforming_MicEBUSS(CTIMP014Beamforming_MicEBUSS timp014beamforming_micebuss) : this()
        {
            SetValues(timp014beamforming_micebuss);
        }

        /// <summary>
        /// This finalizer is empty, yet having one still puts every instance on the finalization
        /// queue.
        /// </summary>
        ~CTIMP014Beamforming_MicEBUSS()
        {
        }
    // #endregion


    // #region Public Properties

        public ushort TIMP014Beamforming_MicEBUSS_EBUSS_CHAN
        {
            get { return _TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN; }
            set
            {
                // An equal value skips the clamp and the store, but the change notification below
                // is raised anyway.
                if (value != _TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN) 
                {
                    // verify MAX limit        
                    ushort convertValue = value;
                    // Anything above 999 is stored as 999, not rejected. For example, 1500 becomes
                    // 999.
                    if(convertValue > 999)
                    {
                        convertValue = 999;
                    }
    
                    // verify MIN limit
                    if(convertValue < 0)
                    {
                        convertValue = 0;
                    }
                    // check validity of data
                    if (IsValidTIMP014Beamforming_MicEBUSS_EBUSS_CHAN(convertValue))
                    {
                        // After clamping, the value is always between 0 and 999, so this store
                        // always happens.
                        _TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN = convertValue;
                    }
                }    
                // Notification is raised on every assignment, including rejected or unchanged
                // ones, whenever _SendNotification is set.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicEBUSS_EBUSS_CHAN");
                }       
            }
        }
        public uint ID
        {
            get { return _TIMP014Beamforming_MicEBUSS.ID; }
            set
            {
                if (value != _TIMP014Beamforming_MicEBUSS.ID) 
                {
                    // verify MAX limit        
                    uint convertValue = value;
                    // The ceiling 4294967040 is 0xFFFFFF00, which is 255 below uint.MaxValue.
                    // Larger values are stored as this ceiling.
                    if(convertValue > 4294967040)
                    {
                        convertValue = 4294967040;
                    }
    
                    // verify MIN limit
                    if(convertValue < 0)
                    {
                        convertValue = 0;
                    }
                    // check validity of data
                    if (IsValidID(convertValue))
                    {
                        _TIMP014Beamforming_MicEBUSS.ID = convertValue;
                    }
                }    
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }       
            }
        }
        public string RmrLabel
        {
            get { return _TIMP014Beamforming_MicEBUSS.RmrLabel; }
            set
            {
                // A null value, or one longer than 255 characters, fails IsValidRmrLabel and
                // leaves the old label in place.
                if (value != _TIMP014Beamforming_MicEBUSS.RmrLabel) 
                {
                    string convertValue = value;

                    // check validity of data
                    if (IsValidRmrLabel(convertValue))
                    {
                        _TIMP014Beamforming_MicEBUSS.RmrLabel = convertValue;
                    }
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _TIMP014Beamforming_MicEBUSS.RmrType; }
            set
            {
                if (value != _TIMP014Beamforming_MicEBUSS.RmrType) 
                {
                    string convertValue = value;

                    // check validity of data
                    if (IsValidRmrType(convertValue))
                    {
                        _TIMP014Beamforming_MicEBUSS.RmrType = convertValue;
                    }
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

    // #endregion


    // #region Protocol Query Properties
    // note: be fore caution with sizeof(bool) because it depends on programming language/platform.
    //   it's size is one byte however in c# its 4 byte, so one need to convert the size (byte) esspecially
    //   for a packet containing a boolean value.
        public static uint TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber
        {
            // Parameter 1 is the same number written into the config string and matched in
            // GetEPAMacroString.
            get { return 1; }
        }

        public static uint TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize
        {
            // The channel is sent as 5 characters in the payload, and this size also feeds
            // GetEPAPayloadLength.
            get { return 5; }
        }

        public static uint TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID
        {
            get { return 1498; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            // ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length.
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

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


    // #endregion

    // #region Public Functions
        // initialize the objest fields to default value
        public virtual void SetDefaultValues()
        {
            
            // These assignments go through the setters, so each one raises PropertyChanged if
            // notification is on.
            TIMP014Beamforming_MicEBUSS_EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        // copy one object to another
        public void SetValues(CTIMP014Beamforming_MicEBUSS timp014beamforming_micebuss)
        {
            // A null source throws NullReferenceException on the first read.
            TIMP014Beamforming_MicEBUSS_EBUSS_CHAN = timp014beamforming_micebuss.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN;
            ID = timp014beamforming_micebuss.ID;
            RmrLabel = timp014beamforming_micebuss.RmrLabel;
            RmrType = timp014beamforming_micebuss.RmrType;
        }
        // overload of Equals method
        public override bool Equals(object other)
        {

            // All four stored fields must match. The strings are compared by value using ordinal
            // string equality.
            return (other is CTIMP014Beamforming_MicEBUSS) && 
                (_TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN == ((CTIMP014Beamforming_MicEBUSS)other)._TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN)&&
                (_TIMP014Beamforming_MicEBUSS.ID == ((CTIMP014Beamforming_MicEBUSS)other)._TIMP014Beamforming_MicEBUSS.ID)&&
                (_TIMP014Beamforming_MicEBUSS.RmrLabel == ((CTIMP014Beamforming_MicEBUSS)other)._TIMP014Beamforming_MicEBUSS.RmrLabel)&&
                (_TIMP014Beamforming_MicEBUSS.RmrType == ((CTIMP014Beamforming_MicEBUSS)other)._TIMP014Beamforming_MicEBUSS.RmrType);
        }
        // overload of GetHashCode method
        public override int GetHashCode()
        {

            // The hash code is the one from object, so two instances that are Equal can still hash
            // differently in a dictionary or set.
            return base.GetHashCode();
        }
        // check all parameter validity for the module        
        public virtual bool IsValid()
        {
            
            // This combines the checks with OR, so it returns true if any single field passes, not
            // only when all of them do.
            return IsValidTIMP014Beamforming_MicEBUSS_EBUSS_CHAN(_TIMP014Beamforming_MicEBUSS.TIMP014Beamforming_MicEBUSS_EBUSS_CHAN)|| 
                IsValidID(_TIMP014Beamforming_MicEBUSS.ID)|| 
                IsValidRmrLabel(_TIMP014Beamforming_MicEBUSS.RmrLabel)|| 
                IsValidRmrType(_TIMP014Beamforming_MicEBUSS.RmrType);
        }
        
        /// <summary> 
        /// Returns the protocol query/configuration string for the module/object instance
        /// -----------------------------------------------
        /// precondition: none
        /// postcondition: configString is set to a list of query commands
        public virtual void GetEPAConfigString(ref string configString)
        {            
            // The 15 is the same sub-block number tested in GetEPAMacroString. For example, ID
            // 32768 gives the prefix "15,32768,".
            string configBeginning = string.Format("{0},{1},",15,ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary> 
        /// Overloaded function for GetEPAConfigString 
        /// Returns the protocol query/configuration string for the module/object instance
        /// -----------------------------------------------
        /// precondition: none
        /// postcondition: configString is set to a list of query commands
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        
            // This appends to configString rather than replacing it, so a caller can build several
            // modules into one string. For example, channel 7 gives "15,32768,15,1,7\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,15,1,TIMP014Beamforming_MicEBUSS_EBUSS_CHAN);
        }


        /// <summary> 
        /// Returns the group command e.g. "15,32768"
        /// precondition: none
        /// postcondition: configString is set to a command to group the query command
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = string.Format("{0},{1}",15,ID);
        }

        // Allow calls to set up macro source, macro destination, and media motion mapping values
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Initialize outputs
            macrostring = string.Empty;
        
            // Built common string details: allows for quick updates
            string macroConfigBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

            // Which module is this?
            if (subBlockNumber == 15)
            {
                // Which protocol property ID does this module represent?
                switch(parameterNumber)
                {
                    // Only parameter 1, the channel, produces a macro string such as "prefix,7".
                    // Any other parameter or sub-block leaves the result empty.
                    case 1:
                    // TIMP014Beamforming_MicEBUSS_EBUSS_CHAN
                    macrostring = string.Format("{0},{1}", prefix,
                    TIMP014Beamforming_MicEBUSS_EBUSS_CHAN);
                    break;
                }
            }
        }

        // Return total payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 5 + 0 = 5, so the result is "5".
            uint length = 0 + TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        // Fill in payload with all the command values
        public virtual void GetEPACommandPayload(ref string payload)
        {
            
            // The channel is written as a fixed 5-character field. The third argument is the
            // number of digits, for example 2 for the value 42.
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicEBUSS_EBUSS_CHAN, TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, 
            TIMP014Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
        }
        
        // set all field values from the inputted payload
        public virtual void SetEPACommandPayload( string payload)
        {
            // The channel is read from the very start of the payload, using the same 5-character
            // width as the write.
            int index = 0;
            // Convert.ToUInt16 throws OverflowException if the parsed number is outside the ushort
            // range. A value within range but above 999 is clamped by the setter.
            TIMP014Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index,TIMP014Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
        }
        // indicates if all the properties inside the object should send notification whenever the properties are changed
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
    // #endregion

    // #region Validation Functions

        protected bool IsValidTIMP014Beamforming_MicEBUSS_EBUSS_CHAN(ushort timp014beamforming_micebuss_ebuss_chan) 
        {
           // check the range 
            bool isValid = true;
            // A ushort is never below 0, and the % 1 test below is never true, so in practice only
            // the check against 999 matters.
            if(timp014beamforming_micebuss_ebuss_chan < 0 ||
                timp014beamforming_micebuss_ebuss_chan > 999)
            {
                isValid = false;
            }
            else if (timp014beamforming_micebuss_ebuss_chan % 1 != 0 && timp014beamforming_micebuss_ebuss_chan != 999)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id) 
        {
           // check the range 
            bool isValid = true;
            if(id < 0 ||
                id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel) 
        {
           // check the range 
            bool isValid = true;
            // Length is never below 0, so the real limits are non-null and at most 255 characters.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
        
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype) 
        {
           // check the range 
            bool isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
        
            return isValid;
        }
    // #endregion   

    // #region INotifyPropertyChanged members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked again here, so calling this directly from a subclass is
            // also silenced by the flag.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    // #endregion

    } // end of class
} // end of namespace
