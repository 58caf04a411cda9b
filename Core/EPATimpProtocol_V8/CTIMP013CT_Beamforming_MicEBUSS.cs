/*
 * Holds a four-value record made of a channel number limited to 0..999, an ID and two label
 * strings of up to 255 characters. It turns that record into comma-separated config and macro text
 * and into a fixed-width command payload. Every value lives in one private struct and changes only
 * through property setters, which clamp numbers, check the result with the matching IsValid…
 * method and then raise PropertyChanged while _SendNotification is on. The constructors,
 * SetDefaultValues and SetValues all go through those same setters, so defaults and copies obey
 * the same limits. Only the channel travels in the payload; the ID appears only in the config and
 * group strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8 {
    public class CTIMP013CT_Beamforming_MicEBUSS : INotifyPropertyChanged {
        /// <summary>
        /// Backing store for all four properties; Equals compares these fields directly rather than
        /// going through the getters.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP013CT_Beamforming_MicEBUSS {
            public ushort TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        private STIMP013CT_Beamforming_MicEBUSS _TIMP013CT_Beamforming_MicEBUSS;

        /// <summary>
        /// The struct's strings are set to non-null before SetDefaultValues runs the setters, so
        /// the setters' comparisons and the string validators start from empty text.
        /// </summary>
        public CTIMP013CT_Beamforming_MicEBUSS() {
            _TIMP013CT_Beamforming_MicEBUSS.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicEBUSS.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so the copy is
        /// clamped and validated exactly as a direct assignment would be.
        /// </summary>
        public CTIMP013CT_Beamforming_MicEBUSS( CTIMP013CT_Beamforming_MicEBUSS timp013ct_beamforming_micebuss )
            : this() {
            SetValues( timp013ct_beamforming_micebuss );
        }
        ~CTIMP013CT_Beamforming_MicEBUSS() {
        }

        public UInt16 TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN {
            get {
                return _TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN;
            }
            // The value is clamped before validation, so out-of-range input is stored at the limit
            // rather than rejected. For example, 1500 becomes 999, passes IsValid…EBUSS_CHAN and
            // is stored. PropertyChanged is raised after every assignment, even when the value is
            // unchanged.
            set {
                if( value != _TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN ) {
                    UInt16 speciesvar = value;
                    if( speciesvar > 999 ) {
                        speciesvar = 999;
                    }
                    if( speciesvar < 0 ) {
                        speciesvar = 0;
                    }
                    if( IsValidTIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN( speciesvar ) ) {
                        _TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN = speciesvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN" );
                }
            }
        }
        public UInt32 ID {
            get {
                return _TIMP013CT_Beamforming_MicEBUSS.ID;
            }
            // Values above 4294967040 are lowered to 4294967040 before validation, so every UInt32
            // input ends up stored.
            set {
                if( value != _TIMP013CT_Beamforming_MicEBUSS.ID ) {
                    UInt32 idvar = value;
                    if( idvar > 4294967040 ) {
                        idvar = 4294967040;
                    }
                    if( idvar < 0 ) {
                        idvar = 0;
                    }
                    if( IsValidID( idvar ) ) {
                        _TIMP013CT_Beamforming_MicEBUSS.ID = idvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "ID" );
                }
            }
        }
        public string RmrLabel {
            get {
                return _TIMP013CT_Beamforming_MicEBUSS.RmrLabel;
            }
            // A null string or one longer than 255 characters fails IsValidRmrLabel and is dropped
            // without error, leaving the old text in place. The change notification is still
            // raised in that case.
            set {
                if( value != _TIMP013CT_Beamforming_MicEBUSS.RmrLabel ) {
                    string rmrlabelvar = value;
                    if( IsValidRmrLabel( rmrlabelvar ) ) {
                        _TIMP013CT_Beamforming_MicEBUSS.RmrLabel = rmrlabelvar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        public string RmrType {
            get {
                return _TIMP013CT_Beamforming_MicEBUSS.RmrType;
            }
            set {
                if( value != _TIMP013CT_Beamforming_MicEBUSS.RmrType ) {
                    string rmrtypevar = value;
                    if( IsValidRmrType( rmrtypevar ) ) {
                        _TIMP013CT_Beamforming_MicEBUSS.RmrType = rmrtypevar;
                    }

                }
                if( _SendNotification ) {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }
        /// <summary>
        /// Static per-field metadata: the channel is parameter 1 with a maximum width of 5, which
        /// the payload methods use. ID and the two labels report a width of 0, so they add nothing
        /// to the payload length.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber {
            get {
                return 1;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize {
            get {
                return 5;
            }
        }
        public static UInt32 TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID {
            get {
                return 3121;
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

        public virtual void SetDefaultValues() {
            TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, which raises one PropertyChanged per field; a
        /// null source throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues( CTIMP013CT_Beamforming_MicEBUSS timp013ct_beamforming_micebuss ) {
            TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN = timp013ct_beamforming_micebuss.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN;
            ID = timp013ct_beamforming_micebuss.ID;
            RmrLabel = timp013ct_beamforming_micebuss.RmrLabel;
            RmrType = timp013ct_beamforming_micebuss.RmrType;
        }

        /// <summary>
        /// Matches only another instance of this class whose four stored fields are equal. The
        /// strings are compared by value with ordinal ==.
        /// </summary>
        public override bool Equals( object other ) {
            return ( ( other is CTIMP013CT_Beamforming_MicEBUSS ) && ( _TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN == ((CTIMP013CT_Beamforming_MicEBUSS)other)._TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN && _TIMP013CT_Beamforming_MicEBUSS.ID == ((CTIMP013CT_Beamforming_MicEBUSS)other)._TIMP013CT_Beamforming_MicEBUSS.ID && _TIMP013CT_Beamforming_MicEBUSS.RmrLabel == ((CTIMP013CT_Beamforming_MicEBUSS)other)._TIMP013CT_Beamforming_MicEBUSS.RmrLabel && _TIMP013CT_Beamforming_MicEBUSS.RmrType == ((CTIMP013CT_Beamforming_MicEBUSS)other)._TIMP013CT_Beamforming_MicEBUSS.RmrType ) );
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return ( IsValidTIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN( _TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN ) || IsValidID( _TIMP013CT_Beamforming_MicEBUSS.ID ) || IsValidRmrLabel( _TIMP013CT_Beamforming_MicEBUSS.RmrLabel ) || IsValidRmrType( _TIMP013CT_Beamforming_MicEBUSS.RmrType ) );
        }
        /// <summary>
        /// Builds the prefix "16,&lt;ID&gt;," and hands it to the overload below. For example, with
        /// ID 7 and channel 42, the text appended is "16,7,16,1,42\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString ) {
            string configBeginning = string.Format( "{0},{1},", ((UInt16)16), ID );
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Appends to the caller's string instead of replacing it, so several records can be
        /// collected into one text block with CRLF line ends.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString ) {
            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)16), ((UInt16)1), this.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN );
        }
        /// <summary>
        /// Unlike the config methods, this overwrites configString; ID 7 gives "16,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString ) {
            configString = string.Format( "{0},{1}", ((UInt16)16), ID );
        }

        /// <summary>
        /// Produces text only for sub-block 16 and parameter 1; any other pair leaves macrostring
        /// empty. For example, prefix "M" with channel 42 gives "M,42".
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring ) {
            macrostring = string.Empty;
            string prefixstring = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            if( subBlockNumber == 16 && parameterNumber == 1 ) {
                macrostring = string.Format( "{0},{1}", prefix, this.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN );
            }
        }

        /// <summary>
        /// Sums the declared maximum widths: 5 for the channel plus 0 for ID gives "5".
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength ) {
            UInt32 payloadTotal = TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", payloadTotal );
        }
        /// <summary>
        /// Appends only the channel, passing the field width 5 and the value's decimal digit count
        /// (42 gives 2) to the packet converter.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload ) {
            payload = payload + C1Packet.ConvertNumberToString( this.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN, TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, this.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length );
        }
        /// <summary>
        /// Reads a single field of width 5 from offset 0. If the number does not fit in UInt16,
        /// Convert.ToUInt16 throws OverflowException. A value that fits but is above 999 is clamped
        /// by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload ) {
            int payloadOffset = 0;
            TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref payloadOffset, TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize ) );
        }

        /// <summary>
        /// Setting this to false silences every PropertyChanged, because both the setters and
        /// OnPropertyChanged check the flag. Stored values still update normally.
        /// </summary>
        public virtual void SetSendNotification( bool send = true ) {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts channel numbers from 0 to 999 inclusive; the setter clamps to that same range
        /// before calling this.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN( UInt16 timp013ct_beamforming_micebuss_ebuss_chan ) {
            bool isValid = true;

            if( timp013ct_beamforming_micebuss_ebuss_chan < 0 || timp013ct_beamforming_micebuss_ebuss_chan > 999 ) {
                isValid = false;
            } else if( timp013ct_beamforming_micebuss_ebuss_chan % 1 != 0 && timp013ct_beamforming_micebuss_ebuss_chan != 999 ) {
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
        /// Rejects null and strings longer than 255 characters. An empty string is valid, which is
        /// what the defaults rely on.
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
        /// Fires only when there are subscribers and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged( string name ) {
            if( ( PropertyChanged != null ) && ( _SendNotification == true ) ) {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        protected bool _SendNotification = true;

    }
}
