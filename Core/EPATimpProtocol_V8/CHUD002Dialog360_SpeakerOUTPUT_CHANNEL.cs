/*
 * Holds one speaker output channel setting and turns it into the comma-separated config, group,
 * macro and payload strings used by the protocol code. The setting has a byte channel number, a
 * numeric ID and two text fields. Each property setter clamps numbers into range and drops invalid
 * strings, keeping the old value. It then raises PropertyChanged unless notifications are switched
 * off. After the constructor seeds the two strings, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so the same limits hold however a value
 * arrives. The ID leads the config and group strings, and the channel number supplies the value in
 * the config line, macro string and command payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD002Dialog360_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region private types
        /// <summary>
        /// Backing storage for all four values, laid out sequentially with 1-byte packing; in a
        /// fresh struct both strings are null, which is why the constructor seeds them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD002Dialog360_SpeakerOUTPUT_CHANNEL
        {
            /// <summary>
            /// Kept between 0 and 16 by the property setter.
            /// </summary>
            public byte HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            /// <summary>
            /// Kept at or below 0xFFFFFF00 by the property setter.
            /// </summary>
            public uint ID;
            /// <summary>
            /// After construction neither string is ever null, and neither holds more than 255
            /// characters.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        #endregion

        #region Private Members
        /// <summary>
        /// The properties read and write this struct, and Equals reads another instance's copy of
        /// it directly.
        /// </summary>
        private SHUD002Dialog360_SpeakerOUTPUT_CHANNEL _HUD002Dialog360_SpeakerOUTPUT_CHANNEL = new SHUD002Dialog360_SpeakerOUTPUT_CHANNEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged in every setter; changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// The strings are seeded with empty text before SetDefaultValues, so neither getter
        /// returns null. The later "" assignments then see no change and leave them as they are.
        /// </summary>
        public CHUD002Dialog360_SpeakerOUTPUT_CHANNEL()
        {
            _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Builds defaults first, then copies each value through the setters, so the copy passes
        /// the same clamping and checks; a null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CHUD002Dialog360_SpeakerOUTPUT_CHANNEL( CHUD002Dialog360_SpeakerOUTPUT_CHANNEL hud002dialog360_speakeroutput_channel ) : this()
        {
            SetValues( hud002dialog360_speakeroutput_channel );
        }
        ~CHUD002Dialog360_SpeakerOUTPUT_CHANNEL() {}
        #endregion

        #region Public Properties
        public byte HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get{return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;}
            set
            {
                // Only a different value is clamped and stored, but the notification below fires
                // on every assignment, changed or not.
                if( value != _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER )
                {
                    byte hud002dialog360_speakeroutput_channel_output_channel_number = value;
                    // Values above 16 are cut to 16, so assigning 40 stores 16.
                    if( hud002dialog360_speakeroutput_channel_output_channel_number > 16 ) {hud002dialog360_speakeroutput_channel_output_channel_number = 16;}
                    if( hud002dialog360_speakeroutput_channel_output_channel_number < 0 ) {hud002dialog360_speakeroutput_channel_output_channel_number = 0;}
                    if( IsValidHUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( hud002dialog360_speakeroutput_channel_output_channel_number ) ) {_HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud002dialog360_speakeroutput_channel_output_channel_number;}
                }
                if( _SendNotification ) {OnPropertyChanged( "HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER" );}
            }
        }

        public uint ID
        {
            get{return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID;}
            set
            {
                if( value != _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID )
                {
                    uint id = value;
                    // Values above 0xFFFFFF00 are cut to that limit, so assigning 0xFFFFFFFF
                    // stores 0xFFFFFF00.
                    if( id > 0xFFFFFF00 ) {id = 0xFFFFFF00;}
                    if( id < 0 ) {id = 0;}
                    if( IsValidID( id ) ) {_HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID = id;}
                }
                if( _SendNotification ) {OnPropertyChanged( "ID" );}
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel;
            }
            set
            {
                // A null value or one longer than 255 characters fails IsValidRmrLabel and is
                // dropped without error, leaving the old label; PropertyChanged still fires.
                if( value != _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel )
                {
                    string rmrlabel = value;
                    if( IsValidRmrLabel( rmrlabel ) ) {_HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel = rmrlabel;}
                }
                if( _SendNotification ) {OnPropertyChanged( "RmrLabel" );}
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or over 255 characters keeps the old type.
                if( value != _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType )
                {
                    string rmrtype = value;
                    if( IsValidRmrType( rmrtype ) ) {_HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType = rmrtype;}
                }
                if( _SendNotification ) {OnPropertyChanged( "RmrType" );}
            }
        }

        #region Static Properties
        /// <summary>
        /// Metadata for the channel number: parameter 1 with a maximum encoded size of 6, used by
        /// GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber {get{return 1;}}
        public static uint HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize {get{return 6;}}
        public static uint HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID {get{return 4447;}}
        /// <summary>
        /// ID, label and type have parameter number and maximum size 0, so they add nothing to the
        /// payload length.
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
        /// Resets through the setters, so while notifications are on, subscribers get one
        /// PropertyChanged for each of the four properties.
        /// </summary>
        public virtual void  SetDefaultValues()
        {
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies the source property by property through the setters, each raising its
        /// notification; a null source throws NullReferenceException.
        /// </summary>
        public void SetValues( CHUD002Dialog360_SpeakerOUTPUT_CHANNEL hud002dialog360_speakeroutput_channel )
        {
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud002dialog360_speakeroutput_channel.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = hud002dialog360_speakeroutput_channel.ID;
            RmrLabel = hud002dialog360_speakeroutput_channel.RmrLabel;
            RmrType = hud002dialog360_speakeroutput_channel.RmrType;
        }
        /// <summary>
        /// Compares the four stored fields of both objects; the strings are compared by content
        /// through ==.
        /// </summary>
        public override bool Equals( object other )
        {
            return ( other is CHUD002Dialog360_SpeakerOUTPUT_CHANNEL &&
                _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD002Dialog360_SpeakerOUTPUT_CHANNEL) other)._HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
                _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID == ((CHUD002Dialog360_SpeakerOUTPUT_CHANNEL) other)._HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID &&
                _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CHUD002Dialog360_SpeakerOUTPUT_CHANNEL) other)._HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel &&
                _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType == ((CHUD002Dialog360_SpeakerOUTPUT_CHANNEL) other)._HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        /// <summary>
        /// Returns true when at least one stored field passes its check, since the four checks are
        /// joined with ||.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidHUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ) ||
                IsValidID( _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID ) ||
                IsValidRmrLabel( _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrLabel ) ||
                IsValidRmrType( _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.RmrType )
                ;
        }
        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and hands it to the overload; with ID 3 and channel 2
        /// the text appended is "7,3,7,1,2\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1},", (ushort) 7, ID );
            GetEPAConfigString( configBeginning, ref configString );
        }
        /// <summary>
        /// Appends one CRLF-terminated line of prefix, block 7, parameter 1 and the channel number;
        /// the caller's string is extended, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
            configString += string.Format( "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 7,
                (ushort) 1,
                HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER );
        }
        /// <summary>
        /// Overwrites configString with block 7 and the ID, e.g. "7,3" for ID 3.
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format( "{0},{1}", (ushort) 7, ID );
        }
        /// <summary>
        /// Produces text only for block 7, parameter 1: with prefix "P" and channel 4 the result is
        /// "P,4"; any other pair leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            macrostring = string.Empty;
            string configBeginning = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            if( subBlockNumber == 7 && parameterNumber == 1 )  macrostring = string.Format( "{0},{1}", prefix, HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER );
        }
        /// <summary>
        /// Adds the maximum sizes of the channel number (6) and the ID (0), so the result is always
        /// "6".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint payloadLengthValue = HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", payloadLengthValue );
        }
        /// <summary>
        /// Appends the channel number as encoded by C1Packet.ConvertNumberToString with maximum
        /// size 6 and its decimal digit count, e.g. a count of 2 for channel 12.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload += C1Packet.ConvertNumberToString( HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length );
        }
        /// <summary>
        /// Reads a number of up to size 6 from the payload; Convert.ToByte throws if it lies
        /// outside 0–255, and values 17–255 are then clamped to 16 by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int symbolLength = 0;
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref symbolLength, HUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize ) );
        }
        /// <summary>
        /// Switches notifications for all later setter calls; calling it with no argument turns
        /// them back on.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
        }
        #endregion

        #region Static Methods
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts 0 through 16 inclusive.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( byte hud002dialog360_speakeroutput_channel_output_channel_number )
        {
            bool valid = true;
            if( hud002dialog360_speakeroutput_channel_output_channel_number < 0 || hud002dialog360_speakeroutput_channel_output_channel_number > 16 ) {valid = false;}
            else if( ( hud002dialog360_speakeroutput_channel_output_channel_number % 1 != 0 ) && ( hud002dialog360_speakeroutput_channel_output_channel_number != 16 ) ) {valid = false;}
            return valid;
        }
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
        /// Rejects null and anything over 255 characters; an empty string is accepted.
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
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on, so callers
        /// that skip their own flag test are still gated.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if( PropertyChanged != null && _SendNotification ) {PropertyChanged( this, new PropertyChangedEventArgs( name ) );}
        }
        #endregion
    };
}
