/*
 * Holds a five-value record: a serial string of up to 32 characters, a disable flag limited to 0
 * or 1, an ID and two label strings of up to 255 characters. It converts the record to group
 * config text and to and from a fixed-width command payload. All values sit in one private struct
 * and change only through property setters, which clamp numbers, run the matching IsValid… check
 * and then raise PropertyChanged while _SendNotification is on. GetEPAPayloadLength reports 35,
 * that is 32 + 3 + 0. GetEPACommandPayload writes the serial and then the flag, and
 * SetEPACommandPayload reads them back in that same order from offset 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8 {
    public class CTIMP013CT_Beamforming_MicEXP : INotifyPropertyChanged {
        /// <summary>
        /// Backing store for all five properties; Equals reads these fields directly.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP013CT_Beamforming_MicEXP {
            public string TIMP013CT_Beamforming_MicEXP_EXP_SN;
            public byte TIMP013CT_Beamforming_MicEXP_EXP_DISABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        private STIMP013CT_Beamforming_MicEXP _TIMP013CT_Beamforming_MicEXP;

        /// <summary>
        /// The three strings are made non-null before SetDefaultValues assigns the defaults through
        /// the setters.
        /// </summary>
        public CTIMP013CT_Beamforming_MicEXP() {
            _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN = string.Empty;
            _TIMP013CT_Beamforming_MicEXP.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default instance first and then copies through the setters, so the copy gets
        /// the same clamping, validation and notifications as direct assignment.
        /// </summary>
        public CTIMP013CT_Beamforming_MicEXP( CTIMP013CT_Beamforming_MicEXP timp013ct_beamforming_micexp )
            : this() {
            SetValues( timp013ct_beamforming_micexp );
        }
        ~CTIMP013CT_Beamforming_MicEXP() {
        }

        public string TIMP013CT_Beamforming_MicEXP_EXP_SN {
            get {
                return _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN;
            }
            // Serials that are null or longer than 32 characters fail validation and are ignored,
            // keeping the previous value. This guarantees the stored serial always fits the
            // 32-character payload field.
            set {
                if( value != _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN ) {
                    string timp013ct_beamforming_micexp_exp_snvar = value;
                    if( IsValidTIMP013CT_Beamforming_MicEXP_EXP_SN( timp013ct_beamforming_micexp_exp_snvar ) ) {
                        _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN = timp013ct_beamforming_micexp_exp_snvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "TIMP013CT_Beamforming_MicEXP_EXP_SN" );
                }
            }
        }
        public byte TIMP013CT_Beamforming_MicEXP_EXP_DISABLE {
            get {
                return _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE;
            }
            // Any value above 1 is clamped to 1 before validation, so 5 is stored as 1. Only 0 and
            // 1 can ever be held.
            set {
                if( value != _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE ) {
                    byte speciesvar = value;
                    if( speciesvar > 1 ) {
                        speciesvar = 1;
                    }
                    if( speciesvar < 0 ) {
                        speciesvar = 0;
                    }
                    if( IsValidTIMP013CT_Beamforming_MicEXP_EXP_DISABLE( speciesvar ) ) {
                        _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE = speciesvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "TIMP013CT_Beamforming_MicEXP_EXP_DISABLE" );
                }
            }
        }
        public UInt32 ID {
            get {
                return _TIMP013CT_Beamforming_MicEXP.ID;
            }
            // Values above 4294967040 are lowered to that limit, so every UInt32 input is stored.
            set {
                if( value != _TIMP013CT_Beamforming_MicEXP.ID ) {
                    UInt32 idvar = value;
                    if( idvar > 4294967040 ) {
                        idvar = 4294967040;
                    }
                    if( idvar < 0 ) {
                        idvar = 0;
                    }
                    if( IsValidID( idvar ) ) {
                        _TIMP013CT_Beamforming_MicEXP.ID = idvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "ID" );
                }
            }
        }
        public string RmrLabel {
            get {
                return _TIMP013CT_Beamforming_MicEXP.RmrLabel;
            }
            // Null or over-length text is dropped without error. PropertyChanged is raised either
            // way, as in every setter here.
            set {
                if( value != _TIMP013CT_Beamforming_MicEXP.RmrLabel ) {
                    string rmrlabelvar = value;
                    if( IsValidRmrLabel( rmrlabelvar ) ) {
                        _TIMP013CT_Beamforming_MicEXP.RmrLabel = rmrlabelvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        public string RmrType {
            get {
                return _TIMP013CT_Beamforming_MicEXP.RmrType;
            }
            set {
                if( value != _TIMP013CT_Beamforming_MicEXP.RmrType ) {
                    string rmrtypevar = value;
                    if( IsValidRmrType( rmrtypevar ) ) {
                        _TIMP013CT_Beamforming_MicEXP.RmrType = rmrtypevar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }
        /// <summary>
        /// Static per-field metadata: the serial is parameter 1 with a width of 32, and the flag is
        /// parameter 2 with a width of 3. ID and the labels report a width of 0 and take no part in
        /// the payload.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_SN_ParameterNumber {
            get {
                return 1;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize {
            get {
                return 32;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_SN_PropertyID {
            get {
                return 3135;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_ParameterNumber {
            get {
                return 2;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize {
            get {
                return 3;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_PropertyID {
            get {
                return 3136;
            }
        }
        public static UInt32 ID_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID {
            get {
                return 5480;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        public static UInt32 RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID {
            get {
                return 65539;
            }
        }

        /// <summary>
        /// Runs each default through its setter, so the defaults also pass validation and trigger
        /// notifications.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP013CT_Beamforming_MicEXP_EXP_SN = "";
            TIMP013CT_Beamforming_MicEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters in declaration order; a null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues( CTIMP013CT_Beamforming_MicEXP timp013ct_beamforming_micexp ) {
            TIMP013CT_Beamforming_MicEXP_EXP_SN = timp013ct_beamforming_micexp.TIMP013CT_Beamforming_MicEXP_EXP_SN;
            TIMP013CT_Beamforming_MicEXP_EXP_DISABLE = timp013ct_beamforming_micexp.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE;
            ID = timp013ct_beamforming_micexp.ID;
            RmrLabel = timp013ct_beamforming_micexp.RmrLabel;
            RmrType = timp013ct_beamforming_micexp.RmrType;
        }

        /// <summary>
        /// Equal only to another instance of this class whose five stored fields match, with
        /// strings compared ordinally.
        /// </summary>
        public override bool Equals( object other ) {
            return ( ( other is CTIMP013CT_Beamforming_MicEXP ) && ( _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN == ((CTIMP013CT_Beamforming_MicEXP)other)._TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN && _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE == ((CTIMP013CT_Beamforming_MicEXP)other)._TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE && _TIMP013CT_Beamforming_MicEXP.ID == ((CTIMP013CT_Beamforming_MicEXP)other)._TIMP013CT_Beamforming_MicEXP.ID && _TIMP013CT_Beamforming_MicEXP.RmrLabel == ((CTIMP013CT_Beamforming_MicEXP)other)._TIMP013CT_Beamforming_MicEXP.RmrLabel && _TIMP013CT_Beamforming_MicEXP.RmrType == ((CTIMP013CT_Beamforming_MicEXP)other)._TIMP013CT_Beamforming_MicEXP.RmrType ) );
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return ( IsValidTIMP013CT_Beamforming_MicEXP_EXP_SN( _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN ) || IsValidTIMP013CT_Beamforming_MicEXP_EXP_DISABLE( _TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE ) || IsValidID( _TIMP013CT_Beamforming_MicEXP.ID ) || IsValidRmrLabel( _TIMP013CT_Beamforming_MicEXP.RmrLabel ) || IsValidRmrType( _TIMP013CT_Beamforming_MicEXP.RmrType ) );
        }
        /// <summary>
        /// Builds the prefix "20,&lt;ID&gt;," and passes it to the overload that takes a beginning
        /// string.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString ) {
            string configBeginning = string.Format( "{0},{1},", ((UInt16)20), ID );
            GetEPAConfigString( configBeginning, ref configString );
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString ) {
        }
        /// <summary>
        /// Replaces configString rather than appending to it; ID 7 yields "20,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString ) {
            configString = string.Format( "{0},{1}", ((UInt16)20), ID );
        }

        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring ) {
            macrostring = string.Empty;
            string prefixstring = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            if( subBlockNumber == 20 && parameterNumber != 1 ) {
            }
        }

        /// <summary>
        /// Sums the declared widths, 32 + 3 + 0, and returns "35".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength ) {
            UInt32 payloadTotal = TIMP013CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize + TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", payloadTotal );
        }
        public virtual void GetEPACommandPayload( ref string payload ) {
            // The serial is appended padded with NUL to 32 characters, followed by the disable
            // flag in a field 3 characters wide.
            payload = payload + this.TIMP013CT_Beamforming_MicEXP_EXP_SN.PadRight( (int)TIMP013CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize, '\0' );
            payload = payload + C1Packet.ConvertNumberToString( this.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE, TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, this.TIMP013CT_Beamforming_MicEXP_EXP_DISABLE.ToString().Length );
        }
        /// <summary>
        /// Expects the serial in the first 32 characters and the flag right after it, the same
        /// order GetEPACommandPayload writes.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload ) {
            int payloadOffset = 0;
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than 32
            // characters. Trim removes the NUL padding from both ends, so "AB" followed by 30 NULs
            // comes back as "AB".
            TIMP013CT_Beamforming_MicEXP_EXP_SN = payload.Substring( payloadOffset, 32 ).Trim( '\0' );
            // Advances past the serial so the number reader starts at character 32.
            payloadOffset += 32;
            // Convert.ToByte throws OverflowException if the parsed number exceeds 255. A smaller
            // value above 1, such as 2, is clamped to 1 by the setter.
            TIMP013CT_Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payloadOffset, TIMP013CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize ) );
        }

        /// <summary>
        /// With the flag off, no setter raises PropertyChanged, yet assignments still change the
        /// stored values.
        /// </summary>
        public virtual void SetSendNotification( bool send = true ) {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of up to 32 characters, including the empty string used as
        /// the default.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicEXP_EXP_SN( string timp013ct_beamforming_micexp_exp_sn ) {
            bool isValid = true;

            if( timp013ct_beamforming_micexp_exp_sn == null || timp013ct_beamforming_micexp_exp_sn.Length < 0 || timp013ct_beamforming_micexp_exp_sn.Length > 32 ) {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts only 0 and 1, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicEXP_EXP_DISABLE( byte timp013ct_beamforming_micexp_exp_disable ) {
            bool isValid = true;

            if( timp013ct_beamforming_micexp_exp_disable < 0 || timp013ct_beamforming_micexp_exp_disable > 1 ) {
                isValid = false;
            } else if( timp013ct_beamforming_micexp_exp_disable % 1 != 0 && timp013ct_beamforming_micexp_exp_disable != 1 ) {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidID( UInt32 id ) {
            bool isValid = true;

            if( id < 0 || id > 4294967040 ) {
                isValid = false;
            } else if( id % 1 != 0 && id != 4294967040 ) {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Null or text longer than 255 characters is invalid; empty text passes.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel ) {
            bool isValid = true;

            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType( string rmrtype ) {
            bool isValid = true;

            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) {
                isValid = false;
            }

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged( string name ) {
            if( ( PropertyChanged != null ) && ( _SendNotification == true ) ) {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        protected bool _SendNotification = true;

    }
}
