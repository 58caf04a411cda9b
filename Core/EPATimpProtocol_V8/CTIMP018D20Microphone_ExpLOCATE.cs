/*
 * Keeps three single-byte parameters, a 32-bit ID and two strings in one private struct, and
 * exposes them as properties. Each setter clamps and validates a new value before storing it, then
 * raises PropertyChanged. The static parameter numbers and maximum sizes drive the other methods:
 * comma-separated config lines, macro strings, the payload length, and a fixed-width payload
 * written and read back through C1Packet. _SendNotification, set by SetSendNotification, gates
 * every change event, including those raised by SetDefaultValues and SetValues.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound listeners see each property assignment; the class
	/// adds no locking of its own.
	/// </summary>
	public class CTIMP018D20Microphone_ExpLOCATE : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Single backing store for all six values; the properties read and write its fields in
		/// place.
		/// </summary>
		private STIMP018D20Microphone_ExpLOCATE _TIMP018D20Microphone_ExpLOCATE;
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        /// <summary>
        /// Plain value layout with sequential fields and no padding; only the six fields below are
        /// stored.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        private struct STIMP018D20Microphone_ExpLOCATE
        {
          
            public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE;
          
            public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
          
            public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE;
          
            public UInt32 ID;
          
            public string RmrLabel;
          
            public string RmrType;
        }
        /// <summary>
        /// Presets the struct's strings to empty, so they never start as null, then applies the
        /// defaults through the property setters. No handler can be attached yet, so those setters
        /// raise no event.
        /// </summary>
        public CTIMP018D20Microphone_ExpLOCATE()
		{
            _TIMP018D20Microphone_ExpLOCATE.RmrLabel = string.Empty;
            _TIMP018D20Microphone_ExpLOCATE.RmrType = string.Empty;
            SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor: this() applies the defaults first, then SetValues overwrites them. A
		/// null argument throws when SetValues reads its first property.
		/// </summary>
		public CTIMP018D20Microphone_ExpLOCATE(CTIMP018D20Microphone_ExpLOCATE timp018d20microphone_explocate) : this()
		{
			SetValues( timp018d20microphone_explocate );
		}
		~CTIMP018D20Microphone_ExpLOCATE()
		{
		}
        public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE; }
			// Out-of-range values are clamped rather than rejected, so 5 is stored as 1.
			// Notification fires on every assignment, even when the value is unchanged.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE )
				{
                    byte tmpVal = value;
					if( tmpVal > 1 )
						tmpVal = 1;
					if( tmpVal < 0 )
						tmpVal = 0;
                    if (IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_MODE( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE");
            }
        }
        public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT; }
			// Clamps into 1..60 before validating: 0 becomes 1, 200 becomes 60, and 45 is kept.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT )
				{
                    byte tmpVal = value;
					if( tmpVal > 60 )
						tmpVal = 60;
					if( tmpVal < 1 )
						tmpVal = 1;
                    if (IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT");
            }
        }
        public byte TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE; }
			// Same clamp and notify pattern as the mode setter: any value above 1 is stored as 1.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE )
				{
                    byte tmpVal = value;
					if( tmpVal > 1 )
						tmpVal = 1;
					if( tmpVal < 0 )
						tmpVal = 0;
                    if (IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE");
            }
        }
        public UInt32 ID
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.ID; }
			// The upper bound is 4294967040, below UInt32.MaxValue, so 4294967295 is stored as
			// 4294967040.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.ID )
				{
                    UInt32 tmpVal = value;
					if( tmpVal > 4294967040 )
						tmpVal = 4294967040;
					if( tmpVal < 0 )
						tmpVal = 0;
                    if (IsValidID( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.ID = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel		
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.RmrLabel; }
			// No clamping here: a null string or one longer than 255 characters fails
			// IsValidRmrLabel and the old value stays. The change event still fires.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.RmrLabel )
				{
                    string tmpVal = value;
                    if (IsValidRmrLabel( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.RmrLabel = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType		
		{
			get { return _TIMP018D20Microphone_ExpLOCATE.RmrType; }
			// Same rule as RmrLabel: null or more than 255 characters leaves the stored value as
			// it was.
			set
			{
				if( value != _TIMP018D20Microphone_ExpLOCATE.RmrType )
				{
                    string tmpVal = value;
                    if (IsValidRmrType( tmpVal ))
                        _TIMP018D20Microphone_ExpLOCATE.RmrType = tmpVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        // EPA property and parameter ids
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize is the fixed character width of the parameter in the command payload.
        /// It is used by GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_PropertyID { get { return 2428; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 2429; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
        static public uint TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_PropertyID { get { return 2430; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they are not part of the
        /// numbered parameters or the payload.
        /// </summary>
        static public uint ID_ParameterNumber { get { return 0; } }
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }
        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }
        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Goes through the setters, so the defaults pass the same clamping and raise change events
		/// when notification is on. Mode 0, timeout 30 and enable 0 all lie inside their valid
		/// ranges.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE = 0;
			TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = 30;
			TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		   
		}
		/// <summary>
		/// Copies by assigning each property in turn, so each value passes that property's clamp
		/// and validation and can raise its own event.
		/// </summary>
		public void SetValues( CTIMP018D20Microphone_ExpLOCATE timp018d20microphone_explocate )
		{
			TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE = timp018d20microphone_explocate.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE;
			TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = timp018d20microphone_explocate.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
			TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE = timp018d20microphone_explocate.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE;
			ID = timp018d20microphone_explocate.ID;
			RmrLabel = timp018d20microphone_explocate.RmrLabel;
			RmrType = timp018d20microphone_explocate.RmrType;
        }
        /// <summary>
        /// Value equality over all six properties; a null or a different type gives false. Strings
        /// are compared by content.
        /// </summary>
        public override bool Equals( object other )
		{
			return
            other != null &&
                other is CTIMP018D20Microphone_ExpLOCATE &&
                    TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE == ((CTIMP018D20Microphone_ExpLOCATE)other).TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE &&
                    TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP018D20Microphone_ExpLOCATE)other).TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT &&
                    TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE == ((CTIMP018D20Microphone_ExpLOCATE)other).TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE &&
                    ID == ((CTIMP018D20Microphone_ExpLOCATE)other).ID &&
                    RmrLabel == ((CTIMP018D20Microphone_ExpLOCATE)other).RmrLabel &&
                    RmrType == ((CTIMP018D20Microphone_ExpLOCATE)other).RmrType;
        }
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
            return
                IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_MODE(_TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE) ||
                IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(_TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT) ||
                IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE(_TIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE) ||
                IsValidID(_TIMP018D20Microphone_ExpLOCATE.ID) ||
                IsValidRmrLabel(_TIMP018D20Microphone_ExpLOCATE.RmrLabel) ||
                IsValidRmrType(_TIMP018D20Microphone_ExpLOCATE.RmrType);
        }
        /// <summary>
        /// Builds the line prefix from the fixed value 2 and the ID, then delegates. With ID 7 the
        /// prefix is "2,7,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning;
            configBeginning = string.Format("{0},{1},",(UInt16)2, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line per numbered parameter and keeps any text already in
        /// configString. With prefix "2,7," and the defaults it adds "2,7,2,1,0", "2,7,2,2,30" and
        /// "2,7,2,3,0".
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)CTIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_ParameterNumber, TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)CTIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber, TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT );
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)CTIMP018D20Microphone_ExpLOCATE.TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_ParameterNumber, TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE );
		}
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it. For ID
        /// 7 the result is "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format("{0},{1}", (UInt16)2, this.ID);
        }
		/// <summary>
		/// Always resets macrostring first, so an unmatched block or parameter number returns an
		/// empty string.
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
            macrostring = string.Empty;
			// Only block 2 holds parameters; numbers 1 to 3 match the ParameterNumber values
			// above.
			if( subBlockNumber == 2 )
			{
				switch( parameterNumber )
				{
					case 1:
						macrostring = string.Format( "{0},{1}", prefix, TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE );
						break;
					// With the default timeout and prefix "P", this yields "P,30".
					case 2:
						macrostring = string.Format( "{0},{1}", prefix, TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT );
						break;
					case 3:
						macrostring = string.Format( "{0},{1}", prefix, TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE );
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Sum of the fixed widths: 3 + 5 + 3 + 0 (ID) = 11, returned as the text "11".
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
            UInt32 len = TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize +
                TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize +
                TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", len );
		}
		/// <summary>
		/// Appends mode, timeout and enable in that order, each passed to C1Packet with its maximum
		/// width and the length of its decimal text. SetEPACommandPayload reads them back in the
		/// same order.
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			payload += C1Packet.ConvertNumberToString( TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE, TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT, TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE, TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE.ToString().Length );
        }
		/// <summary>
		/// The same index variable is passed by ref to each read, so the fields are taken in the
		/// order mode, timeout, enable, the order GetEPACommandPayload writes. Convert.ToByte
		/// throws if a parsed number does not fit in a byte. The results go through the setters and
		/// are clamped.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload )
		{
            int stringIndex = 0;
            TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no events until this is called again
        /// with true.
        /// </summary>
        public virtual void SetSendNotification( Boolean send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_MODE( byte timp018d20microphone_explocate_locate_mode )
		{
			bool ret = true;
			if( timp018d20microphone_explocate_locate_mode < 0 || timp018d20microphone_explocate_locate_mode > 1 )
				ret = false;
			else if( timp018d20microphone_explocate_locate_mode % 1 != 0 && timp018d20microphone_explocate_locate_mode != 1 )
				ret = false;
			return ret;
		}
		/// <summary>
		/// Accepts any value from 1 to 60 inclusive, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_TIMEOUT( byte timp018d20microphone_explocate_locate_timeout )
		{
			bool ret = true;
			if( timp018d20microphone_explocate_locate_timeout < 1 || timp018d20microphone_explocate_locate_timeout > 60 )
				ret = false;
			else if( (timp018d20microphone_explocate_locate_timeout - 1) % 1 != 0 && timp018d20microphone_explocate_locate_timeout != 60 )
				ret = false;
			return ret;
		}
		protected bool IsValidTIMP018D20Microphone_ExpLOCATE_LOCATE_ENABLE( byte timp018d20microphone_explocate_locate_enable )
		{
			bool ret = true;
			if( timp018d20microphone_explocate_locate_enable < 0 || timp018d20microphone_explocate_locate_enable > 1 )
				ret = false;
			else if( timp018d20microphone_explocate_locate_enable % 1 != 0 && timp018d20microphone_explocate_locate_enable != 1 )
				ret = false;
			return ret;
		}
		/// <summary>
		/// Accepts 0 through 4294967040, the same range the ID setter clamps to.
		/// </summary>
		protected bool IsValidID( UInt32 id )
		{
			bool ret = true;
			if( id < 0 || id > 4294967040 )
				ret = false;
			else if( id % 1 != 0 && id != 4294967040 )
				ret = false;
			return ret;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool ret = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
				ret = false;
			return ret;
		}
		protected bool IsValidRmrType( string rmrtype )
		{
			bool ret = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
				ret = false;
			return ret;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged = null;
		/// <summary>
		/// Checks _SendNotification again, so events stay suppressed even for calls that do not
		/// come from a setter.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
            if (PropertyChanged != null && _SendNotification )
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
