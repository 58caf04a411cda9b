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
    /// Settings for the expansion serial number and its disable flag. Only these two go into the
    /// command payload; the config-string overload emits nothing.
    /// </summary>
    public class CTIMP014Beamforming_MicEXP : INotifyPropertyChanged
    {
     // instance of the structure for the module.
        private STIMP014Beamforming_MicEXP _TIMP014Beamforming_MicEXP;
        
        /// <summary>
        /// These lists are never read or written by any code in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// When false, no setter raises PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

    // #region private structure
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014Beamforming_MicEXP
        {
    	// used to read data out of the module	
            public string TIMP014Beamforming_MicEXP_EXP_SN;
            /// <summary>
            /// The disable flag is kept as a byte and clamped to 0 or 1. For example, 5 is stored
            /// as 1.
            /// </summary>
            public byte TIMP014Beamforming_MicEXP_EXP_DISABLE;
            public uint ID;
            public string RmrLabel; // internal property
            public string RmrType; // internal property
        }
    // #endregion
        
    // #region Constructors
        public CTIMP014Beamforming_MicEXP() 
        {
            // The serial number starts empty rather than null, because the setter would reject a
            // null value.
            _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN = string.Empty;
            _TIMP014Beamforming_MicEXP.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Values are copied through the setters after the default constructor runs, so they are
        /// clamped and validated again.
        /// </summary>
        public CTIMP014Beamforming_MicEXP(CTIMP014Beamforming_MicEXP timp014beamforming_micexp) : this()
        {
            SetValues(timp014beamforming_micexp);
        }

        /// <summary>
        /// This finalizer is empty, yet having one still puts every instance on the finalization
        /// queue.
        /// </summary>
        ~CTIMP014Beamforming_MicEXP()
        {
        }
    // #endregion


    // #region Public Properties

        public string TIMP014Beamforming_MicEXP_EXP_SN
        {
            get { return _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN; }
            set
            {
                // A null value, or a serial longer than 32 characters, leaves the stored serial
                // unchanged. Notification is raised anyway.
                if (value != _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN) 
                {
                    string convertValue = value;
                   
                    // check validity of data
                    if (IsValidTIMP014Beamforming_MicEXP_EXP_SN(convertValue))
                    {
                        _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN = convertValue;
                    }
                }
    
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicEXP_EXP_SN");
                }       
            }
        }
        public byte TIMP014Beamforming_MicEXP_EXP_DISABLE
        {
            get { return _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE; }
            set
            {
                if (value != _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE) 
                {
                    // verify MAX limit        
                    byte convertValue = value;
                    // Any value above 1 becomes 1, so the stored flag is always 0 or 1.
                    if(convertValue > 1)
                    {
                        convertValue = 1;
                    }
    
                    // verify MIN limit
                    if(convertValue < 0)
                    {
                        convertValue = 0;
                    }
                    // check validity of data
                    if (IsValidTIMP014Beamforming_MicEXP_EXP_DISABLE(convertValue))
                    {
                        _TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE = convertValue;
                    }
                }    
                // Notification is raised even when the value is unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Beamforming_MicEXP_EXP_DISABLE");
                }       
            }
        }
        public uint ID
        {
            get { return _TIMP014Beamforming_MicEXP.ID; }
            set
            {
                if (value != _TIMP014Beamforming_MicEXP.ID) 
                {
                    // verify MAX limit        
                    uint convertValue = value;
                    // The ceiling 4294967040 is 0xFFFFFF00. Larger IDs are stored as this ceiling.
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
                        _TIMP014Beamforming_MicEXP.ID = convertValue;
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
            get { return _TIMP014Beamforming_MicEXP.RmrLabel; }
            set
            {
                if (value != _TIMP014Beamforming_MicEXP.RmrLabel) 
                {
                    string convertValue = value;

                    // check validity of data
                    if (IsValidRmrLabel(convertValue))
                    {
                        _TIMP014Beamforming_MicEXP.RmrLabel = convertValue;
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
            get { return _TIMP014Beamforming_MicEXP.RmrType; }
            set
            {
                if (value != _TIMP014Beamforming_MicEXP.RmrType) 
                {
                    string convertValue = value;

                    // check validity of data
                    if (IsValidRmrType(convertValue))
                    {
                        _TIMP014Beamforming_MicEXP.RmrType = convertValue;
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
        public static uint TIMP014Beamforming_MicEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP014Beamforming_MicEXP_EXP_SN_MaxParameterSize
        {
            // The serial takes 32 characters in the payload. SetEPACommandPayload reads exactly
            // this many.
            get { return 32; }
        }

        public static uint TIMP014Beamforming_MicEXP_EXP_SN_PropertyID
        {
            get { return 1508; }
        }

        public static uint TIMP014Beamforming_MicEXP_EXP_DISABLE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP014Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize
        {
            // The disable flag takes 3 characters in the payload, for example "001".
            get { return 3; }
        }

        public static uint TIMP014Beamforming_MicEXP_EXP_DISABLE_PropertyID
        {
            get { return 1509; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            // ID and the internal properties have size 0, so they are not part of the payload.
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
            
            // This goes through the setters, so each assignment raises PropertyChanged when
            // notification is on.
            TIMP014Beamforming_MicEXP_EXP_SN = "";
            TIMP014Beamforming_MicEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        // copy one object to another
        public void SetValues(CTIMP014Beamforming_MicEXP timp014beamforming_micexp)
        {
            // A null source throws NullReferenceException here.
            TIMP014Beamforming_MicEXP_EXP_SN = timp014beamforming_micexp.TIMP014Beamforming_MicEXP_EXP_SN;
            TIMP014Beamforming_MicEXP_EXP_DISABLE = timp014beamforming_micexp.TIMP014Beamforming_MicEXP_EXP_DISABLE;
            ID = timp014beamforming_micexp.ID;
            RmrLabel = timp014beamforming_micexp.RmrLabel;
            RmrType = timp014beamforming_micexp.RmrType;
        }
        // overload of Equals method
        public override bool Equals(object other)
        {

            // All five fields must match, with the strings compared by value.
            return (other is CTIMP014Beamforming_MicEXP) && 
                (_TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN == ((CTIMP014Beamforming_MicEXP)other)._TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN)&&
                (_TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE == ((CTIMP014Beamforming_MicEXP)other)._TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE)&&
                (_TIMP014Beamforming_MicEXP.ID == ((CTIMP014Beamforming_MicEXP)other)._TIMP014Beamforming_MicEXP.ID)&&
                (_TIMP014Beamforming_MicEXP.RmrLabel == ((CTIMP014Beamforming_MicEXP)other)._TIMP014Beamforming_MicEXP.RmrLabel)&&
                (_TIMP014Beamforming_MicEXP.RmrType == ((CTIMP014Beamforming_MicEXP)other)._TIMP014Beamforming_MicEXP.RmrType);
        }
        // overload of GetHashCode method
        public override int GetHashCode()
        {

            // The hash code is the one from object, so two instances that are Equal can still hash
            // differently.
            return base.GetHashCode();
        }
        // check all parameter validity for the module        
        public virtual bool IsValid()
        {
            
            // This combines the checks with OR, so a single valid field is enough to return true.
            return IsValidTIMP014Beamforming_MicEXP_EXP_SN(_TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_SN)|| 
                IsValidTIMP014Beamforming_MicEXP_EXP_DISABLE(_TIMP014Beamforming_MicEXP.TIMP014Beamforming_MicEXP_EXP_DISABLE)|| 
                IsValidID(_TIMP014Beamforming_MicEXP.ID)|| 
                IsValidRmrLabel(_TIMP014Beamforming_MicEXP.RmrLabel)|| 
                IsValidRmrType(_TIMP014Beamforming_MicEXP.RmrType);
        }
        
        /// <summary> 
        /// Returns the protocol query/configuration string for the module/object instance
        /// -----------------------------------------------
        /// precondition: none
        /// postcondition: configString is set to a list of query commands
        public virtual void GetEPAConfigString(ref string configString)
        {            
            // The sub-block number here is 19, and GetEPAMacroString tests for the same number.
            string configBeginning = string.Format("{0},{1},",19,ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary> 
        /// Overloaded function for GetEPAConfigString 
        /// This module adds no query/configuration commands.
        /// -----------------------------------------------
        /// precondition: none
        /// postcondition: configString is left unchanged
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        /// <summary> 
        /// Returns the group command e.g. "19,32768"
        /// precondition: none
        /// postcondition: configString is set to a command to group the query command
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. For example, ID 32768
            // gives "19,32768".
            configString = string.Format("{0},{1}",19,ID);
        }

        // Allow calls to set up macro source, macro destination, and media motion mapping values
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Initialize outputs
            macrostring = string.Empty;
        
            // Built common string details: allows for quick updates
            string macroConfigBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

            // Which module is this?
            if (subBlockNumber == 19)
            {
                // Which protocol property ID does this module represent?
                switch(parameterNumber)
                {
                    // No macro properties.
                    case 1:
                    // No parameter produces a macro string, so macrostring is always left empty.
                    case 2:
                    default:
                        break;
                }
            }
        }

        // Return total payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 32 + 3 + 0 = 35, so the result is "35".
            uint length = 0 + TIMP014Beamforming_MicEXP_EXP_SN_MaxParameterSize + TIMP014Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        // Fill in payload with all the command values
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is padded with NUL characters to 32, so the flag sits at offset 32,
            // where SetEPACommandPayload expects it.
            payload += TIMP014Beamforming_MicEXP_EXP_SN.PadRight((int)TIMP014Beamforming_MicEXP_EXP_SN_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicEXP_EXP_DISABLE, TIMP014Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, 
            TIMP014Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
        }
        
        // set all field values from the inputted payload
        public virtual void SetEPACommandPayload( string payload)
        {
            int index = 0;
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than 32
            // characters. Only NUL characters are trimmed, so spaces are kept.
            TIMP014Beamforming_MicEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');
            // This must match the serial's width of 32, so that the flag is read starting at
            // offset 32.
            index += 32;
            // A number above 255 makes Convert.ToByte throw OverflowException. A value from 2 to
            // 255 is clamped to 1 by the setter.
            TIMP014Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index,TIMP014Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
        }
        // indicates if all the properties inside the object should send notification whenever the properties are changed
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
    // #endregion

    // #region Validation Functions

        protected bool IsValidTIMP014Beamforming_MicEXP_EXP_SN(string timp014beamforming_micexp_exp_sn) 
        {
           // check the range 
            bool isValid = true;
            // Length is never below 0, so the real limits are non-null and at most 32 characters.
            if(timp014beamforming_micexp_exp_sn == null || timp014beamforming_micexp_exp_sn.Length < 0 || timp014beamforming_micexp_exp_sn.Length > 32)
            {
                isValid = false;
            }
        
            return isValid;
        }
        protected bool IsValidTIMP014Beamforming_MicEXP_EXP_DISABLE(byte timp014beamforming_micexp_exp_disable) 
        {
           // check the range 
            bool isValid = true;
            // A byte is never below 0, and the % 1 test below is never true, so only the check
            // against 1 matters.
            if(timp014beamforming_micexp_exp_disable < 0 ||
                timp014beamforming_micexp_exp_disable > 1)
            {
                isValid = false;
            }
            else if (timp014beamforming_micexp_exp_disable % 1 != 0 && timp014beamforming_micexp_exp_disable != 1)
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
            // The real limits are non-null and at most 255 characters.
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
            // The flag is checked here as well, so it silences every caller of this method.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    // #endregion

    } // end of class
} // end of namespace
