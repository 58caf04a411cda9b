/*
 * Holds a channel number, a numeric ID and two label/type strings, and renders them as the
 * comma-separated config, group, macro and payload strings for sub-block 15. Each public setter
 * clamps numbers to their upper bound, runs the matching IsValid check and writes the private
 * struct. It then raises PropertyChanged unless SetSendNotification(false) has been called. The
 * static MaxParameterSize values set the field widths used when building and parsing the command
 * payload. Construction runs SetDefaultValues, and the copy constructor then overwrites those
 * defaults through SetValues.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Beamforming_MicEBUSS : System.ComponentModel.INotifyPropertyChanged
    {
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising PropertyChanged; values
        /// are still stored as usual.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Backing store for every property. It is a field, not a property, so assignments such as
        /// _TIMP017Beamforming_MicEBUSS.ID = x change this instance's copy in place.
        /// </summary>
        private EPATimpProtocol_V8.CTIMP017Beamforming_MicEBUSS._STIMP017Beamforming_MicEBUSS _TIMP017Beamforming_MicEBUSS;
        public CTIMP017Beamforming_MicEBUSS()
        {
            // Starts both strings as empty rather than null before the setters run, so the getters
            // never return null on a new instance.
            _TIMP017Beamforming_MicEBUSS.RmrLabel = System.String.Empty;
            _TIMP017Beamforming_MicEBUSS.RmrType = System.String.Empty;
            // Defaults go through the public setters, so they get the same clamping, validation
            // and change notification as any later assignment.
            this.SetDefaultValues();
        }

        public CTIMP017Beamforming_MicEBUSS(EPATimpProtocol_V8.CTIMP017Beamforming_MicEBUSS timp017beamforming_micebuss)
            : this()
        { 
            // Runs after this() has applied the defaults, then copies each field from the source
            // through the setters. A null source throws NullReferenceException on the first
            // property read.
            this.SetValues(timp017beamforming_micebuss); 
        }

        ~CTIMP017Beamforming_MicEBUSS()
        {
        }


        public System.UInt16 TIMP017Beamforming_MicEBUSS_EBUSS_CHAN
        {
            get
            {
                return _TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN;
            }

            set
            {
                // Clamping and validation run only when the value differs from what is stored; the
                // notification below is raised either way.
                if (value != _TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN)
                {
                    // Values above 999 are clamped rather than rejected, so setting 1200 stores
                    // 999.
                    System.UInt16 TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = value;
                    //cap out of range numbers
                    if( TIMP017Beamforming_MicEBUSS_EBUSS_CHAN > 999 ) TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = 999;
                    if( TIMP017Beamforming_MicEBUSS_EBUSS_CHAN < 0 ) TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = 0;
                    if( IsValidTIMP017Beamforming_MicEBUSS_EBUSS_CHAN(TIMP017Beamforming_MicEBUSS_EBUSS_CHAN)) _TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = TIMP017Beamforming_MicEBUSS_EBUSS_CHAN; 
                }
                // Raised even when the value was unchanged or rejected, as long as notifications
                // are on.
                if( _SendNotification ) OnPropertyChanged("TIMP017Beamforming_MicEBUSS_EBUSS_CHAN");
            }
        }

        public System.UInt32 ID
        {
            get
            {
                return _TIMP017Beamforming_MicEBUSS.ID;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEBUSS.ID)
                {
                    // Values above 4294967040 are clamped: setting 4294967295 stores 4294967040.
                    System.UInt32 ID = value;
                    //cap out of range numbers
                    if( ID > 4294967040 ) ID = 4294967040;
                    if( ID < 0 ) ID = 0;
                    if( IsValidID(ID)) _TIMP017Beamforming_MicEBUSS.ID = ID; 
                }
                if( _SendNotification ) OnPropertyChanged("ID");
            }
        }

        public System.String RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicEBUSS.RmrLabel;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEBUSS.RmrLabel)
                {
                    System.String RmrLabel = value;
                    // A null value or one longer than 255 characters fails IsValidRmrLabel, so the
                    // old label stays in place.
                    if( IsValidRmrLabel(value)) _TIMP017Beamforming_MicEBUSS.RmrLabel = RmrLabel; 
                }
                if( _SendNotification ) OnPropertyChanged("RmrLabel");
            }
        }

        public System.String RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicEBUSS.RmrType;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicEBUSS.RmrType)
                {
                    System.String RmrType = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the stored
                    // type unchanged.
                    if( IsValidRmrType(value)) _TIMP017Beamforming_MicEBUSS.RmrType = RmrType; 
                }
                if( _SendNotification ) OnPropertyChanged("RmrType");
            }
        }


        static public uint TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width in characters of the channel field in the command payload; GetEPACommandPayload,
        /// SetEPACommandPayload and GetEPAPayloadLength all use it.
        /// </summary>
        static public uint TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize
        {
            get { return 5; }
        }

        static public uint TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID
        {
            get { return 1577; }
        }

        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero, so the ID adds nothing to the payload length and is not part of the command
        /// payload.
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
        /// Uses the setters, so a subclass overriding this still gets clamping and validation.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(EPATimpProtocol_V8.CTIMP017Beamforming_MicEBUSS timp017beamforming_micebuss)
        {
            this.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = timp017beamforming_micebuss.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN;
            this.ID = timp017beamforming_micebuss.ID;
            this.RmrLabel = timp017beamforming_micebuss.RmrLabel;
            this.RmrType = timp017beamforming_micebuss.RmrType;        }

        /// <summary>
        /// Compares the backing fields directly rather than the properties. Strings are compared by
        /// value through the string == operator, and a non-matching type short-circuits to false
        /// before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool equal = other is CTIMP017Beamforming_MicEBUSS;
            equal = equal && (this._TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN == ((CTIMP017Beamforming_MicEBUSS)other)._TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN);
            equal = equal && (this._TIMP017Beamforming_MicEBUSS.ID == ((CTIMP017Beamforming_MicEBUSS)other)._TIMP017Beamforming_MicEBUSS.ID);
            equal = equal && (this._TIMP017Beamforming_MicEBUSS.RmrLabel == ((CTIMP017Beamforming_MicEBUSS)other)._TIMP017Beamforming_MicEBUSS.RmrLabel);
            equal = equal && (this._TIMP017Beamforming_MicEBUSS.RmrType == ((CTIMP017Beamforming_MicEBUSS)other)._TIMP017Beamforming_MicEBUSS.RmrType);
            return equal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            Boolean response = false;
            response = response || this.IsValidTIMP017Beamforming_MicEBUSS_EBUSS_CHAN(this._TIMP017Beamforming_MicEBUSS.TIMP017Beamforming_MicEBUSS_EBUSS_CHAN);
            response = response || this.IsValidID(this._TIMP017Beamforming_MicEBUSS.ID);
            response = response || this.IsValidRmrLabel(this._TIMP017Beamforming_MicEBUSS.RmrLabel);
            response = response || this.IsValidRmrType(this._TIMP017Beamforming_MicEBUSS.RmrType);
            return response;
        }

		public virtual void GetEPAConfigString(ref String configString)
		{
			// Builds the prefix "15,<ID>,"; with ID 7 and channel 12 the overload below appends
			// "15,7,15,1,12\r\n".
			String configBeginning = String.Format("{0},{1},", (UInt16)15, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
            // Appends to the existing string instead of replacing it, so several objects can add
            // lines to one config string in turn.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)1, TIMP017Beamforming_MicEBUSS_EBUSS_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Unlike GetEPAConfigString this overwrites configString: ID 7 gives "15,7".
			configString = String.Format("{0},{1}", (UInt16)15, ID);
		}

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
            // Reset first, so any sub-block/parameter pair other than 15/1 returns an empty
            // string.
            macrostring = String.Empty;
			String commonString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 15 && parameterNumber == 1)
            {
                // With prefix "M" and channel 3 the result is "M,3".
                macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicEBUSS_EBUSS_CHAN);
            }
		}

        public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sum of the field widths: 5 for the channel plus 0 for the ID gives "5".
			UInt32 payloadLen = TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payloadLen);
		}

        public virtual void GetEPACommandPayload(ref String payload)
		{
			// Appends the channel converted by C1Packet using the 5-character field width and the
			// digit count of the current value.
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicEBUSS_EBUSS_CHAN, TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP017Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
		}

        public virtual void SetEPACommandPayload(String payload)
		{
			Int32 offset = 0;
			// Reads the channel from the start of the payload using the 5-character width. The
			// result goes through the setter, so values above 999 are clamped to 999.
			TIMP017Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
        }

		/// <summary>
		/// The default argument means a bare call turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        protected bool IsValidTIMP017Beamforming_MicEBUSS_EBUSS_CHAN(System.UInt16 timp017beamforming_micebuss_ebuss_chan)
        {
            bool answer = true;
            if ((timp017beamforming_micebuss_ebuss_chan < 0) || (timp017beamforming_micebuss_ebuss_chan > 999)) answer = false;
            else if ((timp017beamforming_micebuss_ebuss_chan % 1) != 0 && (timp017beamforming_micebuss_ebuss_chan != 999)) answer = false;
            return answer;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            bool answer = true;
            if ((id < 0) || (id > 4294967040)) answer = false;
            else if ((id % 1) != 0 && (id != 4294967040)) answer = false;
            return answer;
        }

        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool answer = true;
            // The upper length limit of 255 is the only bound a non-null string can fail.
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

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification as well, so notifications stay off even when a subclass
            // calls this directly.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }


        /// <summary>
        /// Sequential layout with 1-byte packing keeps the fields in declared order with no padding
        /// if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 		
        struct _STIMP017Beamforming_MicEBUSS
        { 
            public System.UInt16 TIMP017Beamforming_MicEBUSS_EBUSS_CHAN;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }; // struct _STIMP017Beamforming_MicEBUSS

    }



};
