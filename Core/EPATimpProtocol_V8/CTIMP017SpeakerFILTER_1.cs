/*
 * Holds one filter's settings (a type code, five length-limited text values and an enable code)
 * plus an ID, a label and a type string, and converts them to and from several text formats.
 * Values come in through the property setters, which clamp, validate and raise PropertyChanged.
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those same setters.
 * Values go out as comma-separated config lines, single macro strings, or a fixed-width command
 * payload whose widths come from the static MaxParameterSize properties. SetSendNotification turns
 * change events on or off for every setter at once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each public property reads and writes one field of the private struct below. Each instance
    /// property has three static companions: ParameterNumber, MaxParameterSize and PropertyID.
    /// </summary>
    public class CTIMP017SpeakerFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. The properties are the only way to reach these
        /// fields, so the setter checks apply to every value that gets stored here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_1
        {
            public byte TIMP017SpeakerFILTER_1_FILTER_1_TYPE;
            public string TIMP017SpeakerFILTER_1_FILTER_1_FCY;
            public string TIMP017SpeakerFILTER_1_FILTER_1_GAIN;
            public string TIMP017SpeakerFILTER_1_FILTER_1_SLOPE;
            public string TIMP017SpeakerFILTER_1_FILTER_1_SFT;
            public string TIMP017SpeakerFILTER_1_FILTER_1_BW;
            public byte TIMP017SpeakerFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single instance of the struct. Equals compares its fields directly, without going
        /// through the getters.
        /// </summary>
        private STIMP017SpeakerFILTER_1 _TIMP017SpeakerFILTER_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read both by each setter and by OnPropertyChanged, so turning it off silences every
        /// property's event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// String fields in a new struct start as null. Setting them to empty strings first means
        /// the getters never return null, even before the defaults are applied.
        /// </summary>
        public CTIMP017SpeakerFILTER_1()
        {
            _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY = System.String.Empty;
            _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = System.String.Empty;
            _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE = System.String.Empty;
            _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT = System.String.Empty;
            _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW = System.String.Empty;
            _TIMP017SpeakerFILTER_1.RmrLabel = System.String.Empty;
            _TIMP017SpeakerFILTER_1.RmrType = System.String.Empty;

            // Runs through the virtual method, so a derived override executes before the derived
            // constructor body. No PropertyChanged handler can be attached yet, so the setters'
            // events go nowhere.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Builds a copy by first applying defaults through this(), then copying each value through
        /// the setters. A null source throws NullReferenceException on its first property read.
        /// </summary>
        public CTIMP017SpeakerFILTER_1(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1) : this()
        {
            SetValues(timp017speakerfilter_1);
        }
        
        ~CTIMP017SpeakerFILTER_1()
        {
        }

        /// <summary>
        /// Type code kept in the range 0 to 11, sent as parameter 1 of sub-block 2.
        /// </summary>
        public byte TIMP017SpeakerFILTER_1_FILTER_1_TYPE
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE;
            }
            set
            {
              
            // An equal value skips the clamp and the store, but the notification below still runs.
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE )
            {
                byte valueToSet = value;

                // Out-of-range input is capped rather than rejected. Setting 200 stores 11.
                if( valueToSet > 11 ) valueToSet = 11;                
                if( valueToSet < 0 ) valueToSet = 0;


                // After the clamp every byte passes this check, so any new byte value is stored.
                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_TYPE( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE = valueToSet;
            }

                // This block sits outside the change check, so PropertyChanged is raised on every
                // assignment, including unchanged or rejected values, as long as notifications are
                // enabled.
                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// Free text of up to 10 characters. A null value or a longer string fails validation and
        /// leaves the previous value in place, with no exception.
        /// </summary>
        public string TIMP017SpeakerFILTER_1_FILTER_1_FCY
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY )
            {
                string valueToSet = value;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_FCY( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// Text of up to 7 characters. Null or longer input is ignored, and the old value stays.
        /// </summary>
        public string TIMP017SpeakerFILTER_1_FILTER_1_GAIN
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN )
            {
                string valueToSet = value;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// Text of up to 7 characters. Null or longer input is ignored.
        /// </summary>
        public string TIMP017SpeakerFILTER_1_FILTER_1_SLOPE
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE )
            {
                string valueToSet = value;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_SLOPE( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_SLOPE");
                }
            }
        }

        /// <summary>
        /// Text of up to 3 characters. Null or longer input is ignored.
        /// </summary>
        public string TIMP017SpeakerFILTER_1_FILTER_1_SFT
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT )
            {
                string valueToSet = value;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_SFT( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_SFT");
                }
            }
        }

        /// <summary>
        /// Text of up to 7 characters. Null or longer input is ignored.
        /// </summary>
        public string TIMP017SpeakerFILTER_1_FILTER_1_BW
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW )
            {
                string valueToSet = value;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_BW( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Enable code capped at 2. Setting 9, for example, stores 2. Sent as parameter 7 of
        /// sub-block 2.
        /// </summary>
        public byte TIMP017SpeakerFILTER_1_FILTER_1_ENABLE
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE )
            {
                byte valueToSet = value;

                if( valueToSet > 2 ) valueToSet = 2;                
                if( valueToSet < 0 ) valueToSet = 0;


                if( IsValidTIMP017SpeakerFILTER_1_FILTER_1_ENABLE( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP017SpeakerFILTER_1_FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Appears in the prefix of each config line and in the group config string, but not in the
        /// command payload. Values above 4294967040 are stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.ID;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.ID )
            {
                uint valueToSet = value;

                if( valueToSet > 4294967040 ) valueToSet = 4294967040;                
                if( valueToSet < 0 ) valueToSet = 0;


                if( IsValidID( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.ID = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters. Null or longer input is ignored. This value is not written by any
        /// of the EPA string builders in this class.
        /// </summary>
        public string RmrLabel
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.RmrLabel;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.RmrLabel )
            {
                string valueToSet = value;


                if( IsValidRmrLabel( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.RmrLabel = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: up to 255 characters, null or longer input ignored, and not part
        /// of any EPA output.
        /// </summary>
        public string RmrType
        {
            get
            { 
                return _TIMP017SpeakerFILTER_1.RmrType;
            }
            set
            {
              
            if( value != _TIMP017SpeakerFILTER_1.RmrType )
            {
                string valueToSet = value;


                if( IsValidRmrType( valueToSet ) )
                    _TIMP017SpeakerFILTER_1.RmrType = valueToSet;
            }

                if( _SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        
        /// <summary>
        /// For each filter field, the ParameterNumber, MaxParameterSize and PropertyID constants
        /// follow. Parameter numbers 1 to 7 match the numbers hard-coded in GetEPAConfigString and
        /// in the GetEPAMacroString switch.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width used by GetEPACommandPayload to encode the type code and by SetEPACommandPayload
        /// to read it back.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 571;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Equals the 10-character limit in the FCY validator, so a stored value never exceeds its
        /// padded width.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 572;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 573;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 574;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Equals the 3-character limit in the SFT validator.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_SFT_PropertyID
        {
            get
            {
                return 575;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_BW_PropertyID
        {
            get
            {
                return 576;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// The width given to the number encoder and decoder for the enable code.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 577;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have a parameter number and a size of 0. Adding ID's size in
        /// GetEPAPayloadLength therefore adds nothing.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Each assignment goes through its setter, so defaults are validated and raise
        /// PropertyChanged like any other write. Virtual so derived types can change the starting
        /// state.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE = 0;
            this.TIMP017SpeakerFILTER_1_FILTER_1_FCY = "";
            this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = "";
            this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE = "";
            this.TIMP017SpeakerFILTER_1_FILTER_1_SFT = "";
            this.TIMP017SpeakerFILTER_1_FILTER_1_BW = "";
            this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so every property raises its event when notifications are
        /// on. Values that already passed the source's checks also pass here.
        /// </summary>
        public void SetValues(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1)
        {
            this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE;
            this.TIMP017SpeakerFILTER_1_FILTER_1_FCY = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY;
            this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN;
            this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE;
            this.TIMP017SpeakerFILTER_1_FILTER_1_SFT = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT;
            this.TIMP017SpeakerFILTER_1_FILTER_1_BW = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_BW;
            this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE = timp017speakerfilter_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE;
            this.ID = timp017speakerfilter_1.ID;
            this.RmrLabel = timp017speakerfilter_1.RmrLabel;
            this.RmrType = timp017speakerfilter_1.RmrType;
        }

        /// <summary>
        /// Value equality over all ten stored fields. Strings compare by content through ==. A null
        /// argument or another type fails the is test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = 
            
            other is CTIMP017SpeakerFILTER_1 &&
            
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW && 
            this._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE && 
            this._TIMP017SpeakerFILTER_1.ID == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.ID && 
            this._TIMP017SpeakerFILTER_1.RmrLabel == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.RmrLabel && 
            this._TIMP017SpeakerFILTER_1.RmrType == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.RmrType;
            
            return result;
        }
        
        /// <summary>
        /// Returns the base object hash rather than one built from the fields compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Runs the same per-field checks the setters use, joined with ||. Evaluation stops at the
        /// first field that passes, and that field decides a true result.
        /// </summary>
        public virtual bool IsValid()
        {
            bool result =
                
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_TYPE( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_FCY( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_SLOPE( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_SFT( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_BW( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW ) || 
            this.IsValidTIMP017SpeakerFILTER_1_FILTER_1_ENABLE( _TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE ) || 
            this.IsValidID( _TIMP017SpeakerFILTER_1.ID ) || 
            this.IsValidRmrLabel( _TIMP017SpeakerFILTER_1.RmrLabel ) || 
            this.IsValidRmrType( _TIMP017SpeakerFILTER_1.RmrType );
            
            return result;
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and passes it to the overload. With ID 5, the prefix
        /// is "2,5,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = System.String.Format("{0},{1},", (ushort)2, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// Appends seven lines, one per filter parameter, and keeps whatever text the caller
        /// already had in configString. Each line is prefix, sub-block 2, parameter number, then
        /// value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "2,5," and type 3, this line adds "2,5,2,1,3" followed by CRLF.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, this.TIMP017SpeakerFILTER_1_FILTER_1_FCY);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 5, this.TIMP017SpeakerFILTER_1_FILTER_1_SFT);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, this.TIMP017SpeakerFILTER_1_FILTER_1_BW);
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 7, this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending to it, and the result has no trailing comma.
        /// ID 5 gives "2,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        { 
            configString = System.String.Format ("{0},{1}", (ushort)2, this.ID);
        }

        /// <summary>
        /// Produces "prefix,value" for the single parameter selected. An unmatched sub-block or
        /// parameter leaves macrostring empty, because it is cleared first.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = System.String.Empty;
            string fullMacroCommand = System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 2 holds parameters in this class. Any other number falls through and
            // returns the empty string.
            if( subBlockNumber == 2 ) // SubBlockNumber
            {
                switch ( parameterNumber ) 
                {
                    // For example, prefix "P" with a type of 4 gives "P,4".
                    case 1: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE);
                        return;
                    case 2: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_FCY);
                        return;
                    case 3: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN);
                        return;
                    case 4: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE);
                        return;
                    case 5: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_SFT);
                        return;
                    case 6: // Parameter Number
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_BW);
                        return;
                    case 7: // Parameter Number
                        {
                        macrostring = System.String.Format ("{0},{1}", prefix, this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE);
                        return;
                        }
                    // Parameter numbers outside 1 to 7 return with macrostring still empty.
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Sums the field widths used by the command payload: 3+10+7+7+3+7+6+0 gives "43". The
        /// value is a constant and does not depend on the current contents.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint returnValue = 0;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            returnValue  += TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize;
            returnValue  += ID_MaxParameterSize;
            payloadLength = System.String.Format ("{0}", returnValue);
        }
        /// <summary>
        /// Appends the seven filter fields in parameter order as fixed-width segments.
        /// SetEPACommandPayload reads them back in the same order, so the two methods must change
        /// together.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The number encoder receives the value, its field width and the digit count of the
            // value's decimal text. For example, a type of 11 passes 2 as the digit count.
            payload += C1Packet.ConvertNumberToString( this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE, TIMP017SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length );
            // PadRight fills with NUL characters up to the width but does not cut longer text. The
            // width stays fixed only because the setter already limits FCY to 10 characters.
            payload += this.TIMP017SpeakerFILTER_1_FILTER_1_FCY.PadRight( (int)TIMP017SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0' );
            payload += this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN.PadRight( (int)TIMP017SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0' );
            payload += this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE.PadRight( (int)TIMP017SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0' );
            payload += this.TIMP017SpeakerFILTER_1_FILTER_1_SFT.PadRight( (int)TIMP017SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0' );
            payload += this.TIMP017SpeakerFILTER_1_FILTER_1_BW.PadRight( (int)TIMP017SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0' );
            payload += C1Packet.ConvertNumberToString( this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE, TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length );
        }
        
        /// <summary>
        /// Parses a payload laid out like GetEPACommandPayload's output, starting at position 0.
        /// Every value goes through its setter, so clamping, length checks and notifications apply.
        /// ID, RmrLabel and RmrType are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int startPos = 0;
            
            // startPos is passed by ref. The Substring that follows reads from whatever position
            // this call leaves in it.
            this.TIMP017SpeakerFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP017SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Widths 10, 7, 7, 3 and 7 are written as literals and match the MaxParameterSize
            // values. A payload that is too short makes Substring throw
            // ArgumentOutOfRangeException.
            this.TIMP017SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(startPos, 10).Trim('\0');
            startPos += 10;
            this.TIMP017SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            this.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            this.TIMP017SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(startPos, 3).Trim('\0');
            startPos += 3;
            // Trim removes NUL padding from both ends. A segment that is only padding becomes an
            // empty string.
            this.TIMP017SpeakerFILTER_1_FILTER_1_BW = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            // Reads the enable code from the position left after the five text segments, which is
            // 34 characters past the end of the type code.
            this.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP017SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Passing false stops events from every setter. Calling it with no argument enables them
        /// again.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11. Since the setter clamps first, this check cannot reject anything
        /// on that path.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_TYPE( byte timp017speakerfilter_1_filter_1_type )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_type < 0 || timp017speakerfilter_1_filter_1_type > 11 )
            {
                result = false;
            }
            else if( timp017speakerfilter_1_filter_1_type % 1 != 0 && timp017speakerfilter_1_filter_1_type != 11 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Null fails, and so does anything over 10 characters. The empty string passes, which is
        /// why the defaults of "" are accepted.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_FCY( string timp017speakerfilter_1_filter_1_fcy )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_fcy == null || timp017speakerfilter_1_filter_1_fcy.Length < 0 || timp017speakerfilter_1_filter_1_fcy.Length > 10 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Same pattern with a 7-character limit. The SLOPE and BW validators below use 7 as well,
        /// and SFT uses 3.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_GAIN( string timp017speakerfilter_1_filter_1_gain )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_gain == null || timp017speakerfilter_1_filter_1_gain.Length < 0 || timp017speakerfilter_1_filter_1_gain.Length > 7 )
            {
                result = false;
            }

            return result;            
        }

        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_SLOPE( string timp017speakerfilter_1_filter_1_slope )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_slope == null || timp017speakerfilter_1_filter_1_slope.Length < 0 || timp017speakerfilter_1_filter_1_slope.Length > 7 )
            {
                result = false;
            }

            return result;            
        }

        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_SFT( string timp017speakerfilter_1_filter_1_sft )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_sft == null || timp017speakerfilter_1_filter_1_sft.Length < 0 || timp017speakerfilter_1_filter_1_sft.Length > 3 )
            {
                result = false;
            }

            return result;            
        }

        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_BW( string timp017speakerfilter_1_filter_1_bw )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_bw == null || timp017speakerfilter_1_filter_1_bw.Length < 0 || timp017speakerfilter_1_filter_1_bw.Length > 7 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Accepts 0 through 2, which matches the setter's cap.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_1_FILTER_1_ENABLE( byte timp017speakerfilter_1_filter_1_enable )
        {
            bool result = true;

            if( timp017speakerfilter_1_filter_1_enable < 0 || timp017speakerfilter_1_filter_1_enable > 2 )
            {
                result = false;
            }
            else if( timp017speakerfilter_1_filter_1_enable % 1 != 0 && timp017speakerfilter_1_filter_1_enable != 2 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, which is the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool result = true;

            if( id < 0 || id > 4294967040 )
            {
                result = false;
            }
            else if( id % 1 != 0 && id != 4294967040 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Null fails, as does anything over 255 characters. RmrType uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool result = true;

            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                result = false;
            }

            return result;            
        }

        protected bool IsValidRmrType( string rmrtype )
        {
            bool result = true;

            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                result = false;
            }

            return result;            
        }

        /// <summary>
        /// Raised through OnPropertyChanged with the property name as a string. Renaming a property
        /// without updating that string breaks bindings to it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// Checks _SendNotification again, so a derived class calling this directly also respects
        /// SetSendNotification. With no subscribers, nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
