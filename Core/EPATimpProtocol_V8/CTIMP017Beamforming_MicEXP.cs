/*
 * Holds a serial string, an on/off flag, a numeric ID and two label/type strings for sub-block 19,
 * and converts them to config, group and payload strings. Each public setter validates and, for
 * numbers, clamps the value before writing the private struct. It then raises PropertyChanged
 * unless SetSendNotification(false) was called. The command payload lays out the serial in a
 * 32-character slot followed by the flag in a 3-character slot, and SetEPACommandPayload reads
 * them back in that order. Construction applies SetDefaultValues, and the copy constructor then
 * overwrites those defaults through SetValues.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Beamforming_MicEXP : System.ComponentModel.INotifyPropertyChanged
    {
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged skip raising PropertyChanged; values are still
        /// stored.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Backing store for all properties. Because it is a field, member assignments modify this
        /// instance's copy in place.
        /// </summary>
        private EPATimpProtocol_V8.CTIMP017Beamforming_MicEXP._STIMP017Beamforming_MicEXP _TIMP017Beamforming_MicEXP;
        public CTIMP017Beamforming_MicEXP()
        {
            // All three strings start empty rather than null, so getters on a new instance never
            // return null.
            _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN = System.String.Empty;
            _TIMP017Beamforming_MicEXP.RmrLabel = System.String.Empty;
            _TIMP017Beamforming_MicEXP.RmrType = System.String.Empty;
            // Defaults go through the setters and so get the same validation and clamping as later
            // assignments.
            this.SetDefaultValues();
        }

        public CTIMP017Beamforming_MicEXP(EPATimpProtocol_V8.CTIMP017Beamforming_MicEXP timp017beamforming_micexp)
            : this()
        { 
            // Runs after this() has applied the defaults. It copies each source field through the
            // setters, and a null source throws NullReferenceException.
            this.SetValues(timp017beamforming_micexp); 
        }

        ~CTIMP017Beamforming_MicEXP()
        {
        }


        public System.String TIMP017Beamforming_MicEXP_EXP_SN
        {
            get
            {
                return _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN;
            }

            set
            {
                // Validation runs only on a changed value, but the notification below is raised
                // either way.
                if (value != _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN)
                {
                    System.String TIMP017Beamforming_MicEXP_EXP_SN = value;
                    // A null serial or one longer than 32 characters fails validation, and the
                    // previous serial is kept.
                    if( IsValidTIMP017Beamforming_MicEXP_EXP_SN(value)) _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN = TIMP017Beamforming_MicEXP_EXP_SN; 
                }
                if( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicEXP_EXP_SN");
            }
        }

        public System.Byte TIMP017Beamforming_MicEXP_EXP_DISABLE
        {
            get
            {
                return _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE)
                {
                    // Any value above 1 is clamped to 1, so setting 5 stores 1; the stored flag is
                    // always 0 or 1.
                    System.Byte TIMP017Beamforming_MicEXP_EXP_DISABLE = value;
                    //cap out of range numbers
                    if( TIMP017Beamforming_MicEXP_EXP_DISABLE > 1 ) TIMP017Beamforming_MicEXP_EXP_DISABLE = 1;
                    if( TIMP017Beamforming_MicEXP_EXP_DISABLE < 0 ) TIMP017Beamforming_MicEXP_EXP_DISABLE = 0;
                    if( IsValidTIMP017Beamforming_MicEXP_EXP_DISABLE(TIMP017Beamforming_MicEXP_EXP_DISABLE)) _TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE = TIMP017Beamforming_MicEXP_EXP_DISABLE; 
                }
                // Raised even if the value was unchanged, as long as notifications are on.
                if( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicEXP_EXP_DISABLE");
            }
        }

        public System.UInt32 ID
        {
            get
            {
                return _TIMP017Beamforming_MicEXP.ID;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEXP.ID)
                {
                    // Values above 4294967040 are clamped: 4294967295 stores 4294967040.
                    System.UInt32 ID = value;
                    //cap out of range numbers
                    if( ID > 4294967040 ) ID = 4294967040;
                    if( ID < 0 ) ID = 0;
                    if( IsValidID(ID)) _TIMP017Beamforming_MicEXP.ID = ID; 
                }
                if( _SendNotification ) OnPropertyChanged("ID");
            }
        }

        public System.String RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicEXP.RmrLabel;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEXP.RmrLabel)
                {
                    System.String RmrLabel = value;
                    // Null or more than 255 characters leaves the stored label unchanged.
                    if( IsValidRmrLabel(value)) _TIMP017Beamforming_MicEXP.RmrLabel = RmrLabel; 
                }
                if( _SendNotification ) OnPropertyChanged("RmrLabel");
            }
        }

        public System.String RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicEXP.RmrType;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEXP.RmrType)
                {
                    System.String RmrType = value;
                    // Same 255-character, non-null rule as RmrLabel.
                    if( IsValidRmrType(value)) _TIMP017Beamforming_MicEXP.RmrType = RmrType; 
                }
                if( _SendNotification ) OnPropertyChanged("RmrType");
            }
        }


        static public uint TIMP017Beamforming_MicEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width of the serial slot in the payload; SetEPACommandPayload also uses it to advance
        /// the read offset.
        /// </summary>
        static public uint TIMP017Beamforming_MicEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }

        static public uint TIMP017Beamforming_MicEXP_EXP_SN_PropertyID
        {
            get { return 1587; }
        }

        static public uint TIMP017Beamforming_MicEXP_EXP_DISABLE_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Width of the flag slot, which follows the serial in the payload.
        /// </summary>
        static public uint TIMP017Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize
        {
            get { return 3; }
        }

        static public uint TIMP017Beamforming_MicEXP_EXP_DISABLE_PropertyID
        {
            get { return 1588; }
        }

        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero, so the ID adds nothing to the payload length.
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        static public uint ID_PropertyID
        {
            get { return 5480; }
        }

        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        static public uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        static public uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        static public uint RmrType_PropertyID
        {
            get { return 65539; }
        }

#region Methods
        /// <summary>
        /// Uses the setters, so an override still gets validation and notification.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Beamforming_MicEXP_EXP_SN = "";
            this.TIMP017Beamforming_MicEXP_EXP_DISABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies in declared order through the setters, so each value is validated and clamped as
        /// if assigned directly.
        /// </summary>
        public void SetValues(EPATimpProtocol_V8.CTIMP017Beamforming_MicEXP timp017beamforming_micexp)
        {
            this.TIMP017Beamforming_MicEXP_EXP_SN = timp017beamforming_micexp.TIMP017Beamforming_MicEXP_EXP_SN;
            this.TIMP017Beamforming_MicEXP_EXP_DISABLE = timp017beamforming_micexp.TIMP017Beamforming_MicEXP_EXP_DISABLE;
            this.ID = timp017beamforming_micexp.ID;
            this.RmrLabel = timp017beamforming_micexp.RmrLabel;
            this.RmrType = timp017beamforming_micexp.RmrType;        }

        /// <summary>
        /// Compares backing fields directly, strings by value through ==; a non-matching type
        /// returns false before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool equal = other is CTIMP017Beamforming_MicEXP;
            equal = equal && (this._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN == ((CTIMP017Beamforming_MicEXP)other)._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN);
            equal = equal && (this._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE == ((CTIMP017Beamforming_MicEXP)other)._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE);
            equal = equal && (this._TIMP017Beamforming_MicEXP.ID == ((CTIMP017Beamforming_MicEXP)other)._TIMP017Beamforming_MicEXP.ID);
            equal = equal && (this._TIMP017Beamforming_MicEXP.RmrLabel == ((CTIMP017Beamforming_MicEXP)other)._TIMP017Beamforming_MicEXP.RmrLabel);
            equal = equal && (this._TIMP017Beamforming_MicEXP.RmrType == ((CTIMP017Beamforming_MicEXP)other)._TIMP017Beamforming_MicEXP.RmrType);
            return equal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            Boolean response = false;
            response = response || this.IsValidTIMP017Beamforming_MicEXP_EXP_SN(this._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_SN);
            response = response || this.IsValidTIMP017Beamforming_MicEXP_EXP_DISABLE(this._TIMP017Beamforming_MicEXP.TIMP017Beamforming_MicEXP_EXP_DISABLE);
            response = response || this.IsValidID(this._TIMP017Beamforming_MicEXP.ID);
            response = response || this.IsValidRmrLabel(this._TIMP017Beamforming_MicEXP.RmrLabel);
            response = response || this.IsValidRmrType(this._TIMP017Beamforming_MicEXP.RmrType);
            return response;
        }

		public virtual void GetEPAConfigString(ref String configString)
		{
			// Builds the prefix "19,<ID>,", so ID 7 gives "19,7,", and hands it to the overload
			// with the same ref string.
			String configBeginning = String.Format("{0},{1},", (UInt16)19, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Overwrites configString rather than appending: ID 7 gives "19,7".
			configString = String.Format("{0},{1}", (UInt16)19, ID);
		}

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
            // Reset first, so callers never see a string left from an earlier call.
            macrostring = String.Empty;
			String commonString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 19 && parameterNumber != 1)
            {
            }
		}

        public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sum of the field widths: 32 for the serial, 3 for the flag and 0 for the ID gives
			// "35".
			UInt32 payloadLen = TIMP017Beamforming_MicEXP_EXP_SN_MaxParameterSize + TIMP017Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payloadLen);
		}

        public virtual void GetEPACommandPayload(ref String payload)
		{
			// The serial is appended as it is stored, without padding to the 32-character slot
			// width.
			payload += TIMP017Beamforming_MicEXP_EXP_SN;
			// The flag goes through C1Packet with its 3-character width and the digit count of the
			// current value.
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicEXP_EXP_DISABLE, TIMP017Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP017Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
		}

        public virtual void SetEPACommandPayload(String payload)
		{
			Int32 offset = 0;
			// Takes the first 32 characters as the serial and trims NUL characters from both ends,
			// then moves the offset past the slot. A payload shorter than 32 characters makes
			// Substring throw ArgumentOutOfRangeException.
			TIMP017Beamforming_MicEXP_EXP_SN = payload.Substring(offset, (int) TIMP017Beamforming_MicEXP_EXP_SN_MaxParameterSize).Trim('\0'); offset += (int) TIMP017Beamforming_MicEXP_EXP_SN_MaxParameterSize;
			// Reads the flag starting at offset 32 with its 3-character width. Assigning through
			// the setter clamps any value above 1 to 1.
			TIMP017Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
        }

		/// <summary>
		/// A bare call turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        protected bool IsValidTIMP017Beamforming_MicEXP_EXP_SN(System.String timp017beamforming_micexp_exp_sn)
        {
            bool answer = true;
            // Only null or more than 32 characters fails; an empty serial is accepted.
            if ((timp017beamforming_micexp_exp_sn == null) || (timp017beamforming_micexp_exp_sn.Length < 0) || (timp017beamforming_micexp_exp_sn.Length > 32)) answer = false;
            return answer;
        }

        protected bool IsValidTIMP017Beamforming_MicEXP_EXP_DISABLE(System.Byte timp017beamforming_micexp_exp_disable)
        {
            bool answer = true;
            if ((timp017beamforming_micexp_exp_disable < 0) || (timp017beamforming_micexp_exp_disable > 1)) answer = false;
            else if ((timp017beamforming_micexp_exp_disable % 1) != 0 && (timp017beamforming_micexp_exp_disable != 1)) answer = false;
            return answer;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            bool answer = true;
            if ((id < 0) || (id > 4294967040)) answer = false;
            else if ((id % 1) != 0 && (id != 4294967040)) answer = false;
            return answer;
        }

        /// <summary>
        /// The 255-character upper limit is the only bound a non-null label can fail.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool answer = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) answer = false;
            return answer;
        }

        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool answer = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) answer = false;
            return answer;
        }
#endregion //Methods

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Also checks _SendNotification, so notifications stay off even when a subclass calls this
        /// directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }


        /// <summary>
        /// Sequential layout with 1-byte packing keeps the fields in declared order with no padding
        /// if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 		
        struct _STIMP017Beamforming_MicEXP
        { 
            public System.String TIMP017Beamforming_MicEXP_EXP_SN;
            public System.Byte TIMP017Beamforming_MicEXP_EXP_DISABLE;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }; // struct _STIMP017Beamforming_MicEXP

    }



};
