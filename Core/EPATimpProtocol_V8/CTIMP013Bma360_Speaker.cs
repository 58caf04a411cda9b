using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The three scalar fields are kept in one packed struct, and each nested block is a separate
    /// owned object. Change notifications are raised per property name and can be turned off for
    /// the whole tree.
    /// </summary>
    public class CTIMP013Bma360_Speaker : System.ComponentModel.INotifyPropertyChanged
    {
        public const ushort k_IPID = 49;
        /// <summary>
        /// Internal structure which contains all properties of class.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP013Bma360_Speaker
        {
            public uint                     ID;                                     // Property of type UINT32
            public string                   RmrLabel;                               // Property of type CHAR[UNBOUND]
            public string                   RmrType;                                // Property of type CHAR[UNBOUND]
        }

        /// <summary>
        /// Private member variable holding the properties of this class.
        /// </summary>
        private STIMP013Bma360_Speaker      _TIMP013Bma360_Speaker;

        private CTIMP013Bma360_SpeakerLEVEL _TIMP013Bma360_SpeakerLEVEL = new CTIMP013Bma360_SpeakerLEVEL();
        private CTIMP013Bma360_SpeakerFILTER_1 _TIMP013Bma360_SpeakerFILTER_1 = new CTIMP013Bma360_SpeakerFILTER_1();
        private CTIMP013Bma360_SpeakerFILTER_2 _TIMP013Bma360_SpeakerFILTER_2 = new CTIMP013Bma360_SpeakerFILTER_2();
        private CTIMP013Bma360_SpeakerFILTER_3 _TIMP013Bma360_SpeakerFILTER_3 = new CTIMP013Bma360_SpeakerFILTER_3();
        private CTIMP013Bma360_SpeakerFILTER_4 _TIMP013Bma360_SpeakerFILTER_4 = new CTIMP013Bma360_SpeakerFILTER_4();
        private CTIMP013Bma360_SpeakerINPUT_CHANNEL _TIMP013Bma360_SpeakerINPUT_CHANNEL = new CTIMP013Bma360_SpeakerINPUT_CHANNEL();
        private CTIMP013Bma360_SpeakerOUTPUT_CHANNEL _TIMP013Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP013Bma360_SpeakerOUTPUT_CHANNEL();
        private CTIMP013Bma360_SpeakerEBUSS _TIMP013Bma360_SpeakerEBUSS = new CTIMP013Bma360_SpeakerEBUSS();
        private CTIMP013Bma360_SpeakerEXP _TIMP013Bma360_SpeakerEXP = new CTIMP013Bma360_SpeakerEXP();

        /// <summary>
        /// XML elements and attributes that were not recognised are kept here. They are not part of
        /// Equals or the config strings.
        /// </summary>
        protected List<XElement>            _UnknownNodes = new List<XElement>();
        protected List<XAttribute>          _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, property setters still store values but raise no PropertyChanged events.
        /// SetSendNotification sets this for nested blocks too.
        /// </summary>
        protected bool                      _SendNotification = true;


        /// <summary>
        /// Default Constructor of CTIMP013Bma360_Speaker.
        /// </summary>
        public CTIMP013Bma360_Speaker()
        {
            // The struct starts its strings as null. Setting them to empty here keeps them
            // non-null even if a derived class overrides SetDefaultValues and does not assign
            // them.
            _TIMP013Bma360_Speaker.RmrLabel = string.Empty;
            _TIMP013Bma360_Speaker.RmrType = string.Empty;

            // This is a virtual call from the constructor, so a derived override runs before the
            // derived constructor body.
            SetDefaultValues();
        }

        // <summary>
        // Copy Constructor of CTIMP013Bma360_Speaker.
        // </summary>
        public CTIMP013Bma360_Speaker( CTIMP013Bma360_Speaker timp013bma360_speaker ) : this()
        {
            // this() has already applied the defaults. SetValues then overwrites every field and
            // gives this object fresh copies of the nested blocks, so the copy shares no nested
            // instance with the source.
            SetValues( timp013bma360_speaker );
        }

                // <summary>
        // Destructor of CTIMP013Bma360_Speaker.
        // </summary>
        ~CTIMP013Bma360_Speaker()
        {            
        }

        /// <summary>
        /// Property ID of type UINT32.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013Bma360_Speaker.ID; }
            set
            { 

                if ( value != _TIMP013Bma360_Speaker.ID )
                {
                    // The incoming value is clamped before it is validated, so an out-of-range
                    // number is stored as the nearest bound rather than rejected. For example,
                    // 4294967295 is stored as 4294967040.
                    uint    var = value;
                    
                    // Limit value if above maximum
                                        if ( var > 4294967040 ) { var = 4294967040; }                                        
                    // Limit value if below minimum
                                        if ( var < 0 ) { var = 0; }                                        
                    if ( IsValidID( var ) )
                    {
                        _TIMP013Bma360_Speaker.ID = var;
                    }
                }

                // This notification sits outside the change check, so it fires on every
                // assignment: when the value is equal, when it is clamped, and when it is
                // rejected. Listeners should read the property back instead of assuming the
                // assigned value was kept.
                if( _SendNotification == true )
                {
                    OnPropertyChanged( "ID" );
                }
            }

        }

        /// <summary>
        /// Property RmrLabel of type CHAR[UNBOUND].
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Bma360_Speaker.RmrLabel; }
            set
            { 

                if ( value != _TIMP013Bma360_Speaker.RmrLabel )
                {
                    string    var = value;
                    
                    // A null label or one longer than 255 characters is dropped without an error
                    // and the previous label stays. The change notification below still fires for
                    // it.
                    if ( IsValidRmrLabel( var ) )
                    {
                        _TIMP013Bma360_Speaker.RmrLabel = var;
                    }
                }

                if( _SendNotification == true )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }

        }

        /// <summary>
        /// Property RmrType of type CHAR[UNBOUND].
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Bma360_Speaker.RmrType; }
            set
            { 

                if ( value != _TIMP013Bma360_Speaker.RmrType )
                {
                    string    var = value;
                    
                    // A null type or one longer than 255 characters is dropped without an error
                    // and the previous type stays. The change notification below still fires for
                    // it.
                    if ( IsValidRmrType( var ) )
                    {
                        _TIMP013Bma360_Speaker.RmrType = var;
                    }
                }

                if( _SendNotification == true )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }

        }

        public CTIMP013Bma360_SpeakerLEVEL TIMP013Bma360_SpeakerLEVEL
        {
            get { return _TIMP013Bma360_SpeakerLEVEL; }
            set
            {                
                // No null check is made here. A null nested block makes later calls such as
                // SetDefaultValues, Equals or GetEPAConfigString throw.
                _TIMP013Bma360_SpeakerLEVEL = value;
            }
        }

        public CTIMP013Bma360_SpeakerFILTER_1 TIMP013Bma360_SpeakerFILTER_1
        {
            get { return _TIMP013Bma360_SpeakerFILTER_1; }
            set
            {                
                _TIMP013Bma360_SpeakerFILTER_1 = value;
            }
        }

        public CTIMP013Bma360_SpeakerFILTER_2 TIMP013Bma360_SpeakerFILTER_2
        {
            get { return _TIMP013Bma360_SpeakerFILTER_2; }
            set
            {                
                _TIMP013Bma360_SpeakerFILTER_2 = value;
            }
        }

        public CTIMP013Bma360_SpeakerFILTER_3 TIMP013Bma360_SpeakerFILTER_3
        {
            get { return _TIMP013Bma360_SpeakerFILTER_3; }
            set
            {                
                _TIMP013Bma360_SpeakerFILTER_3 = value;
            }
        }

        public CTIMP013Bma360_SpeakerFILTER_4 TIMP013Bma360_SpeakerFILTER_4
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4; }
            set
            {                
                _TIMP013Bma360_SpeakerFILTER_4 = value;
            }
        }

        public CTIMP013Bma360_SpeakerINPUT_CHANNEL TIMP013Bma360_SpeakerINPUT_CHANNEL
        {
            get { return _TIMP013Bma360_SpeakerINPUT_CHANNEL; }
            set
            {                
                _TIMP013Bma360_SpeakerINPUT_CHANNEL = value;
            }
        }

        public CTIMP013Bma360_SpeakerOUTPUT_CHANNEL TIMP013Bma360_SpeakerOUTPUT_CHANNEL
        {
            get { return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL; }
            set
            {                
                _TIMP013Bma360_SpeakerOUTPUT_CHANNEL = value;
            }
        }

        public CTIMP013Bma360_SpeakerEBUSS TIMP013Bma360_SpeakerEBUSS
        {
            get { return _TIMP013Bma360_SpeakerEBUSS; }
            set
            {                
                _TIMP013Bma360_SpeakerEBUSS = value;
            }
        }

        public CTIMP013Bma360_SpeakerEXP TIMP013Bma360_SpeakerEXP
        {
            get { return _TIMP013Bma360_SpeakerEXP; }
            set
            {                
                _TIMP013Bma360_SpeakerEXP = value;
            }
        }

        /// <summary>
        /// The parameter number and maximum size are 0 for all three fields, and only the property
        /// IDs differ.
        /// </summary>
        public static uint ID_ParameterNumber
        { 
            get { return 0; }
        }
        
        public static uint ID_MaxParameterSize
        { 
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
        
        /// <summary>
        /// The property IDs of the label and type are 65538 and 65539. Only the ID property uses a
        /// small number, 5480.
        /// </summary>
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


        /// <summary>
        /// Method "SetDefaultValues".
        /// This method sets the properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {            
            ID = 0;            
            RmrLabel = "";            
            RmrType = "";            
            // The nested ID is set after the nested SetDefaultValues call, because that reset
            // would otherwise overwrite it. Each nested block therefore ends with ID 1, while this
            // speaker's own ID defaults to 0.
            TIMP013Bma360_SpeakerLEVEL.SetDefaultValues();
            TIMP013Bma360_SpeakerLEVEL.ID = 1;            
            TIMP013Bma360_SpeakerFILTER_1.SetDefaultValues();
            TIMP013Bma360_SpeakerFILTER_1.ID = 1;            
            TIMP013Bma360_SpeakerFILTER_2.SetDefaultValues();
            TIMP013Bma360_SpeakerFILTER_2.ID = 1;            
            TIMP013Bma360_SpeakerFILTER_3.SetDefaultValues();
            TIMP013Bma360_SpeakerFILTER_3.ID = 1;            
            TIMP013Bma360_SpeakerFILTER_4.SetDefaultValues();
            TIMP013Bma360_SpeakerFILTER_4.ID = 1;            
            TIMP013Bma360_SpeakerINPUT_CHANNEL.SetDefaultValues();
            TIMP013Bma360_SpeakerINPUT_CHANNEL.ID = 1;            
            TIMP013Bma360_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
            TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID = 1;            
            TIMP013Bma360_SpeakerEBUSS.SetDefaultValues();
            TIMP013Bma360_SpeakerEBUSS.ID = 1;            
            TIMP013Bma360_SpeakerEXP.SetDefaultValues();
            TIMP013Bma360_SpeakerEXP.ID = 1;            
        }

        /// <summary>
        /// Method "SetValues".
        /// This method sets the properties to the values of an another object.
        /// </summary>
        /// <param name="timp013bma360_speaker">An object of type CTIMP013Bma360_Speaker</param>
        public void SetValues( CTIMP013Bma360_Speaker timp013bma360_speaker )
        {
            // A null argument throws here, before anything is changed. Each assignment goes
            // through the property setter, so clamping, validation and notifications apply just as
            // for a caller's write.
            ID = timp013bma360_speaker.ID;            
            RmrLabel = timp013bma360_speaker.RmrLabel;            
            RmrType = timp013bma360_speaker.RmrType;            
            // Each nested block is replaced with a new instance rather than updated in place.
            // Anyone holding or subscribed to the old nested object will not see later changes.
            TIMP013Bma360_SpeakerLEVEL = new CTIMP013Bma360_SpeakerLEVEL( timp013bma360_speaker.TIMP013Bma360_SpeakerLEVEL );            
            TIMP013Bma360_SpeakerFILTER_1 = new CTIMP013Bma360_SpeakerFILTER_1( timp013bma360_speaker.TIMP013Bma360_SpeakerFILTER_1 );            
            TIMP013Bma360_SpeakerFILTER_2 = new CTIMP013Bma360_SpeakerFILTER_2( timp013bma360_speaker.TIMP013Bma360_SpeakerFILTER_2 );            
            TIMP013Bma360_SpeakerFILTER_3 = new CTIMP013Bma360_SpeakerFILTER_3( timp013bma360_speaker.TIMP013Bma360_SpeakerFILTER_3 );            
            TIMP013Bma360_SpeakerFILTER_4 = new CTIMP013Bma360_SpeakerFILTER_4( timp013bma360_speaker.TIMP013Bma360_SpeakerFILTER_4 );            
            TIMP013Bma360_SpeakerINPUT_CHANNEL = new CTIMP013Bma360_SpeakerINPUT_CHANNEL( timp013bma360_speaker.TIMP013Bma360_SpeakerINPUT_CHANNEL );            
            TIMP013Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP013Bma360_SpeakerOUTPUT_CHANNEL( timp013bma360_speaker.TIMP013Bma360_SpeakerOUTPUT_CHANNEL );            
            TIMP013Bma360_SpeakerEBUSS = new CTIMP013Bma360_SpeakerEBUSS( timp013bma360_speaker.TIMP013Bma360_SpeakerEBUSS );            
            TIMP013Bma360_SpeakerEXP = new CTIMP013Bma360_SpeakerEXP( timp013bma360_speaker.TIMP013Bma360_SpeakerEXP );            
        }

        /// <summary>
        /// Comparison operator override.
        /// </summary>
        /// <param name="other">Compare with this object of type CTIMP013Bma360_Speaker.</param>
        /// <returns>Returns whether the given object is equal or not.</returns>
        public override bool Equals( System.Object other )
        {
            // Equality compares the ID, the two strings and every nested block by value.
            // Notification flags and the unknown XML lists are not compared.
            return other is CTIMP013Bma360_Speaker &&
                    _TIMP013Bma360_Speaker.ID == ((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_Speaker.ID && 
                    _TIMP013Bma360_Speaker.RmrLabel == ((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_Speaker.RmrLabel && 
                    _TIMP013Bma360_Speaker.RmrType == ((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_Speaker.RmrType && 
                    _TIMP013Bma360_SpeakerLEVEL.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerLEVEL) && 
                    _TIMP013Bma360_SpeakerFILTER_1.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerFILTER_1) && 
                    _TIMP013Bma360_SpeakerFILTER_2.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerFILTER_2) && 
                    _TIMP013Bma360_SpeakerFILTER_3.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerFILTER_3) && 
                    _TIMP013Bma360_SpeakerFILTER_4.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerFILTER_4) && 
                    _TIMP013Bma360_SpeakerINPUT_CHANNEL.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerINPUT_CHANNEL) && 
                    _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerOUTPUT_CHANNEL) && 
                    _TIMP013Bma360_SpeakerEBUSS.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerEBUSS) && 
                    _TIMP013Bma360_SpeakerEXP.Equals(((CTIMP013Bma360_Speaker)other)._TIMP013Bma360_SpeakerEXP);
        }

                /// <summary>
        /// Method "GetHashCode".
        /// This method has been overridden so that the dictionary list search works correctly using objects of this type as keys.
        /// </summary>
        /// <returns>Returns an integer value derived from the object.</returns>
        public override int GetHashCode()
        {
            return _TIMP013Bma360_Speaker.ID.GetHashCode();
        }

        /// <summary>
        /// Method "IsValid".
        /// This method checks the parameters and returns true if at least one of them is valid.
        /// </summary>
        /// <returns>Boolean value indicating whether the object is valid.</returns>
        public virtual bool IsValid()
        {
            // The three checks are joined with OR, so the object counts as valid when any one
            // field passes, not only when all do.
            return ( 
                    IsValidID( _TIMP013Bma360_Speaker.ID )                     || 
                    IsValidRmrLabel( _TIMP013Bma360_Speaker.RmrLabel )                     || 
                    IsValidRmrType( _TIMP013Bma360_Speaker.RmrType )                    );
        }

        /// <summary>
        /// Method "GetEPAConfigString".
        /// This method returns the string of the object used for the config command.
        /// </summary>
        /// <returns>Return a string used for the config command.</returns>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // The shared prefix is "<sub-block number>,<ID>,". For ID 3 it is "<sub-block
            // number>,3,". Every nested block receives the same prefix.
            string       epaConfigString = string.Format("{0},{1},", (ushort)49, this.ID);
            // This call adds no text for this class because the overload below is empty. Only the
            // nested blocks contribute, and they do so in the fixed order below.
            GetEPAConfigString( epaConfigString, ref configString );

            // configString is passed by ref and is not cleared first, so the caller's existing
            // text is kept. The order of these calls sets the order of the command lines.
            _TIMP013Bma360_SpeakerLEVEL.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerFILTER_1.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerFILTER_2.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerFILTER_3.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerFILTER_4.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerINPUT_CHANNEL.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerEBUSS.GetEPAConfigString( epaConfigString, ref configString );            
            _TIMP013Bma360_SpeakerEXP.GetEPAConfigString( epaConfigString, ref configString );            
        }

        /// <summary>
        /// Method "GetEPAConfigString".
        /// This method returns the string of the object used for the config command.
        /// </summary>
        /// <returns>Return a string used for the config command.</returns>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
        }

        /// <summary>
        /// Method "GetEPAGroupConfigString".
        /// This method returns the string of the object used for the group config command.
        /// </summary>
        /// <returns>Return a string used for the group config command.</returns>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // This overwrites configString instead of appending to it, and it has no trailing
            // comma, unlike the config prefix. With ID 3 the result is "<sub-block number>,3".
            configString = string.Format("{0},{1}", (ushort)49, this.ID);
        }

        /// <summary>
        /// Method "GetEPAMacroString".
        /// This method returns the string of the object used for the config macro command.
        /// </summary>
        /// <returns>Return a string used for the config macro command.</returns>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            // The result is cleared first, so this speaker's own sub-block number and any unknown
            // number both return an empty string.
            macrostring = string.Empty;
            // The prefix is "prefix,subBlock,parameter,". For example, prefix "P", sub-block 7 and
            // parameter 2 give "P,7,2,". The nested block is expected to append its own part.
            string       epaMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            // Dispatch uses the sub-block number alone, so each nested block type must have its
            // own distinct number.
            switch ( subBlockNumber )
            {
                case 49:
                break;

                case 1:
                    _TIMP013Bma360_SpeakerLEVEL.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 2:
                    _TIMP013Bma360_SpeakerFILTER_1.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 3:
                    _TIMP013Bma360_SpeakerFILTER_2.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 4:
                    _TIMP013Bma360_SpeakerFILTER_3.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 5:
                    _TIMP013Bma360_SpeakerFILTER_4.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 6:
                    _TIMP013Bma360_SpeakerINPUT_CHANNEL.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 7:
                    _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 8:
                    _TIMP013Bma360_SpeakerEBUSS.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                case 9:
                    _TIMP013Bma360_SpeakerEXP.GetEPAMacroString( epaMacroString, subBlockNumber, parameterNumber, ref macrostring );
                break;

                default:
                break;
            }
        }

        /// <summary>
        /// Method "GetEPAPayloadLength".
        /// This method returns the property paylaod length string of the object used for the parameter macro command.
        /// </summary>
        /// <returns>Return a string used for the parameter macro command.</returns>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // ID_MaxParameterSize always returns 0, so the length string is always "0".
            uint          var = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", var);
        }

        /// <summary>
        /// Method "GetEPACommandPayload".
        /// This method returns the payload string of the object used for the parameter macro command.
        /// </summary>
        /// <returns>Return a string used for the parameter macro command.</returns>
        public virtual void GetEPACommandPayload( ref string payload )
        {
        }

        /// <summary>
        /// Method "SetEPACommandPayload".
        /// This method sets the properties to the values of the payload string from a parameter macro command.
        /// </summary>
        /// <param name="payload">The payload string of a parameter macro command.</param>
        public virtual void SetEPACommandPayload( string payload )
        {
        }

        /// <summary>
        /// Method "SetSendNotification".
        /// This method sets the send notification flag for any nested classes and the class itself.
        /// </summary>
        /// <param name="send">Flags whether set notification events should be send or not.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Setting this flag also sets it on the nested blocks currently held. A nested block
            // assigned later through a property setter keeps whatever flag it already had.
            _SendNotification = send;
            _TIMP013Bma360_SpeakerLEVEL.SetSendNotification(send);
            _TIMP013Bma360_SpeakerFILTER_1.SetSendNotification(send);
            _TIMP013Bma360_SpeakerFILTER_2.SetSendNotification(send);
            _TIMP013Bma360_SpeakerFILTER_3.SetSendNotification(send);
            _TIMP013Bma360_SpeakerFILTER_4.SetSendNotification(send);
            _TIMP013Bma360_SpeakerINPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bma360_SpeakerEBUSS.SetSendNotification(send);
            _TIMP013Bma360_SpeakerEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Method "IsValidID".
        /// This method checks whether the value of the given parameter is valid.
        /// </summary>
        /// <param name="id">Parameter or type UINT32.</param>
        /// <returns>Boolean value indicating whether the parameter is valid.</returns>
        protected bool IsValidID( uint id )
        {
            bool            isValid = true;
            
            // Check if outside the allowed range.
            if ( id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // Check if is multiple of zoom factor.
            else if ( id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;

        }

        /// <summary>
        /// Method "IsValidRmrLabel".
        /// This method checks whether the value of the given parameter is valid.
        /// </summary>
        /// <param name="rmrlabel">Parameter or type CHAR[UNBOUND].</param>
        /// <returns>Boolean value indicating whether the parameter is valid.</returns>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool            isValid = true;
            
            // Check if missing or outside the allowed length.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                isValid = false;
            }
            return isValid;

        }

        /// <summary>
        /// Method "IsValidRmrType".
        /// This method checks whether the value of the given parameter is valid.
        /// </summary>
        /// <param name="rmrtype">Parameter or type CHAR[UNBOUND].</param>
        /// <returns>Boolean value indicating whether the parameter is valid.</returns>
        protected bool IsValidRmrType( string rmrtype )
        {
            bool            isValid = true;
            
            // Check if missing or outside the allowed length.
            if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                isValid = false;
            }
            return isValid;

        }

        /// <summary>
        /// Comparison operators methods.
        /// </summary>
        public bool TIMP013Bma360_SpeakerLEVELEquals( CTIMP013Bma360_SpeakerLEVEL other)
        {
            // This compares only the held level block with the argument and ignores the other
            // fields of this speaker.
            return _TIMP013Bma360_SpeakerLEVEL.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerFILTER_1Equals( CTIMP013Bma360_SpeakerFILTER_1 other)
        {
            return _TIMP013Bma360_SpeakerFILTER_1.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerFILTER_2Equals( CTIMP013Bma360_SpeakerFILTER_2 other)
        {
            return _TIMP013Bma360_SpeakerFILTER_2.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerFILTER_3Equals( CTIMP013Bma360_SpeakerFILTER_3 other)
        {
            return _TIMP013Bma360_SpeakerFILTER_3.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerFILTER_4Equals( CTIMP013Bma360_SpeakerFILTER_4 other)
        {
            return _TIMP013Bma360_SpeakerFILTER_4.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerINPUT_CHANNELEquals( CTIMP013Bma360_SpeakerINPUT_CHANNEL other)
        {
            return _TIMP013Bma360_SpeakerINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerOUTPUT_CHANNELEquals( CTIMP013Bma360_SpeakerOUTPUT_CHANNEL other)
        {
            return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerEBUSSEquals( CTIMP013Bma360_SpeakerEBUSS other)
        {
            return _TIMP013Bma360_SpeakerEBUSS.Equals(other);
        }

        public bool TIMP013Bma360_SpeakerEXPEquals( CTIMP013Bma360_SpeakerEXP other)
        {
            return _TIMP013Bma360_SpeakerEXP.Equals(other);
        }

        /// <summary>
        /// This event is fired when a PropertyChanged event should be send.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method OnPropertyChanged.
        /// This method is called when a property has been changed.
        /// </summary>
        /// <param name="name">The property name.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // The flag is checked here as well as in the setters, so a derived class calling this
            // directly still honours a disabled flag.
            if( PropertyChanged != null && _SendNotification == true )
            {
                PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
            }
        }

    }
}
