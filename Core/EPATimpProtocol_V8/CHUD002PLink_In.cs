/*
 * Holds the ID and two text fields of a PLink input, plus one owned CHUD002PLink_InLEVEL child,
 * and writes them out as protocol config, group and macro strings. Setters cap the ID at
 * 0xFFFFFF00, drop null or over-255-character strings by keeping the old value, and raise
 * PropertyChanged unless notifications are off. Defaults, copying, equality, config output, macro
 * lookup and the notification switch each pass on to the child. The parent adds no config line or
 * command payload of its own. Its ID only forms the "18,<ID>," prefix that begins the child's
 * config lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CHUD002PLink_In : INotifyPropertyChanged
    {
        #region private types
        /// <summary>
        /// Backing storage for the parent's own values; the child object lives in a separate field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD002PLink_In
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion

        #region Private Members
        /// <summary>
        /// Read and written by the properties; Equals reads another instance's copy directly.
        /// </summary>
        private SHUD002PLink_In _HUD002PLink_In = new SHUD002PLink_In();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates this object's notifications; SetSendNotification also passes the value to the
        /// current child.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Created by the field initializer before any constructor body runs, so SetDefaultValues
        /// can already reset it.
        /// </summary>
        private CHUD002PLink_InLEVEL _HUD002PLink_InLEVEL = new CHUD002PLink_InLEVEL();
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Seeds both strings with empty text so neither getter returns null, then resets own
        /// fields and the child.
        /// </summary>
        public CHUD002PLink_In()
        {
            _HUD002PLink_In.RmrLabel = string.Empty;
            _HUD002PLink_In.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Builds defaults, then copies the source through SetValues; a null source throws
        /// NullReferenceException.
        /// </summary>
        public CHUD002PLink_In( CHUD002PLink_In hud002plink_in ) : this()
        {
            SetValues( hud002plink_in );
        }
        ~CHUD002PLink_In() {}
        #endregion

        #region Public Properties
        public uint ID
        {
            get{return _HUD002PLink_In.ID;}
            set
            {
                // Only a different value is capped and stored, but PropertyChanged fires on every
                // assignment.
                if( value != _HUD002PLink_In.ID )
                {
                    uint id = value;
                    // Values above 0xFFFFFF00 are cut to that limit, so 0xFFFFFFFF stores
                    // 0xFFFFFF00.
                    if( id > 0xFFFFFF00 ) {id = 0xFFFFFF00;}
                    if( id < 0 ) {id = 0;}
                    if( IsValidID( id ) ) {_HUD002PLink_In.ID = id;}
                }
                if( _SendNotification ) {OnPropertyChanged( "ID" );}
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD002PLink_In.RmrLabel;
            }
            set
            {
                // A null value or one over 255 characters is dropped and the old label kept.
                if( value != _HUD002PLink_In.RmrLabel )
                {
                    string rmrlabel = value;
                    if( IsValidRmrLabel( rmrlabel ) ) {_HUD002PLink_In.RmrLabel = rmrlabel;}
                }
                if( _SendNotification ) {OnPropertyChanged( "RmrLabel" );}
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD002PLink_In.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or over 255 characters keeps the old type.
                if( value != _HUD002PLink_In.RmrType )
                {
                    string rmrtype = value;
                    if( IsValidRmrType( rmrtype ) ) {_HUD002PLink_In.RmrType = rmrtype;}
                }
                if( _SendNotification ) {OnPropertyChanged( "RmrType" );}
            }
        }

        /// <summary>
        /// The setter stores any object without a check or notification; the methods that use the
        /// child assume it is non-null.
        /// </summary>
        public CHUD002PLink_InLEVEL HUD002PLink_InLEVEL
        {
            get {return _HUD002PLink_InLEVEL;}
            set {_HUD002PLink_InLEVEL = value;}
        }

        #region Static Properties
        /// <summary>
        /// All three parent values have maximum size 0, which is why GetEPAPayloadLength reports
        /// "0".
        /// </summary>
        public static uint ID_ParameterNumber {get{return 0;}}
        public static uint ID_MaxParameterSize {get{return 0;}}
        public static uint ID_PropertyID {get{return 5480;}}
        public static uint RmrLabel_ParameterNumber {get{return 0;}}
        public static uint RmrLabel_MaxParameterSize {get{return 0;}}
        public static uint RmrLabel_PropertyID {get{return 65538;}}
        public static uint RmrType_ParameterNumber {get{return 0;}}
        public static uint RmrType_MaxParameterSize {get{return 0;}}
        public static uint RmrType_PropertyID {get{return 65539;}}
        #endregion
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets own fields, then the child, then sets the child's ID to 1. That last step must
        /// follow the child's reset, or the reset would overwrite it.
        /// </summary>
        public virtual void  SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            HUD002PLink_InLEVEL.SetDefaultValues();
            HUD002PLink_InLEVEL.ID = 1;
        }
        /// <summary>
        /// Copies own values through the setters, then gives this object a new CHUD002PLink_InLEVEL
        /// built from the source's child, so the two parents never hold the same child object.
        /// </summary>
        public void SetValues( CHUD002PLink_In hud002plink_in )
        {
            ID = hud002plink_in.ID;
            RmrLabel = hud002plink_in.RmrLabel;
            RmrType = hud002plink_in.RmrType;
            HUD002PLink_InLEVEL = new CHUD002PLink_InLEVEL( hud002plink_in.HUD002PLink_InLEVEL );
        }
        /// <summary>
        /// Equal only when the three own fields match and the two children are equal by their own
        /// Equals.
        /// </summary>
        public override bool Equals( object other )
        {
            return ( other is CHUD002PLink_In &&
                _HUD002PLink_In.ID == ((CHUD002PLink_In) other)._HUD002PLink_In.ID &&
                _HUD002PLink_In.RmrLabel == ((CHUD002PLink_In) other)._HUD002PLink_In.RmrLabel &&
                _HUD002PLink_In.RmrType == ((CHUD002PLink_In) other)._HUD002PLink_In.RmrType &&
                _HUD002PLink_InLEVEL.Equals( ((CHUD002PLink_In) other)._HUD002PLink_InLEVEL )
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        /// <summary>
        /// Checks only the parent's fields, joined with ||; the child is not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID( _HUD002PLink_In.ID ) ||
                IsValidRmrLabel( _HUD002PLink_In.RmrLabel ) ||
                IsValidRmrType( _HUD002PLink_In.RmrType )
                ;
        }
        /// <summary>
        /// With ID 5 the prefix is "18,5,"; the parent overload adds nothing, so every appended
        /// line comes from the child.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1},", (ushort) 18, ID );
            GetEPAConfigString( configBeginning, ref configString );
            HUD002PLink_InLEVEL.GetEPAConfigString( configBeginning, ref configString );
        }
        /// <summary>
        /// Left empty: the parent has no config parameters of its own.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString with block 18 and the ID, e.g. "18,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format( "{0},{1}", (ushort) 18, ID );
        }
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            macrostring = string.Empty;
            string configBeginning = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            if( subBlockNumber == 1 ) HUD002PLink_InLEVEL.GetEPAMacroString( configBeginning, subBlockNumber, parameterNumber, ref macrostring );
        }
        /// <summary>
        /// ID_MaxParameterSize is 0, so the result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint payloadLengthValue = ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", payloadLengthValue );
        }
        /// <summary>
        /// The parent encodes no parameters, so nothing is appended here and nothing is read in
        /// SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
        }
        public virtual void SetEPACommandPayload( string payload )
        {
        }
        /// <summary>
        /// Applies the flag to the current child too. SetValues and the HUD002PLink_InLEVEL setter
        /// do not apply it to a child that replaces this one.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
            HUD002PLink_InLEVEL.SetSendNotification( send );
        }
        #endregion

        #region Static Methods
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool valid = true;
            if( id < 0 || id > 0xFFFFFF00 ) {valid = false;}
            else if( ( id % 1 != 0 ) && ( id != 0xFFFFFF00 ) ) {valid = false;}
            return valid;
        }
        /// <summary>
        /// Rejects null and anything over 255 characters; empty is accepted.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool valid = true;
            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) {valid = false;}
            return valid;
        }
        protected bool IsValidRmrType( string rmrtype )
        {
            bool valid = true;
            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) {valid = false;}
            return valid;
        }
        /// <summary>
        /// Compares the owned child with the given one using the child's Equals.
        /// </summary>
        public bool HUD002PLink_InLEVELEquals(CHUD002PLink_InLEVEL other)
        {
            return _HUD002PLink_InLEVEL.Equals(other);
        }
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if( PropertyChanged != null && _SendNotification ) {PropertyChanged( this, new PropertyChangedEventArgs( name ) );}
        }
        #endregion
    };
}
