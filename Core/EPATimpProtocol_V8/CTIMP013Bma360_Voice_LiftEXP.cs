using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PropertyChanged;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// One configuration record in which every property has a static parameter number, maximum size
    /// and property ID. Setters validate before storing, and change notifications go through
    /// OnPropertyChanged, gated by _SendNotification.
    /// </summary>
    public class CTIMP013Bma360_Voice_LiftEXP : INotifyPropertyChanged
    {   
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Bma360_Voice_LiftEXP
        {
            public String TIMP013Bma360_Voice_LiftEXP_EXP_SN;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        } //STIMP013Bma360_Voice_LiftEXP   
        STIMP013Bma360_Voice_LiftEXP _TIMP013Bma360_Voice_LiftEXP;   
        
        /// <summary>   
        /// Constructor.   
        /// </summary>   
        public CTIMP013Bma360_Voice_LiftEXP()
        { 		
    		//Set Defaults   
            _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN = String.Empty; 
            // The strings start empty rather than null, so a derived SetDefaultValues that skips a
            // field still leaves a valid value.
            _TIMP013Bma360_Voice_LiftEXP.RmrLabel = String.Empty; 
            _TIMP013Bma360_Voice_LiftEXP.RmrType = String.Empty; 
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run.
            SetDefaultValues();        
        }   
          
        /// <summary>   
        /// Constructor.   
        /// </summary>   
        /// <param name="timp013bma360_voice_liftexp">Object to use as initial values.</param>   
        public CTIMP013Bma360_Voice_LiftEXP(CTIMP013Bma360_Voice_LiftEXP timp013bma360_voice_liftexp)
            : this()
        {         
            // this() runs the defaults first; SetValues then copies through the setters, so each
            // value is validated again. A null argument throws NullReferenceException.
            SetValues(timp013bma360_voice_liftexp);
        }   
        
        /// <summary>   
        /// Destructor.   
        /// </summary>   
        ~CTIMP013Bma360_Voice_LiftEXP()
        {   
        }   
   
        #region Public Properties   
        /// <summary>
        /// PropertyChanged.Fody skips these lists when weaving change notifications.
        /// </summary>
        [DoNotNotify]
        protected List<XElement> _UnknownNodes = new List<XElement>();
        [DoNotNotify]
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #region 0x00001083 - TIMP013Bma360_Voice_LiftEXP_EXP_SN   
        /// <summary>   
        /// Gets ParameterNumber value.   
        /// </summary>   
        public static uint TIMP013Bma360_Voice_LiftEXP_EXP_SN_ParameterNumber
        { 
            get { return 1; } 
        }   

        /// <summary>    
        /// Gets max ParameterSize value.    
        /// </summary>    
        public static uint TIMP013Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize
        { 
            // This 32 must stay in step with the length check in
            // IsValidTIMP013Bma360_Voice_LiftEXP_EXP_SN and the fixed slice in
            // SetEPACommandPayload.
            get { return 32; } 
        }   
        
        /// <summary>   
        /// Gets or sets TIMP013Bma360_Voice_LiftEXP_EXP_SN value.   
        /// </summary>        
        public String TIMP013Bma360_Voice_LiftEXP_EXP_SN
        { 
            get { return _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN; } 
            set 
            {
                if (value != _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN)
                {
                    String newValue = value;
                    // An invalid value is dropped without an error and the previous value stays in
                    // place.
                    if (IsValidTIMP013Bma360_Voice_LiftEXP_EXP_SN(newValue))
                    {
                        _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN = newValue;
                    }
                }

                // The notification fires even when the value was unchanged or rejected, so bound
                // views re-read the stored value and show the old one after a rejected set.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftEXP_EXP_SN"); 
                }
            } 
        }   
        
        /// <summary>   
        /// Gets PropertyID value.   
        /// </summary>   
        public static uint TIMP013Bma360_Voice_LiftEXP_EXP_SN_PropertyID
        { 
            get { return 0x1083; } 
        }   
        #endregion    
        
        #region 0x00001568 - ID   
        /// <summary>   
        /// Gets ParameterNumber value.   
        /// </summary>   
        public static uint ID_ParameterNumber
        { 
            get { return 0; } 
        }   

        /// <summary>    
        /// Gets max ParameterSize value.    
        /// </summary>    
        public static uint ID_MaxParameterSize
        { 
            // A size of 0 keeps the ID out of the payload length total.
            get { return 0; } 
        }   
        
        /// <summary>   
        /// Gets or sets ID value.   
        /// </summary>   
        /// <remarks>     
        /// [Range] 0 to 4294967040     
        /// </remarks>     
        public uint ID
        { 
            get { return _TIMP013Bma360_Voice_LiftEXP.ID; } 
            set 
            {
                if (value != _TIMP013Bma360_Voice_LiftEXP.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped rather than rejected, so setting
                    // uint.MaxValue (4294967295) stores 4294967040.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        _TIMP013Bma360_Voice_LiftEXP.ID = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID"); 
                }
            } 
        }   
        
        /// <summary>   
        /// Gets PropertyID value.   
        /// </summary>   
        public static uint ID_PropertyID
        { 
            get { return 0x1568; } 
        }   
        #endregion    
        
        #region 0x00010002 - RmrLabel   
        /// <summary>   
        /// Gets ParameterNumber value.   
        /// </summary>   
        public static uint RmrLabel_ParameterNumber
        { 
            get { return 0; } 
        }   

        /// <summary>    
        /// Gets max ParameterSize value.    
        /// </summary>    
        public static uint RmrLabel_MaxParameterSize
        { 
            get { return 0; } 
        }   
        
        /// <summary>   
        /// Gets or sets RmrLabel value.   
        /// </summary>        
        public String RmrLabel
        { 
            get { return _TIMP013Bma360_Voice_LiftEXP.RmrLabel; } 
            set 
            {
                if (value != _TIMP013Bma360_Voice_LiftEXP.RmrLabel)
                {
                    String newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013Bma360_Voice_LiftEXP.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel"); 
                }
            } 
        }   
        
        /// <summary>   
        /// Gets PropertyID value.   
        /// </summary>   
        public static uint RmrLabel_PropertyID
        { 
            get { return 0x00010002; } 
        }   
        #endregion    
        
        #region 0x00010003 - RmrType   
        /// <summary>   
        /// Gets ParameterNumber value.   
        /// </summary>   
        public static uint RmrType_ParameterNumber
        { 
            get { return 0; } 
        }   

        /// <summary>    
        /// Gets max ParameterSize value.    
        /// </summary>    
        public static uint RmrType_MaxParameterSize
        { 
            get { return 0; } 
        }   
        
        /// <summary>   
        /// Gets or sets RmrType value.   
        /// </summary>        
        public String RmrType
        { 
            get { return _TIMP013Bma360_Voice_LiftEXP.RmrType; } 
            set 
            {
                if (value != _TIMP013Bma360_Voice_LiftEXP.RmrType)
                {
                    String newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013Bma360_Voice_LiftEXP.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType"); 
                }
            } 
        }   
        
        /// <summary>   
        /// Gets PropertyID value.   
        /// </summary>   
        public static uint RmrType_PropertyID
        { 
            get { return 0x00010003; } 
        }   
        #endregion    
        #endregion    
        
        #region Public Methods   
        /// <summary>   
        /// Sets default values for struct.   
        /// </summary>   
        public virtual void SetDefaultValues()
        { 
            // Assigned through the setters, so the defaults are validated and notified like any
            // other value.
            TIMP013Bma360_Voice_LiftEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } //SetDefaultValues   
        
        /// <summary>   
        /// Sets struct to new values.   
        /// </summary>   
        /// <param name="timp013bma360_voice_liftexp">Object to use as new values.</param>   
        public void SetValues(CTIMP013Bma360_Voice_LiftEXP timp013bma360_voice_liftexp)
        { 
            // Going through the setters validates each value and raises notifications; the unknown
            // XML node and attribute lists are not copied.
            TIMP013Bma360_Voice_LiftEXP_EXP_SN = timp013bma360_voice_liftexp.TIMP013Bma360_Voice_LiftEXP_EXP_SN;
            ID = timp013bma360_voice_liftexp.ID;
            RmrLabel = timp013bma360_voice_liftexp.RmrLabel;
            RmrType = timp013bma360_voice_liftexp.RmrType;
        } //SetValues   

        /// <summary>   
        /// Determines whether the specified System.Object is equal to the current System.Object.   
        /// </summary>   
        /// <param name="other">The System.Object to compare with the current System.Object.</param>   
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>   
        public override bool Equals(object other)
        {   
            // Compares the stored fields, with strings compared by value; the unknown XML lists
            // take no part in equality.
            return other is CTIMP013Bma360_Voice_LiftEXP &&
                _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN == ((CTIMP013Bma360_Voice_LiftEXP)other)._TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN &&
                _TIMP013Bma360_Voice_LiftEXP.ID == ((CTIMP013Bma360_Voice_LiftEXP)other)._TIMP013Bma360_Voice_LiftEXP.ID &&
                _TIMP013Bma360_Voice_LiftEXP.RmrLabel == ((CTIMP013Bma360_Voice_LiftEXP)other)._TIMP013Bma360_Voice_LiftEXP.RmrLabel &&
                _TIMP013Bma360_Voice_LiftEXP.RmrType == ((CTIMP013Bma360_Voice_LiftEXP)other)._TIMP013Bma360_Voice_LiftEXP.RmrType;
        } //Equals   

        /// <summary>   
        /// Serves as a hash function for HashTable use.   
        /// </summary>   
        /// <returns>Returns a hash of the fields compared by Equals.</returns>   
        public override int GetHashCode()
        { 
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN == null ? 0 : _TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN.GetHashCode());
                hash = hash * 31 + _TIMP013Bma360_Voice_LiftEXP.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013Bma360_Voice_LiftEXP.RmrLabel == null ? 0 : _TIMP013Bma360_Voice_LiftEXP.RmrLabel.GetHashCode());
                hash = hash * 31 + (_TIMP013Bma360_Voice_LiftEXP.RmrType == null ? 0 : _TIMP013Bma360_Voice_LiftEXP.RmrType.GetHashCode());
                return hash;
            }
        } //GetHashCode   

        /// <summary>   
        /// Returns whether the struct's parameters are in valid ranges.   
        /// </summary>   
        /// <returns>True if any parameter is valid.</returns>   
        public virtual bool IsValid()
        {   
            return  IsValidTIMP013Bma360_Voice_LiftEXP_EXP_SN(_TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN) ||
                IsValidID(_TIMP013Bma360_Voice_LiftEXP.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_Voice_LiftEXP.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_Voice_LiftEXP.RmrType);
        } //IsValid   
   
        /// <summary>
        /// Concatenate fields for the EPA Config command parameter string
        /// </summary>
        /// <param name="configString">Reference to the EPA Config command parameter string for concatenating the fields for this struct.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Sub-block 5 followed by the ID as instance, with a trailing comma for the fields
            // that follow; ID 7 gives "5,7,".
            string block = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(block, ref configString);
        }

        /// <summary>
        /// Concatenate fields for the EPA Config command parameter string
        /// </summary>
        /// <param name="configBeginning">The first characters of the command string, Subblock and subblock instance.</param>
        /// <param name="configString">Reference to the EPA Config command parameter string for concatenating the fields for this struct.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        } //GetEPAConfigString   

        /// <summary>
        /// Concatenate fields for the EPA Read Group command parameter string
        /// </summary>
        /// <param name="configString">Reference to the EPA Read Group command parameter string for concatenating the fields for this struct.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this replaces configString and has no trailing comma; ID 7
            // gives "5,7".
            configString = string.Format("{0},{1}",
                (ushort)5, ID);
        }

        /// <summary>
        /// Concatenate fields for the EPA Macro command parameter string
        /// </summary>
        /// <param name="prefix">The characters that go before SB, SBI, PID.</param>
        /// <param name="macrostring">Reference to the EPA Macro command parameter string for concatenating the fields for this struct.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is reset first, so any sub-block and parameter without a matching case
            // yields an empty string.
            macrostring = string.Empty;
            
            // With prefix "M", sub-block 5 and parameter 1 the header is "M,5,1,".
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            switch (subBlockNumber)
            {
                case 5: //STIMP013Bma360_Voice_LiftEXP
                    switch (parameterNumber)
                    {
                    } //switch
                    break;
            }//stuct switch
        } //GetEPAMacroString   

        /// <summary>   
        /// Concatenate fields for the EPA Payload command length parameter   
        /// </summary>   
        /// <param name="payloadLength">Reference to the EPA Payload command length parameter.</param>   
        /// <remarks>Read-only is omitted because we need to set both ways when using GetEPAConfig/Macro command strings.</remarks>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //All maxParameterSizes.
            uint total = (TIMP013Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize);
            
            // Only the serial number contributes, so the length is 32 + 0 and the result is "32".
            payloadLength = string.Format("{0}", total);
        } //GetEPAPayloadLength   

        /// <summary>   
        /// Concatenate fields for the EPA Command command payload   
        /// </summary>   
        /// <param name="payload">Reference to the EPA Command command parameter string for concatenating the fields for this struct.</param>   
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial number is appended as stored, without padding to MaxParameterSize, so it
            // adds 0 to 32 characters.
            payload += TIMP013Bma360_Voice_LiftEXP_EXP_SN; // TIMP013Bma360_Voice_LiftEXP_EXP_SN
        } //GetEPACommandPayload   

        /// <summary>   
        /// Sets struct values from the EPA Command command payload response.   
        /// </summary>   
        /// <param name="payload">Reference to the EPA Command command payload response for setting the struct fields for this struct.</param>   
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Reads exactly 32 characters from the start, so a payload shorter than 32 throws
            // ArgumentOutOfRangeException and a null payload throws NullReferenceException.
            // Trim('\0') strips NUL padding from both ends: "AB" followed by 30 NULs becomes "AB",
            // which always passes the 32-character check.
            TIMP013Bma360_Voice_LiftEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');               index += 32;
        } //SetEPACommandPayload   
           
        //Lower-level functions.   
        /// <summary>   
        /// Prevent or enable the statement OnPropertyChanged("").   
        /// </summary>   
        /// <param name="send">If true, sends the property change notification.</param>   
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag stays as set until called again, and while false it silences every setter,
            // including those run by SetValues and SetDefaultValues.
            _SendNotification = send;
        }
    #endregion //Public Methods   

        #region Validation Methods
        /// <summary>
        /// Notifications are on by default and the flag is checked both in the setters and in
        /// OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        protected bool IsValidTIMP013Bma360_Voice_LiftEXP_EXP_SN(String timp013bma360_voice_liftexp_exp_sn)
        { 
            bool valid = true;
            // Null is rejected and an empty string is accepted, up to 32 characters.
            if (timp013bma360_voice_liftexp_exp_sn == null || timp013bma360_voice_liftexp_exp_sn.Length < 0 || timp013bma360_voice_liftexp_exp_sn.Length > 32) valid = false;
            
            return valid;
        } //IsValidTIMP013Bma360_Voice_LiftEXP_EXP_SN   

        protected bool IsValidID(uint id)
        { 
            bool valid = true;
            if (id < 0 || id > 4294967040) valid = false; //Check [Range]
            else if (id % 1 != 0 && id != 4294967040) valid = false; //Check [Resolution]

            return valid;
        } //IsValidID   

        protected bool IsValidRmrLabel(String rmrlabel)
        { 
            bool valid = true;
            // Null is rejected and an empty string is accepted, up to 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
            
            return valid;
        } //IsValidRmrLabel   

        protected bool IsValidRmrType(String rmrtype)
        { 
            bool valid = true;
            // Same 255-character limit as RmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
            
            return valid;
        } //IsValidRmrType   

        #endregion Validation Methods

        #region Property Change Methods
     
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // With no subscribers or with notifications turned off, nothing is raised.
            if (null != PropertyChanged && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Property Change Methods
   } //CTIMP013Bma360_Voice_LiftEXP   
} //EPATimpProtocol_V8
