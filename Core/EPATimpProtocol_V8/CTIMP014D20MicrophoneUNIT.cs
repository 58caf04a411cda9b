/*
 * Holds the three fixed-size text fields of a TIMP014D20 microphone unit (model, serial number and
 * board number), plus an ID and two label strings, and converts them to and from a fixed-width
 * command payload. Every value lives in one private struct. The public properties check each
 * incoming value before storing it and raise PropertyChanged unless notifications are switched
 * off. GetEPACommandPayload writes the three text fields as NUL-padded 32-character blocks in
 * parameter order, and SetEPACommandPayload reads them back from the same offsets. The static size
 * constants tie the validators, the payload length and the payload layout together, so all of them
 * must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20MicrophoneUNIT : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Backing store for every property; Equals reads these fields directly instead of going
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20MicrophoneUNIT
        {
            public string TIMP014D20MicrophoneUNIT_UNIT_MODEL; //ParameterNumber=1, VariableSize=False, MaximalParameterSize= 32
            public string TIMP014D20MicrophoneUNIT_UNIT_SN; //ParameterNumber=2, VariableSize=False, MaximalParameterSize= 32
            public string TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER; //ParameterNumber=3, VariableSize=False, MaximalParameterSize= 32

            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Because this is a struct, the properties mutate it in place through the field and never
        /// copy it out.
        /// </summary>
        private STIMP014D20MicrophoneUNIT _TIMP014D20MicrophoneUNIT;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read by every setter and again by OnPropertyChanged, so clearing it through
        /// SetSendNotification silences every change event from this instance.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so the setters compare
        /// against "" rather than null. Their != checks then find no change, and the stored values
        /// stay empty.
        /// </summary>
        public CTIMP014D20MicrophoneUNIT()
        {
            _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL = string.Empty;
            _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN = string.Empty;
            _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP014D20MicrophoneUNIT.RmrLabel = string.Empty;
            _TIMP014D20MicrophoneUNIT.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies every property through its setter, so
        /// the copied values pass the same checks. A null argument throws when SetValues reads its
        /// first property.
        /// </summary>
        public CTIMP014D20MicrophoneUNIT(CTIMP014D20MicrophoneUNIT timp014d20microphoneunit) : this()
        {
            this.SetValues( timp014d20microphoneunit );
        }

        ~CTIMP014D20MicrophoneUNIT()
        {
        }
        #endregion

        #region Properties
        public string TIMP014D20MicrophoneUNIT_UNIT_MODEL {
            get      {
                return _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL;
            }
            // A value equal to the current one, or one that fails validation (null or longer than
            // 32), is dropped silently. PropertyChanged still fires in both cases whenever
            // notifications are on.
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL )
                {
                    string checkedValue = value;
                    if( IsValidTIMP014D20MicrophoneUNIT_UNIT_MODEL( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("TIMP014D20MicrophoneUNIT_UNIT_MODEL"); }
            }
        }

        public string TIMP014D20MicrophoneUNIT_UNIT_SN {
            get      {
                return _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN;
            }
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN )
                {
                    string checkedValue = value;
                    if( IsValidTIMP014D20MicrophoneUNIT_UNIT_SN( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("TIMP014D20MicrophoneUNIT_UNIT_SN"); }
            }
        }

        public string TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER {
            get      {
                return _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            }
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER )
                {
                    string checkedValue = value;
                    if( IsValidTIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER"); }
            }
        }

        public UInt32 ID {
            get      {
                return _TIMP014D20MicrophoneUNIT.ID;
            }
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.ID )
                {
                    UInt32 checkedValue = value;
                    // Clamps instead of rejecting: for example, 4294967295 is stored as
                    // 4294967040. Any value that reaches IsValidID after this clamp passes that
                    // check.
                    if( checkedValue > 4294967040 ) { checkedValue = 4294967040; }
                    if( checkedValue < 0 ) { checkedValue = 0; }
                    if( IsValidID( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.ID = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel {
            get      {
                return _TIMP014D20MicrophoneUNIT.RmrLabel;
            }
            // Labels up to 255 characters pass IsValidRmrLabel. Null or longer strings leave the
            // old label in place.
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.RmrLabel )
                {
                    string checkedValue = value;
                    if( IsValidRmrLabel( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.RmrLabel = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType {
            get      {
                return _TIMP014D20MicrophoneUNIT.RmrType;
            }
            set      {
                if( value != _TIMP014D20MicrophoneUNIT.RmrType )
                {
                    string checkedValue = value;
                    if( IsValidRmrType( checkedValue ) )
                    {
                        _TIMP014D20MicrophoneUNIT.RmrType = checkedValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrType"); }
            }
        }

        
        /// <summary>
        /// ParameterNumber 1 to 3 gives the order of the blocks in the payload. MaxParameterSize is
        /// the width of each block, and it is also the length limit used by the matching validator.
        /// </summary>
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_MODEL_PropertyID { get { return 2113; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_SN_PropertyID { get { return 2114; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 2115; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have a size of 0, so they add nothing to GetEPAPayloadLength
        /// and are never written into the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Functions
        /// <summary>
        /// Assigns through the setters, so each assignment can raise PropertyChanged. During
        /// construction there are no subscribers yet, so nothing is delivered then.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20MicrophoneUNIT_UNIT_MODEL = "";
            TIMP014D20MicrophoneUNIT_UNIT_SN = "";
            TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters. A source value that fails this instance's
        /// checks leaves the current value here unchanged.
        /// </summary>
        public void SetValues(CTIMP014D20MicrophoneUNIT timp014d20microphoneunit)
        {
            this.TIMP014D20MicrophoneUNIT_UNIT_MODEL = timp014d20microphoneunit.TIMP014D20MicrophoneUNIT_UNIT_MODEL;
            this.TIMP014D20MicrophoneUNIT_UNIT_SN = timp014d20microphoneunit.TIMP014D20MicrophoneUNIT_UNIT_SN;
            this.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER = timp014d20microphoneunit.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            this.ID = timp014d20microphoneunit.ID;
            this.RmrLabel = timp014d20microphoneunit.RmrLabel;
            this.RmrType = timp014d20microphoneunit.RmrType;
        }

        /// <summary>
        /// Compares all six stored values, with the strings compared by content. Any object that is
        /// not a CTIMP014D20MicrophoneUNIT compares unequal, and so does null.
        /// </summary>
        public override bool Equals(Object other)
        {
            return
                ((other is CTIMP014D20MicrophoneUNIT)
                && (this._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL)
                && (this._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN)
                && (this._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER)
                && (this._TIMP014D20MicrophoneUNIT.ID == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.ID)
                && (this._TIMP014D20MicrophoneUNIT.RmrLabel == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.RmrLabel)
                && (this._TIMP014D20MicrophoneUNIT.RmrType == ((CTIMP014D20MicrophoneUNIT)other)._TIMP014D20MicrophoneUNIT.RmrType)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                (
                IsValidTIMP014D20MicrophoneUNIT_UNIT_MODEL(_TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_MODEL)
                || IsValidTIMP014D20MicrophoneUNIT_UNIT_SN(_TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_SN)
                || IsValidTIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER(_TIMP014D20MicrophoneUNIT.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER)
                || IsValidID(_TIMP014D20MicrophoneUNIT.ID)
                || IsValidRmrLabel(_TIMP014D20MicrophoneUNIT.RmrLabel)
                || IsValidRmrType(_TIMP014D20MicrophoneUNIT.RmrType)
                );
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Sub-block 6 followed by the ID: an ID of 3 gives "6,3,".
            string configBeginning = string.Format("{0},{1},", 6, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                   }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending: an ID of 3 yields "6,3".
            configString =  string.Format ("{0},{1}",6, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix,
                                              UInt32 subBlockNumber,
                                              UInt32 parameterNumber,
                                              ref string macrostring)
        {
            macrostring = string.Empty;

            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP014D20MicrophoneUNIT_UNIT_MODEL
                        break;
                    case 2: // TIMP014D20MicrophoneUNIT_UNIT_SN
                        break;
                    case 3: // TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 32 + 32 + 32 + 0 = 96. This matches the number of characters GetEPACommandPayload
            // appends and the number SetEPACommandPayload reads.
            UInt32 lengthValue = 
                TIMP014D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize
                + TIMP014D20MicrophoneUNIT_UNIT_SN_MaxParameterSize
                + TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize
                + ID_MaxParameterSize
                ;

            payloadLength = string.Format("{0}", lengthValue);
        }

        /// <summary>
        /// Each field is padded with NUL characters to 32, so the fields sit at fixed offsets and
        /// the result is 96 characters long.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller passed in. The validators cap each field at 32
            // characters, so PadRight only ever adds NULs and never has a longer string to deal
            // with.
            payload += this.TIMP014D20MicrophoneUNIT_UNIT_MODEL.PadRight((int)TIMP014D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize, '\0');

            payload += this.TIMP014D20MicrophoneUNIT_UNIT_SN.PadRight((int)TIMP014D20MicrophoneUNIT_UNIT_SN_MaxParameterSize, '\0');

            payload += this.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Expects this block's data to start at index 0 and to be at least 96 characters long.
            // Otherwise Substring throws ArgumentOutOfRangeException.
            int payloadPosition = 0;

            // Characters 0 to 31 hold the model. Trim removes the NUL padding from both ends, so
            // "AB" followed by 30 NULs becomes "AB".
            this.TIMP014D20MicrophoneUNIT_UNIT_MODEL = (payload.Substring(payloadPosition, (int)TIMP014D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize)).Trim('\0');
            payloadPosition += (int)TIMP014D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize;

            this.TIMP014D20MicrophoneUNIT_UNIT_SN = (payload.Substring(payloadPosition, (int)TIMP014D20MicrophoneUNIT_UNIT_SN_MaxParameterSize)).Trim('\0');
            payloadPosition += (int)TIMP014D20MicrophoneUNIT_UNIT_SN_MaxParameterSize;

            this.TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER = (payload.Substring(payloadPosition, (int)TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize)).Trim('\0');
            payloadPosition += (int)TIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
        }

        /// <summary>
        /// With no argument, notifications are switched back on.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of at most 32 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneUNIT_UNIT_MODEL(string timp014d20microphoneunit_unit_model)
        {
            bool bIsValid = true;
            
            if ((timp014d20microphoneunit_unit_model == null)
                || (timp014d20microphoneunit_unit_model.Length < 0)
                || (timp014d20microphoneunit_unit_model.Length > 32))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        protected bool IsValidTIMP014D20MicrophoneUNIT_UNIT_SN(string timp014d20microphoneunit_unit_sn)
        {
            bool bIsValid = true;
            
            if ((timp014d20microphoneunit_unit_sn == null)
                || (timp014d20microphoneunit_unit_sn.Length < 0)
                || (timp014d20microphoneunit_unit_sn.Length > 32))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        protected bool IsValidTIMP014D20MicrophoneUNIT_UNIT_PCB_NUMBER(string timp014d20microphoneunit_unit_pcb_number)
        {
            bool bIsValid = true;
            
            if ((timp014d20microphoneunit_unit_pcb_number == null)
                || (timp014d20microphoneunit_unit_pcb_number.Length < 0)
                || (timp014d20microphoneunit_unit_pcb_number.Length > 32))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        protected bool IsValidID(UInt32 id)
        {
            bool bIsValid = true;
            
            if ((id < 0) || (id > 4294967040))
            {
                bIsValid = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }


        /// <summary>
        /// Same rule as the text fields, but with a 255-character limit.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;
            
            if ((rmrlabel == null)
                || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 0xFF))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool bIsValid = true;
            
            if ((rmrtype == null)
                || (rmrtype.Length < 0)
                || (rmrtype.Length > 0xFF))
            {
                bIsValid = false;
            }
            
            return bIsValid;
        }

        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler
            PropertyChanged;
        
        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are
        /// enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
