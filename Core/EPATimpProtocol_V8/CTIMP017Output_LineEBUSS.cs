/*
 * Keeps a record made of a ushort channel number limited to 0–999, a numeric ID and two strings of
 * up to 255 characters, and writes it in the text formats of protocol sub-block 10. Each public
 * setter clamps the incoming value and stores it only if its validity check passes, otherwise
 * keeping the old value. It then raises PropertyChanged unless notifications are switched off. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign through those
 * setters, so they share that clamping and checking. Only the channel, as parameter 2, goes into
 * config lines, macro strings and the command payload; the ID appears only in the config headers.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Output_LineEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four values; Equals and IsValid read this struct directly rather
        /// than through the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Output_LineEBUSS
        {
            public ushort TIMP017Output_LineEBUSS_EBUSS_REF_CHAN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// The single instance of that storage; its strings are null until the constructor sets
        /// them.
        /// </summary>
        private STIMP017Output_LineEBUSS _TIMP017Output_LineEBUSS;

        #region Data Members
        /// <summary>
        /// Channel clamped to 0–999: assigning 1500 stores 999. PropertyChanged fires on every
        /// assignment while notifications are on, even when nothing changed.
        /// </summary>
        public ushort TIMP017Output_LineEBUSS_EBUSS_REF_CHAN
        {
            get
            {
                return _TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN; 
            }
            set
            {
                if (value != _TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN)
                {
                    ushort newvalue = value;
                    if (newvalue > 999)
                    {
                        newvalue = 999;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if (IsValidTIMP017Output_LineEBUSS_EBUSS_REF_CHAN(newvalue))
                    {
                        _TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Output_LineEBUSS_EBUSS_REF_CHAN");
                }
            }
        }

        /// <summary>
        /// Identifier used in the config headers; values above 4294967040 are clamped to that
        /// ceiling before the check.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Output_LineEBUSS.ID; 
            }
            set
            {
                if (value != _TIMP017Output_LineEBUSS.ID)
                {
                    uint newvalue = value;
                    if (newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if (IsValidID(newvalue))
                    {
                        _TIMP017Output_LineEBUSS.ID = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stored only when non-null and at most 255 characters long; otherwise the previous text
        /// stays and no error is raised.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Output_LineEBUSS.RmrLabel; 
            }
            set
            {
                if (value != _TIMP017Output_LineEBUSS.RmrLabel)
                {
                    string newvalue = value;
                    if (IsValidRmrLabel(newvalue))
                    {
                        _TIMP017Output_LineEBUSS.RmrLabel = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: null or over 255 characters is rejected silently.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Output_LineEBUSS.RmrType; 
            }
            set
            {
                if (value != _TIMP017Output_LineEBUSS.RmrType)
                {
                    string newvalue = value;
                    if (IsValidRmrType(newvalue))
                    {
                        _TIMP017Output_LineEBUSS.RmrType = newvalue; 
                    }                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Static Definition Members
        //Properties-TIMP017Output_LineEBUSS_EBUSS_REF_CHAN
        public static uint TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber
        { 
            // Parameter number 2 tags the channel in config lines and is the only number
            // GetEPAMacroString accepts; this record has no parameter 1.
            get
            {
                return 2; 
            }
        }
        public static uint TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize
        { 
            // Width 5 for the channel in the command payload, and the whole of the payload length,
            // since the ID adds 0.
            get
            {
                return 5; 
            }
        }

        public static uint TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_PropertyID
        {
            get
            {
                return 503;
            }
        }

        //Properties-ID
        public static uint ID_ParameterNumber
        { 
            // ID, RmrLabel and RmrType have parameter number and size 0, so they take no space in
            // the payload.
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

        //Properties-RmrLabel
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

        //Properties-RmrType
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

        #endregion
        protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; it is checked in each setter and again in OnPropertyChanged, and
        /// it is changed only by SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #region Constructors
        /// <summary>
        /// Strings are set to empty first so they are never null, then every field is written
        /// through its setter; no handler is attached yet, so no listener sees these events.
        /// </summary>
        public CTIMP017Output_LineEBUSS()
        {
            _TIMP017Output_LineEBUSS.RmrLabel = string.Empty;
            _TIMP017Output_LineEBUSS.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters; a null
        /// source throws a NullReferenceException in SetValues.
        /// </summary>
        public CTIMP017Output_LineEBUSS(CTIMP017Output_LineEBUSS timp017output_lineebuss)
            : this()
        {
            this.SetValues(timp017output_lineebuss);
        }
        #endregion

        #region Destructor
        ~CTIMP017Output_LineEBUSS()
        {
        }
        #endregion

        /// <summary>
        /// Resets the channel and ID to 0 and both strings to empty, with one change event per
        /// field while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so the source values are clamped and checked again and each
        /// assignment raises PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP017Output_LineEBUSS timp017output_lineebuss)
        {
            this.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN = timp017output_lineebuss.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN;
            this.ID = timp017output_lineebuss.ID;
            this.RmrLabel = timp017output_lineebuss.RmrLabel;
            this.RmrType = timp017output_lineebuss.RmrType;
        }

        /// <summary>
        /// Value equality over all four stored fields, with strings compared by content; null or
        /// another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return
                (other is CTIMP017Output_LineEBUSS) &&
                (this._TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN == ((CTIMP017Output_LineEBUSS)other)._TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN) && 
                (this._TIMP017Output_LineEBUSS.ID == ((CTIMP017Output_LineEBUSS)other)._TIMP017Output_LineEBUSS.ID) && 
                (this._TIMP017Output_LineEBUSS.RmrLabel == ((CTIMP017Output_LineEBUSS)other)._TIMP017Output_LineEBUSS.RmrLabel) && 
                (this._TIMP017Output_LineEBUSS.RmrType == ((CTIMP017Output_LineEBUSS)other)._TIMP017Output_LineEBUSS.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Operators
        public virtual bool IsValid()
        {
            return
                IsValidTIMP017Output_LineEBUSS_EBUSS_REF_CHAN(this._TIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN) || 
                IsValidID(this._TIMP017Output_LineEBUSS.ID) || 
                IsValidRmrLabel(this._TIMP017Output_LineEBUSS.RmrLabel) || 
                IsValidRmrType(this._TIMP017Output_LineEBUSS.RmrType);
        }

        /// <summary>
        /// The header is sub-block number 10 followed by the ID, e.g. "10,3," for ID 3, and it is
        /// handed to the overload below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //build section header
            string configBeginning = string.Format("{0},{1},", (ushort)10, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line, header + "10,2,&lt;channel&gt;"; with ID 3 and channel
        /// 42 the appended text is "10,3,10,2,42" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += configBeginning + string.Format("{0},{1},{2}\r\n", (ushort)10, CTIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber, this.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN);
        }
        
        /// <summary>
        /// Replaces configString with "10,&lt;ID&gt;", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //build section header
            configString = string.Format("{0},{1}", (ushort)10, this.ID);
        }
 
        /// <summary>
        /// Result is empty unless the sub-block is 10 and the parameter is 2, in which case it is
        /// "&lt;prefix&gt;,&lt;channel&gt;".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if ((10 == subBlockNumber) && 
                (2 == parameterNumber))
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineEBUSS_EBUSS_REF_CHAN);
            }
        }

        /// <summary>
        /// Channel size 5 plus ID size 0 gives 5, returned as the text "5".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize+CTIMP017Output_LineEBUSS.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
 
        /// <summary>
        /// Appends only the channel, converted with its maximum size 5 and the length of its
        /// current text form.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN, CTIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP017Output_LineEBUSS_EBUSS_REF_CHAN.ToString().Length );
        }

        /// <summary>
        /// Reads a single value starting at position 0; it goes through the setter, so anything
        /// above 999 is stored as 999.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            this.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, CTIMP017Output_LineEBUSS.TIMP017Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }
        #endregion

        #region Evnets
        /// <summary>
        /// Passing false silences PropertyChanged from every setter until this is called again with
        /// true, the default argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Validity Checks
        /// <summary>
        /// Accepts 0 to 999; the setter clamps before calling this check, so values it sends always
        /// pass.
        /// </summary>
        protected bool IsValidTIMP017Output_LineEBUSS_EBUSS_REF_CHAN(ushort timp017output_lineebuss_ebuss_ref_chan)
        {
            bool valid = true;
            if ((timp017output_lineebuss_ebuss_ref_chan < 0) || (timp017output_lineebuss_ebuss_ref_chan > 999))
            {
                valid = false;
            }
            else if (((timp017output_lineebuss_ebuss_ref_chan % 1) != 0) && timp017output_lineebuss_ebuss_ref_chan != 999)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The upper bound 4294967040 matches the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null or longer than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        #endregion
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, passing the
        /// property name as the argument.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
