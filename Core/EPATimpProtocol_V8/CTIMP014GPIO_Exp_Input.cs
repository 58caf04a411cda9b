/*
 * Holds a record made of an ID, a label and a type, plus three child objects (LEVEL, PIN and EXP),
 * and defines the EXP child class, which adds a serial string to the same three attributes. Every
 * value is written through a property setter that clamps or validates the input. A rejected value
 * leaves the old one in place, and PropertyChanged is still raised while _SendNotification is on.
 * Construction creates the children, then SetDefaultValues resets them; the copy constructor runs
 * SetValues on top of that and replaces each child with a fresh copy. The EPA methods build
 * comma-separated headers ("31,ID" for the outer object, "3,ID" for EXP), route macro lookups by
 * sub-block number to the matching child, and move the serial into and out of a fixed 32-character
 * payload field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    // Container element to manage indexed child within instance
    public class CTIMP014GPIO_Exp_Input : INotifyPropertyChanged
    {
        /// <summary>
        /// Collection of optional xml child elements that are unknown to the EPA
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Collection of optional xml attributes that are unknown
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Keeps the three attribute values together in one value-type field. Apart from the
        /// constructor's initial empty strings, the struct is written only through the ID, RmrLabel
        /// and RmrType setters, so a stored value has always passed its validator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014GPIO_Exp_Input
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// A default struct starts with ID 0 and null strings. The constructor replaces the null
        /// strings before anything reads them.
        /// </summary>
        private STIMP014GPIO_Exp_Input _TIMP014GPIO_Exp_Input;
        /// <summary>
        /// The children are created by field initializers, which run before the constructor body,
        /// so SetDefaultValues can already call into them. SetValues later swaps them for copies.
        /// </summary>
        private CTIMP014GPIO_Exp_InputLEVEL _TIMP014GPIO_Exp_InputLEVEL = new CTIMP014GPIO_Exp_InputLEVEL();
        private CTIMP014GPIO_Exp_InputPIN _TIMP014GPIO_Exp_InputPIN = new CTIMP014GPIO_Exp_InputPIN();
        private CTIMP014GPIO_Exp_InputEXP _TIMP014GPIO_Exp_InputEXP = new CTIMP014GPIO_Exp_InputEXP();
        /// <summary>
        /// Checked both by each setter and by OnPropertyChanged, so turning it off stops every
        /// change event from this object. SetSendNotification also passes the setting on to the
        /// three children.
        /// </summary>
        protected bool _SendNotification = true;

        // Default constructor
        public CTIMP014GPIO_Exp_Input()
        {
            // Makes the strings non-null before SetDefaultValues runs. Its RmrLabel = "" and
            // RmrType = "" then compare equal, so the setters skip the write and only raise the
            // (still unhandled) notification.
            _TIMP014GPIO_Exp_Input.RmrLabel = String.Empty;
            _TIMP014GPIO_Exp_Input.RmrType = String.Empty;

            // Runs after the struct is initialised and the children exist. It resets ID to 0 and
            // sets each child's ID to 1.
            SetDefaultValues();
        }
     
        // Copy Constructor for deep copying
        public CTIMP014GPIO_Exp_Input( CTIMP014GPIO_Exp_Input timp014gpio_exp_input )
            : this()
        {
            // Runs after this() has built default children, so the copied values overwrite the
            // defaults. Passing a null source throws NullReferenceException at the first property
            // read.
            SetValues( timp014gpio_exp_input );
        }
        // Destructor
        ~CTIMP014GPIO_Exp_Input()
        {
        }

        //attribute
                public UInt32 ID
                {
                    get {
                        return _TIMP014GPIO_Exp_Input.ID;
                    }
                    // Clamps the value to the top of the accepted range and then validates it. For
                    // example, 0xFFFFFFFF is stored as 0xFFFFFF00 and 42 is stored unchanged.
                    // Writing the current value skips the store, but the notification below is
                    // raised either way.
                    set { if( value != _TIMP014GPIO_Exp_Input.ID )
                        {
                                UInt32 newValue = value;
                                if( newValue > 0xFFFFFF00 ) 
                                {
                                    newValue = 0xFFFFFF00;
                                }
                                if( newValue < 0x00000000 ) 
                                {
                                    newValue = 0x00000000;
                                }
                                if( IsValidID( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_Input.ID = newValue;    
                                }
                                
                        }
                        // Raised even when the value was equal or rejected, so listeners can't use
                        // the event alone to tell that the stored ID changed.
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "ID" );
                        }
                    }
                }
        //attribute
                public string RmrLabel
                {
                    get {
                        return _TIMP014GPIO_Exp_Input.RmrLabel;
                    }
                    // A null value, or a label longer than 255 characters, fails IsValidRmrLabel
                    // and is dropped without any error, keeping the previous label. The empty
                    // string is accepted.
                    set { if( value != _TIMP014GPIO_Exp_Input.RmrLabel )
                        {
                                string newValue = value;
                                if( IsValidRmrLabel( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_Input.RmrLabel = newValue;    
                                }
                                
                        }
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "RmrLabel" );
                        }
                    }
                }
        //attribute
                public string RmrType
                {
                    get {
                        return _TIMP014GPIO_Exp_Input.RmrType;
                    }
                    // Same rules as RmrLabel: null or more than 255 characters is ignored, and the
                    // notification still fires.
                    set { if( value != _TIMP014GPIO_Exp_Input.RmrType )
                        {
                                string newValue = value;
                                if( IsValidRmrType( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_Input.RmrType = newValue;    
                                }
                                
                        }
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "RmrType" );
                        }
                    }
                }
        
        
        //index
                public CTIMP014GPIO_Exp_InputLEVEL TIMP014GPIO_Exp_InputLEVEL
                {
                    get {
                        return _TIMP014GPIO_Exp_InputLEVEL;
                    }
                    // Stores the caller's object itself, with no copy and no check, so later
                    // changes made through that reference show up here. SetValues, by contrast,
                    // installs new copies.
                    set { _TIMP014GPIO_Exp_InputLEVEL = value; }
                }
        
                public CTIMP014GPIO_Exp_InputPIN TIMP014GPIO_Exp_InputPIN
                {
                    get {
                        return _TIMP014GPIO_Exp_InputPIN;
                    }
                    set { _TIMP014GPIO_Exp_InputPIN = value; }
                }
        
                public CTIMP014GPIO_Exp_InputEXP TIMP014GPIO_Exp_InputEXP
                {
                    get {
                        return _TIMP014GPIO_Exp_InputEXP;
                    }
                    set { _TIMP014GPIO_Exp_InputEXP = value; }
                }

        
                        /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 ID_ParameterNumber
                        {
                            // These static members are fixed per-attribute metadata.
                            // GetEPAPayloadLength reads ID_MaxParameterSize, which is 0 here, so
                            // the outer object reports a payload length of 0.
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 ID_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 ID_PropertyID
                        {
                            get { return 0x1568; }
                        }
                
                        /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrLabel_ParameterNumber
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 RmrLabel_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrLabel_PropertyID
                        {
                            get { return 0x00010002; }
                        }
                
                        /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrType_ParameterNumber
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 RmrType_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrType_PropertyID
                        {
                            get { return 0x00010003; }
                        }
        ///<summary>
        /// Resets all values for this instance back to their defaults
        ///</summary>
        public virtual void SetDefaultValues()
        {
            
                    // Each reset goes through the public setters, so validation applies and a
                    // PropertyChanged event is raised for every field while notifications are on.
                    ID = 0;
            
                    RmrLabel = "";
            
                    RmrType = "";
            // Each child is reset first and then has its ID forced to 0x1. Reversing the order
            // would let the child's own default overwrite that ID.
            TIMP014GPIO_Exp_InputLEVEL.SetDefaultValues();

                TIMP014GPIO_Exp_InputLEVEL.ID = 0x1;
            TIMP014GPIO_Exp_InputPIN.SetDefaultValues();

                TIMP014GPIO_Exp_InputPIN.ID = 0x1;
            TIMP014GPIO_Exp_InputEXP.SetDefaultValues();

                TIMP014GPIO_Exp_InputEXP.ID = 0x1;
        }

        ///<summary>
        /// Copy all values from the source into this instance
        ///</summary>
        ///<param name="timp014gpio_exp_input">Source instance to copy from</param>
        public void SetValues( CTIMP014GPIO_Exp_Input timp014gpio_exp_input )
        {
            
                    // Copies through the setters. The source's values already passed the same
                    // validators, so they are accepted, and a notification fires for each one.
                    ID = timp014gpio_exp_input.ID;
            
                    RmrLabel = timp014gpio_exp_input.RmrLabel;
            
                    RmrType = timp014gpio_exp_input.RmrType;
                // Each child is replaced by a new object built with that child's copy constructor,
                // so this instance never shares a child with the source. Handlers attached to the
                // previous children don't carry over, and neither does a
                // SetSendNotification(false) applied earlier, because a new EXP child starts with
                // notifications on.
                TIMP014GPIO_Exp_InputLEVEL = new CTIMP014GPIO_Exp_InputLEVEL( timp014gpio_exp_input.TIMP014GPIO_Exp_InputLEVEL );
                TIMP014GPIO_Exp_InputPIN = new CTIMP014GPIO_Exp_InputPIN( timp014gpio_exp_input.TIMP014GPIO_Exp_InputPIN );
                TIMP014GPIO_Exp_InputEXP = new CTIMP014GPIO_Exp_InputEXP( timp014gpio_exp_input.TIMP014GPIO_Exp_InputEXP );
        }
        
        ///<summary>
        /// Compare this instance with the provded instance for equality
        ///</summary>
        ///<param name="other">Instance to compare with</param>
        public override bool Equals( Object other )
        {
            // True only for another CTIMP014GPIO_Exp_Input (null gives false) whose ID, label and
            // type match. String comparison here is ordinal and case-sensitive. The three children
            // are then compared with their own Equals, in the order LEVEL, PIN, EXP.
            return ( ( other is CTIMP014GPIO_Exp_Input ) && (_TIMP014GPIO_Exp_Input.ID == ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_Input.ID)&&(_TIMP014GPIO_Exp_Input.RmrLabel == ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_Input.RmrLabel)&&(_TIMP014GPIO_Exp_Input.RmrType == ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_Input.RmrType) && _TIMP014GPIO_Exp_InputLEVEL.Equals( ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_InputLEVEL ) && _TIMP014GPIO_Exp_InputPIN.Equals( ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_InputPIN ) && _TIMP014GPIO_Exp_InputEXP.Equals( ((CTIMP014GPIO_Exp_Input)other)._TIMP014GPIO_Exp_InputEXP ) 
);
        }
        ///<summary>
        /// Get Hash Code for this instance
        ///</summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Combines the three validators with OR, so one passing field is enough to return
            // true.
            return ( IsValidID(_TIMP014GPIO_Exp_Input.ID) == true || IsValidRmrLabel(_TIMP014GPIO_Exp_Input.RmrLabel) == true || IsValidRmrType(_TIMP014GPIO_Exp_Input.RmrType) == true );
        }
        
        /// <summary>
        /// Builds the header "31,&lt;ID&gt;,", for example "31,5," when ID is 5, and passes it to
        /// this object's own overload and then to the LEVEL, PIN and EXP children in that order.
        /// Each of them may append to configString. The overload here and EXP's overload have empty
        /// bodies, so they add nothing unless a derived class overrides them.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // Derive base configString header
            string configBeginning = string.Format("{0},{1},", 31, ID);
            // Now call the recursive GetEPAConfigString method to get the final configString
            GetEPAConfigString(configBeginning, ref configString );
            
            _TIMP014GPIO_Exp_InputLEVEL.GetEPAConfigString( configBeginning, ref configString );
            _TIMP014GPIO_Exp_InputPIN.GetEPAConfigString( configBeginning, ref configString );
            _TIMP014GPIO_Exp_InputEXP.GetEPAConfigString( configBeginning, ref configString );
        }
   
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString rather than appending to it, and has no trailing comma. ID 7
        /// gives "31,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 31, ID);
        }
        
        /// <summary>
        /// Clears the result first, then extends the prefix with the sub-block and parameter
        /// numbers and hands it to the child chosen by subBlockNumber. For example, prefix "P",
        /// sub-block 2 and parameter 1 give "P,2,1," passed to the PIN child. Sub-block numbers
        /// other than 1, 2 and 3 leave macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroToSearch = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch( subBlockNumber )
            {
                                                
                            default:
                                break;

                            case 1:
                                    _TIMP014GPIO_Exp_InputLEVEL.GetEPAMacroString(macroToSearch, subBlockNumber, parameterNumber, ref macrostring);
                                break;
                            case 2:
                                    _TIMP014GPIO_Exp_InputPIN.GetEPAMacroString(macroToSearch, subBlockNumber, parameterNumber, ref macrostring);
                                break;
                            case 3:
                                    _TIMP014GPIO_Exp_InputEXP.GetEPAMacroString(macroToSearch, subBlockNumber, parameterNumber, ref macrostring);
                                break;
            }
        }

        /// <summary>
        /// The outer object contributes only ID_MaxParameterSize, which is 0, so the result is
        /// always "0". The serial's 32 characters are counted by the EXP child's own
        /// GetEPAPayloadLength.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthCalculated = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthCalculated );
        }
        

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

     
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag on this object and on the three current children. Children installed later
        /// by SetValues or the child setters don't receive it automatically.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            _TIMP014GPIO_Exp_InputLEVEL.SetSendNotification( send );
            _TIMP014GPIO_Exp_InputPIN.SetSendNotification( send );
            _TIMP014GPIO_Exp_InputEXP.SetSendNotification( send );
        }
        
                    // Validator
                protected bool IsValidID(UInt32 id)
                {
                    bool isValid = true;

                    if (id < 0x00000000 || id > 0xFFFFFF00)
                        isValid = false;
                    else
                        if ((id - 0x00000000) % 0x1 != 0 && id != 0xFFFFFF00)
                            isValid = false;

                    return isValid;
                }
                // Validator
                protected bool IsValidRmrLabel(string rmrlabel)
                {
                    bool isValid = true;

                    if (rmrlabel != null)
                    {
                        if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
                            isValid = false;
                    }
                    else
                        isValid = false;

                    return isValid;
                }
                // Validator
                protected bool IsValidRmrType(string rmrtype)
                {
                    bool isValid = true;

                    if (rmrtype != null)
                    {
                        if (rmrtype.Length < 0 || rmrtype.Length > 255)
                            isValid = false;
                    }
                    else
                        isValid = false;

                    return isValid;
                }
        
                /// <summary>
                /// Compares the current LEVEL child with the given object using that child's
                /// Equals. PIN and EXP have matching helpers below.
                /// </summary>
                public bool  TIMP014GPIO_Exp_InputLEVELEquals( CTIMP014GPIO_Exp_InputLEVEL other )
                {
                    return _TIMP014GPIO_Exp_InputLEVEL.Equals( other );
                }

                public bool  TIMP014GPIO_Exp_InputPINEquals( CTIMP014GPIO_Exp_InputPIN other )
                {
                    return _TIMP014GPIO_Exp_InputPIN.Equals( other );
                }

                public bool  TIMP014GPIO_Exp_InputEXPEquals( CTIMP014GPIO_Exp_InputEXP other )
                {
                    return _TIMP014GPIO_Exp_InputEXP.Equals( other );
                }
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are on.
        /// The setters check the flag as well, so turning it off silences events from both paths.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged( this, new PropertyChangedEventArgs(name) );
            }
        }
        #endregion
    }
    // Container element to manage indexed child within instance
    public class CTIMP014GPIO_Exp_InputEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Collection of optional xml child elements that are unknown to the EPA
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Collection of optional xml attributes that are unknown
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Holds the serial together with ID, label and type. The struct's strings start as null
        /// until the constructor replaces them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014GPIO_Exp_InputEXP
        {
            public string TIMP014GPIO_Exp_InputEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        private STIMP014GPIO_Exp_InputEXP _TIMP014GPIO_Exp_InputEXP;
        /// <summary>
        /// Separate from the outer object's flag. The outer SetSendNotification sets it, and so
        /// does this class's own SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        // Default constructor
        public CTIMP014GPIO_Exp_InputEXP()
        {
            // Replaces the struct's null strings with empty ones, so the "" assignments in
            // SetDefaultValues compare equal and only raise notifications.
            _TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN = String.Empty;
            _TIMP014GPIO_Exp_InputEXP.RmrLabel = String.Empty;
            _TIMP014GPIO_Exp_InputEXP.RmrType = String.Empty;

            SetDefaultValues();
        }
     
        // Copy Constructor for deep copying
        public CTIMP014GPIO_Exp_InputEXP( CTIMP014GPIO_Exp_InputEXP timp014gpio_exp_inputexp )
            : this()
        {
            // Runs after this() has reset all four fields. The class holds only strings and a
            // number, so copying field by field through SetValues is enough for an independent
            // copy.
            SetValues( timp014gpio_exp_inputexp );
        }
        // Destructor
        ~CTIMP014GPIO_Exp_InputEXP()
        {
        }
        //element

                public string TIMP014GPIO_Exp_InputEXP_EXP_SN
                {
                    get {
                        return _TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN;
                    }
                    set
                    {
                        // A null serial, or one longer than 32 characters, fails
                        // IsValidTIMP014GPIO_Exp_InputEXP_EXP_SN and is ignored, keeping the old
                        // serial. This length limit lets GetEPACommandPayload pad to exactly 32
                        // characters without ever truncating.
                        if (value != _TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN)
                        {
                            string newValue = value;
                            if (IsValidTIMP014GPIO_Exp_InputEXP_EXP_SN(newValue) == true)
                            {
                                _TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN = newValue;
                            }

                        }
                        // As with the other setters, the event fires whether the value changed,
                        // stayed the same or was rejected.
                        if (_SendNotification == true)
                        {
                            OnPropertyChanged("TIMP014GPIO_Exp_InputEXP_EXP_SN");
                        }
                    }

                }
        //attribute
                public UInt32 ID
                {
                    get {
                        return _TIMP014GPIO_Exp_InputEXP.ID;
                    }
                    // Same clamping as the outer ID: anything above 0xFFFFFF00 is stored as
                    // 0xFFFFFF00 before validation.
                    set { if( value != _TIMP014GPIO_Exp_InputEXP.ID )
                        {
                                UInt32 newValue = value;
                                if( newValue > 0xFFFFFF00 ) 
                                {
                                    newValue = 0xFFFFFF00;
                                }
                                if( newValue < 0x00000000 ) 
                                {
                                    newValue = 0x00000000;
                                }
                                if( IsValidID( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_InputEXP.ID = newValue;    
                                }
                                
                        }
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "ID" );
                        }
                    }
                }
        //attribute
                public string RmrLabel
                {
                    get {
                        return _TIMP014GPIO_Exp_InputEXP.RmrLabel;
                    }
                    // Null or more than 255 characters leaves the label unchanged.
                    set { if( value != _TIMP014GPIO_Exp_InputEXP.RmrLabel )
                        {
                                string newValue = value;
                                if( IsValidRmrLabel( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_InputEXP.RmrLabel = newValue;    
                                }
                                
                        }
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "RmrLabel" );
                        }
                    }
                }
        //attribute
                public string RmrType
                {
                    get {
                        return _TIMP014GPIO_Exp_InputEXP.RmrType;
                    }
                    // Null or more than 255 characters leaves the type unchanged.
                    set { if( value != _TIMP014GPIO_Exp_InputEXP.RmrType )
                        {
                                string newValue = value;
                                if( IsValidRmrType( newValue ) == true )
                                {
                                    _TIMP014GPIO_Exp_InputEXP.RmrType = newValue;    
                                }
                                
                        }
                        if( _SendNotification == true )
                        {
                            OnPropertyChanged( "RmrType" );
                        }
                    }
                }

        
                /// <summary>
                /// Get the 1 parameterNumber for a property using this struct name
                /// </summary>
                public static UInt32 TIMP014GPIO_Exp_InputEXP_EXP_SN_ParameterNumber
                {
                    // The serial is parameter 1, with a maximum size of 0x20 (32) characters.
                    // GetEPAPayloadLength adds this size, and it matches the field width used by
                    // both payload methods.
                    get { return 0x1; }
                }
                /// <summary>
                /// Get the 1 Maxlength for an character array parameter
                /// </summary>
                public static UInt32 TIMP014GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize
                {
                    get { return 0x00000020; }
                }
                /// <summary>
                /// Get the 1 PropertyID for a property using this struct name
                /// </summary>
                public static UInt32 TIMP014GPIO_Exp_InputEXP_EXP_SN_PropertyID
                {
                    get { return 0x000008E9; }
                }
                /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 ID_ParameterNumber
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 ID_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 ID_PropertyID
                        {
                            get { return 0x1568; }
                        }
                
                        /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrLabel_ParameterNumber
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 RmrLabel_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrLabel_PropertyID
                        {
                            get { return 0x00010002; }
                        }
                
                        /// <summary>
                        /// Get the 0 parameterNumber for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrType_ParameterNumber
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 Maxlength for an character array parameter
                        /// </summary>
                        public static UInt32 RmrType_MaxParameterSize
                        {
                            get { return 0; }
                        }
                        /// <summary>
                        /// Get the 0 PropertyID for a property using this struct name
                        /// </summary>
                        public static UInt32 RmrType_PropertyID
                        {
                            get { return 0x00010003; }
                        }
        ///<summary>
        /// Resets all values for this instance back to their defaults
        ///</summary>
        public virtual void SetDefaultValues()
        {
        // Derived Elements and Attributes
                TIMP014GPIO_Exp_InputEXP_EXP_SN = "";
            
                    // Like the serial reset above, these go through the setters, so each raises
                    // PropertyChanged while notifications are on.
                    ID = 0;
            
                    RmrLabel = "";
            
                    RmrType = "";
        }

        ///<summary>
        /// Copy all values from the source into this instance
        ///</summary>
        ///<param name="timp014gpio_exp_inputexp">Source instance to copy from</param>
        public void SetValues( CTIMP014GPIO_Exp_InputEXP timp014gpio_exp_inputexp )
        {
            // Copies the serial first and then the three attributes, all through validating
            // setters. A null source throws NullReferenceException on the first read.
            TIMP014GPIO_Exp_InputEXP_EXP_SN = timp014gpio_exp_inputexp.TIMP014GPIO_Exp_InputEXP_EXP_SN;
            
                    ID = timp014gpio_exp_inputexp.ID;
            
                    RmrLabel = timp014gpio_exp_inputexp.RmrLabel;
            
                    RmrType = timp014gpio_exp_inputexp.RmrType;
        }
        
        ///<summary>
        /// Compare this instance with the provded instance for equality
        ///</summary>
        ///<param name="other">Instance to compare with</param>
        public override bool Equals( Object other )
        {
            // Compares all four stored fields directly; string equality here is ordinal and
            // case-sensitive. A null or differently typed argument gives false.
            return ( ( other is CTIMP014GPIO_Exp_InputEXP ) && (_TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN == ((CTIMP014GPIO_Exp_InputEXP)other)._TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN)&&(_TIMP014GPIO_Exp_InputEXP.ID == ((CTIMP014GPIO_Exp_InputEXP)other)._TIMP014GPIO_Exp_InputEXP.ID)&&(_TIMP014GPIO_Exp_InputEXP.RmrLabel == ((CTIMP014GPIO_Exp_InputEXP)other)._TIMP014GPIO_Exp_InputEXP.RmrLabel)&&(_TIMP014GPIO_Exp_InputEXP.RmrType == ((CTIMP014GPIO_Exp_InputEXP)other)._TIMP014GPIO_Exp_InputEXP.RmrType) );
        }
        ///<summary>
        /// Get Hash Code for this instance
        ///</summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Returns true as soon as any one of the four fields passes its validator.
            return ( IsValidTIMP014GPIO_Exp_InputEXP_EXP_SN(_TIMP014GPIO_Exp_InputEXP.TIMP014GPIO_Exp_InputEXP_EXP_SN) == true || IsValidID(_TIMP014GPIO_Exp_InputEXP.ID) == true || IsValidRmrLabel(_TIMP014GPIO_Exp_InputEXP.RmrLabel) == true || IsValidRmrType(_TIMP014GPIO_Exp_InputEXP.RmrType) == true );
        }
        
        /// <summary>
        /// Builds the header "3,&lt;ID&gt;,", for example "3,2," for ID 2, and passes it to the
        /// overload below. That overload's body is empty, so configString is left unchanged unless
        /// a derived class overrides it.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // Derive base configString header
            string configBeginning = string.Format("{0},{1},", 3, ID);
            // Now call the recursive GetEPAConfigString method to get the final configString
            GetEPAConfigString(configBeginning, ref configString );
            
        }
   
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "3,&lt;ID&gt;" without a trailing comma. ID 4 gives "3,4".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 3, ID);
        }
        
        /// <summary>
        /// Clears macrostring and builds the extended prefix, but the switch has no cases, so for
        /// this class the result is always the empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroToSearch = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch( subBlockNumber )
            {
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the serial's maximum size (32) to ID_MaxParameterSize (0), so the reported
            // length is "32". This equals the number of characters GetEPACommandPayload appends.
            UInt32 payloadLengthCalculated = TIMP014GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthCalculated );
        }
        

        public virtual void GetEPACommandPayload(ref string payload)
        {
                // Appends the serial padded with '\0' to 32 characters, so the payload always
                // holds the full 32-character field that SetEPACommandPayload reads.
                payload += TIMP014GPIO_Exp_InputEXP_EXP_SN.PadRight(32, '\0');
        }

     
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the serial from the first 32 characters of the payload. A payload shorter than
            // 32 characters makes Substring throw ArgumentOutOfRangeException.
            int currIndex = 0;
                // Trim('\0') strips null padding from both ends, undoing the padding done in
                // GetEPACommandPayload. For example, "SN01" followed by 28 '\0' characters becomes
                // "SN01" again. The 32-character slice always passes the setter's length check.
                TIMP014GPIO_Exp_InputEXP_EXP_SN = payload.Substring(currIndex, 32).Trim('\0');
                currIndex += 32;
        }

        /// <summary>
        /// Sets only this object's flag; this class has no children to pass it on to.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        
                    // Validator
                protected bool IsValidTIMP014GPIO_Exp_InputEXP_EXP_SN(string timp014gpio_exp_inputexp_exp_sn)
                {
                    bool isValid = true;

                    if (timp014gpio_exp_inputexp_exp_sn != null)
                    {
                        if (timp014gpio_exp_inputexp_exp_sn.Length < 0 || timp014gpio_exp_inputexp_exp_sn.Length > 32)
                            isValid = false;
                    }
                    else
                        isValid = false;

                    return isValid;
                }
                // Validator
                protected bool IsValidID(UInt32 id)
                {
                    bool isValid = true;

                    if (id < 0x00000000 || id > 0xFFFFFF00)
                        isValid = false;
                    else
                        if ((id - 0x00000000) % 0x1 != 0 && id != 0xFFFFFF00)
                            isValid = false;

                    return isValid;
                }
                // Validator
                protected bool IsValidRmrLabel(string rmrlabel)
                {
                    bool isValid = true;

                    if (rmrlabel != null)
                    {
                        if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
                            isValid = false;
                    }
                    else
                        isValid = false;

                    return isValid;
                }
                // Validator
                protected bool IsValidRmrType(string rmrtype)
                {
                    bool isValid = true;

                    if (rmrtype != null)
                    {
                        if (rmrtype.Length < 0 || rmrtype.Length > 255)
                            isValid = false;
                    }
                    else
                        isValid = false;

                    return isValid;
                }
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and this object's own _SendNotification
        /// flag is true.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged( this, new PropertyChangedEventArgs(name) );
            }
        }
        #endregion
    }
}
