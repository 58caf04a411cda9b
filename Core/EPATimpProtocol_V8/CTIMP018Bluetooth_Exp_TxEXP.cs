/*
 * Two bindable data holders each keep one block's values in a private packed struct: either a
 * serial-number string or a byte channel number, plus a uint ID and two label/type strings. Every
 * public setter checks the value with its IsValid helper before storing it. It then raises
 * PropertyChanged unless SetSendNotification has turned notifications off. Construction empties
 * the string fields and then routes defaults through the setters. The EPA methods turn the stored
 * values into comma-separated config, group and macro strings and a fixed-width command payload.
 * SetEPACommandPayload reads the values back from such a payload.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the serial-number block. The serial number is its only payload field; ID, RmrLabel and
    /// RmrType only feed the config strings and equality.
    /// </summary>
    public class CTIMP018Bluetooth_Exp_TxEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property. Equals compares its fields directly rather than
        /// going through the getters.
        /// </summary>
        private STIMP018Bluetooth_Exp_TxEXP _TIMP018Bluetooth_Exp_TxEXP;

        protected List<XElement> _UnknownNodes;

        protected List<XAttribute> _UnknownAttributes;

        /// <summary>
        /// Gates both the setters and OnPropertyChanged, so clearing it silences every event while
        /// values are still stored.
        /// </summary>
        protected bool _SendNotification;

        /// <summary>
        /// Each instance gets its own empty lists and starts with notifications on.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxEXP()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            _SendNotification = true;
            // Struct string fields start as null. Setting them to empty here means the getters
            // never return null, even before the setters run.
            _TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN = string.Empty;
            _TIMP018Bluetooth_Exp_TxEXP.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_TxEXP.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs from the constructor, so an override executes
            // before any derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so copied values
        /// are validated again. A null argument throws inside SetValues when its properties are
        /// read.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxEXP(CTIMP018Bluetooth_Exp_TxEXP timp018bluetooth_exp_txexp): this()
        {
            SetValues( timp018bluetooth_exp_txexp );
        }

        ~CTIMP018Bluetooth_Exp_TxEXP()
        {
        }

        /// <summary>
        /// A rejected value, such as null or a 33-character string, is silently dropped and the
        /// previous serial number stays.
        /// </summary>
        public string TIMP018Bluetooth_Exp_TxEXP_EXP_SN
        {
            get { return _TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN)
                     {
                         string newValue = value;
                         if(IsValidTIMP018Bluetooth_Exp_TxEXP_EXP_SN( newValue ))
                         	_TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN = newValue;
                     }
                     // The event fires after every assignment, whether the value was stored,
                     // unchanged or rejected.
                     if (_SendNotification)
                         OnPropertyChanged( "TIMP018Bluetooth_Exp_TxEXP_EXP_SN" );
                 }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it before validation. For example, 4294967295 is
        /// stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018Bluetooth_Exp_TxEXP.ID; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxEXP.ID)
                     {
                         uint newValue = value;
                         if (newValue > 4294967040)
                             newValue = 4294967040;
                         if (newValue < 0)
                             newValue = 0;
                         if(IsValidID( newValue ))
                         	_TIMP018Bluetooth_Exp_TxEXP.ID = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "ID" );
                 }
        }

        /// <summary>
        /// Accepts non-null strings of up to 255 characters. Anything else leaves the old label in
        /// place.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_TxEXP.RmrLabel; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxEXP.RmrLabel)
                     {
                         string newValue = value;
                         if(IsValidRmrLabel( newValue ))
                         	_TIMP018Bluetooth_Exp_TxEXP.RmrLabel = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "RmrLabel" );
                 }
        }

        /// <summary>
        /// Same rule as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_TxEXP.RmrType; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxEXP.RmrType)
                     {
                         string newValue = value;
                         if(IsValidRmrType( newValue ))
                         	_TIMP018Bluetooth_Exp_TxEXP.RmrType = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "RmrType" );
                 }
        }

        /// <summary>
        /// Parameter 1 with a 32-character width. SetEPACommandPayload reads exactly this many
        /// characters, and GetEPAPayloadLength adds it to the total.
        /// </summary>
        public static uint TIMP018Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber { get { return 1; } }

        public static uint TIMP018Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize { get { return 32; } }

        public static uint TIMP018Bluetooth_Exp_TxEXP_EXP_SN_PropertyID { get { return 2932; } }

        /// <summary>
        /// ID and the two Rmr fields report width 0, so they add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }

        public static uint RmrType_MaxParameterSize { get { return 0; } }

        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Defaults go through the setters, so they are validated and each one raises a
        /// notification when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                TIMP018Bluetooth_Exp_TxEXP_EXP_SN = "";
                ID = 0;
                RmrLabel = "";
                RmrType = "";
        }


        /// <summary>
        /// Copies each public value in field order. Each assignment may fire its own
        /// PropertyChanged on this instance.
        /// </summary>
        public void SetValues( CTIMP018Bluetooth_Exp_TxEXP timp018bluetooth_exp_txexp )
        {
                                             
                TIMP018Bluetooth_Exp_TxEXP_EXP_SN = timp018bluetooth_exp_txexp.TIMP018Bluetooth_Exp_TxEXP_EXP_SN;
                ID = timp018bluetooth_exp_txexp.ID;
                RmrLabel = timp018bluetooth_exp_txexp.RmrLabel;
                RmrType = timp018bluetooth_exp_txexp.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all four stored fields match. Strings are compared by
        /// content with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018Bluetooth_Exp_TxEXP
                   && this._TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN == ( (CTIMP018Bluetooth_Exp_TxEXP) other )._TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN
                   && this._TIMP018Bluetooth_Exp_TxEXP.ID == ( (CTIMP018Bluetooth_Exp_TxEXP) other )._TIMP018Bluetooth_Exp_TxEXP.ID
                   && this._TIMP018Bluetooth_Exp_TxEXP.RmrLabel == ( (CTIMP018Bluetooth_Exp_TxEXP) other )._TIMP018Bluetooth_Exp_TxEXP.RmrLabel
                   && this._TIMP018Bluetooth_Exp_TxEXP.RmrType == ( (CTIMP018Bluetooth_Exp_TxEXP) other )._TIMP018Bluetooth_Exp_TxEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return ( IsValidTIMP018Bluetooth_Exp_TxEXP_EXP_SN(_TIMP018Bluetooth_Exp_TxEXP.TIMP018Bluetooth_Exp_TxEXP_EXP_SN)
                     || IsValidID(_TIMP018Bluetooth_Exp_TxEXP.ID)
                     || IsValidRmrLabel(_TIMP018Bluetooth_Exp_TxEXP.RmrLabel)
                     || IsValidRmrType(_TIMP018Bluetooth_Exp_TxEXP.RmrType) );
        }

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and passes it to the two-argument overload. For
        /// example, ID 7 gives "4,7,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string beginningConfigString = string.Format("{0},{1},",4, ID);
            GetEPAConfigString(beginningConfigString, ref configString);
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
                
        }

        /// <summary>
        /// Replaces configString instead of appending to it, and has no trailing comma. ID 7 gives
        /// "4,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format("{0},{1}",4, ID);
        }

        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clears the caller's string first, so a previous result never carries over.
            macrostring = string.Empty;
            string beginningMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 4)
            {
            }
        }

        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Adds the widths 32 + 0, so the result is the text "32".
            uint payLength = TIMP018Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payLength );
        }

        public virtual void GetEPACommandPayload( ref string payload )
        {
                // Appends the serial number to whatever the payload already holds, so the caller
                // can build one payload from several blocks in order.
                payload += TIMP018Bluetooth_Exp_TxEXP_EXP_SN;
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            int pos = 0;
                // Takes the first 32 characters and trims '\0' from both ends. For example, "AB"
                // followed by 30 nulls becomes "AB". A payload shorter than 32 characters makes
                // Substring throw ArgumentOutOfRangeException.
                TIMP018Bluetooth_Exp_TxEXP_EXP_SN = payload.Substring(pos, (int)TIMP018Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
                pos += (int)TIMP018Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize;
        }

        /// <summary>
        /// Called with no argument, this turns notifications back on. Passing false lets a batch of
        /// assignments run without events.
        /// </summary>
        public virtual void SetSendNotification( bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Rejects null and strings longer than 32 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidTIMP018Bluetooth_Exp_TxEXP_EXP_SN(string timp018bluetooth_exp_txexp_exp_sn)
        {
            bool isValid = true;
            if (timp018bluetooth_exp_txexp_exp_sn == null
                || timp018bluetooth_exp_txexp_exp_sn.Length < 0
                || (timp018bluetooth_exp_txexp_exp_sn.Length > 32))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, which is the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if( id % 1 != 0 &&id != 4294967040 )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and anything over 255 characters. Empty is allowed.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same 255-character rule as the label check.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so direct calls from an override also respect
        /// SetSendNotification. With no subscribers, nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
        }

        /// <summary>
        /// Sequential layout with byte packing. The class holds this struct by value, so each
        /// instance owns its own fields.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP018Bluetooth_Exp_TxEXP
        {
            public string TIMP018Bluetooth_Exp_TxEXP_EXP_SN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }

    /// <summary>
    /// Holds the input-channel block. The byte channel number is its payload field and fills the
    /// config and macro strings, while ID, RmrLabel and RmrType work as in the serial-number class.
    /// </summary>
    public class CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property of this block. Equals and the payload methods all work
        /// from these fields.
        /// </summary>
        private STIMP018Bluetooth_Exp_TxINPUT_CHANNEL _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes;

        protected List<XAttribute> _UnknownAttributes;

        protected bool _SendNotification;

        /// <summary>
        /// Only the two strings need emptying here, because the byte and the uint already default
        /// to 0.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            _SendNotification = true;
            _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults and then copies through the validating setters. A null source
        /// throws inside SetValues.
        /// </summary>
        public CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL(CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL timp018bluetooth_exp_txinput_channel): this()
        {
            SetValues( timp018bluetooth_exp_txinput_channel );
        }

        ~CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL()
        {
        }

        public byte TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                     {
                         byte newValue = value;
                         if (newValue > 0)
                             newValue = 0;
                         if (newValue < 0)
                             newValue = 0;
                         if(IsValidTIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( newValue ))
                         	_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                     }
                     // Notifies after every assignment, as the other setters in this file do,
                     // including when the value did not change.
                     if (_SendNotification)
                         OnPropertyChanged( "TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER" );
                 }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it. For example, 4294967295 is stored as
        /// 4294967040.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID)
                     {
                         uint newValue = value;
                         if (newValue > 4294967040)
                             newValue = 4294967040;
                         if (newValue < 0)
                             newValue = 0;
                         if(IsValidID( newValue ))
                         	_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "ID" );
                 }
        }

        /// <summary>
        /// Stored only when non-null and no longer than 255 characters.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
                     {
                         string newValue = value;
                         if(IsValidRmrLabel( newValue ))
                         	_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "RmrLabel" );
                 }
        }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType; }
            set {
                     if (value != _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType)
                     {
                         string newValue = value;
                         if(IsValidRmrType( newValue ))
                         	_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = newValue;
                     }
                     if (_SendNotification)
                         OnPropertyChanged( "RmrType" );
                 }
        }

        /// <summary>
        /// Parameter 1 with a width of 6. The payload encode and decode methods both use this
        /// width.
        /// </summary>
        public static uint TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }

        public static uint TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }

        public static uint TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 2930; } }

        /// <summary>
        /// As in the serial-number class, these fields have parameter number and width 0 and stay
        /// out of the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        public static uint ID_MaxParameterSize { get { return 0; } }

        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }

        public static uint RmrType_MaxParameterSize { get { return 0; } }

        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Assigns the defaults through the setters, so validation and notifications apply to them
        /// as well.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                ID = 0;
                RmrLabel = "";
                RmrType = "";
        }


        /// <summary>
        /// Field-by-field copy through the public setters, in declaration order.
        /// </summary>
        public void SetValues( CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL timp018bluetooth_exp_txinput_channel )
        {
                                         
                TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018bluetooth_exp_txinput_channel.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                ID = timp018bluetooth_exp_txinput_channel.ID;
                RmrLabel = timp018bluetooth_exp_txinput_channel.RmrLabel;
                RmrType = timp018bluetooth_exp_txinput_channel.RmrType;
        }

        /// <summary>
        /// Compares the channel number, ID and both strings. The strings are compared by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL
                   && this._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ( (CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL) other )._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
                   && this._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID == ( (CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL) other )._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID
                   && this._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel == ( (CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL) other )._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel
                   && this._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType == ( (CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL) other )._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return ( IsValidTIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                     || IsValidID(_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID)
                     || IsValidRmrLabel(_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel)
                     || IsValidRmrType(_TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.RmrType) );
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;,". For example, ID 7 gives "2,7,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string beginningConfigString = string.Format("{0},{1},",2, ID);
            GetEPAConfigString(beginningConfigString, ref configString);
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line, so repeated calls build up a multi-line config.
            // With ID 7 and channel 0 the line is "2,7,2,1,0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,2,1,TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );
        }

        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Overwrites configString with "2,<ID>", for example "2,7".
            configString = string.Format("{0},{1}",2, ID);
        }

        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string beginningMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2, parameter 1 produces output, namely "<prefix>,<channel>". Prefix
            // "M" with channel 0 gives "M,0". Any other pair leaves the string empty.
            if (subBlockNumber == 2 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Adds the widths 6 + 0, giving the text "6".
            uint payLength = TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payLength );
        }

        public virtual void GetEPACommandPayload( ref string payload )
        {
                // Passes the channel value, the width 6 and the digit count of its decimal text to
                // C1Packet.ConvertNumberToString, then appends the result. Channel 0 has a digit
                // count of 1.
                payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize,TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            int pos = 0;
                // Reads a 6-wide number from the start of the payload through
                // C1Packet.ConvertStringToNumber. Convert.ToByte then narrows it before the value
                // goes through the validating setter.
                TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// With notifications off, the setters still store valid values but raise no events.
        /// </summary>
        public virtual void SetSendNotification( bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp018bluetooth_exp_txinput_channel_input_channel_number)
        {
            bool isValid = true;

            if (timp018bluetooth_exp_txinput_channel_input_channel_number < 0 || timp018bluetooth_exp_txinput_channel_input_channel_number > 0)
            {
                isValid = false;
            }
            else if( timp018bluetooth_exp_txinput_channel_input_channel_number % 1 != 0 &&timp018bluetooth_exp_txinput_channel_input_channel_number != 0 )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts the same range, 0 through 4294967040, that the ID setter clamps into.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if( id % 1 != 0 &&id != 4294967040 )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and strings over 255 characters fail. Empty passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same check as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips the call when nothing is subscribed. The flag check covers calls
        /// that bypass the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
        }

        /// <summary>
        /// Packed sequential layout. The byte field leads, followed by the ID and the two strings.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP018Bluetooth_Exp_TxINPUT_CHANNEL
        {
            public byte TIMP018Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
