/*
 * Holds one unit record of seven values in a private struct. Each value is exposed through a
 * property whose setter validates the new value, silently drops it if it fails, and raises
 * PropertyChanged unless notifications are switched off. GetEPACommandPayload packs the four
 * identity strings into a fixed 104-character payload, SetEPACommandPayload reads them back at the
 * same offsets, and GetEPAPayloadLength reports that width from the static size properties. ID
 * feeds the comma-separated config strings under sub-block number 4. Construction fills empty
 * defaults before any subscriber can exist, and SetValues copies another instance through the same
 * validating setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings see every setter call, including calls whose
    /// value was unchanged or rejected.
    /// </summary>
    public class CTIMP018D20Microphone_ExpUNIT : INotifyPropertyChanged
    {
        
        
        #region Constructor
        /// <summary>
        /// Writes empty strings straight into the struct first so no string field starts as null,
        /// then runs SetDefaultValues through the setters. PropertyChanged has no subscribers yet,
        /// so nothing is raised here. Because SetDefaultValues is virtual, an override in a derived
        /// class runs here before that class's own constructor body.
        /// </summary>
        public CTIMP018D20Microphone_ExpUNIT()
        {
            /* UNIT_MODEL: String */
            _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL = string.Empty;
            
            /* UNIT_SN: String */
            _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN = string.Empty;
            
            /* UNIT_PCB_NUMBER: String */
            _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
            
            /* UNIT_TEMP: String */
            _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP = string.Empty;
            
            /* RmrLabel: String */
            _TIMP018D20Microphone_ExpUNIT.RmrLabel = string.Empty;
            
            /* RmrType: String */
            _TIMP018D20Microphone_ExpUNIT.RmrType = string.Empty;
            
            
            SetDefaultValues();
        }
        
        /// <summary>
        /// Builds defaults through this() and then copies every value from the source through the
        /// setters, so the copy is revalidated and clamped. A null source throws a
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018D20Microphone_ExpUNIT(CTIMP018D20Microphone_ExpUNIT timp018d20microphone_expunit) : this()
        {
            SetValues(timp018d20microphone_expunit);
        }
        
        ~CTIMP018D20Microphone_ExpUNIT()
        {
        }
        #endregion
		
        #region Data
        /// <summary>
        /// Backing store for all seven values. The properties, Equals, IsValid and the payload
        /// methods read it; only the setters and the constructor write it. The trailing comments
        /// give the field widths that the size properties and validators repeat.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1 )]
        private struct STIMP018D20Microphone_ExpUNIT
        {
            public string TIMP018D20Microphone_ExpUNIT_UNIT_MODEL; /* max size:32, offset:0 */
            public string TIMP018D20Microphone_ExpUNIT_UNIT_SN; /* max size:32, offset:0 */
            public string TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER; /* max size:32, offset:0 */
            public string TIMP018D20Microphone_ExpUNIT_UNIT_TEMP; /* max size:8, offset:0 */
            public uint ID; /* max size:0, offset:(0, 0) */
            public string RmrLabel; /* max size:0, offset:(0, 0) */
            public string RmrType; /* max size:0, offset:(0, 0) */
        }
        
        /// <summary>
        /// A value-type field, so the record lives inline in each instance and Equals can compare
        /// its members directly.
        /// </summary>
        private STIMP018D20Microphone_ExpUNIT _TIMP018D20Microphone_ExpUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for change events, read by every setter and again by OnPropertyChanged.
        /// SetSendNotification is the only shown method that changes it, and it starts as true.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
		
        #region access methods
        public string TIMP018D20Microphone_ExpUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL;
            }
            // An unchanged value skips validation. A changed value is stored only if it passes the
            // 32-character check; otherwise the old value stays and no error is reported. In both
            // cases the event is raised when notifications are on, so listeners also fire on no-op
            // and rejected assignments.
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL)
                {
                    string tmpTIMP018D20Microphone_ExpUNIT_UNIT_MODEL = value;
                    
                    // check detailed constraints ...
                    if (IsValidTIMP018D20Microphone_ExpUNIT_UNIT_MODEL(tmpTIMP018D20Microphone_ExpUNIT_UNIT_MODEL) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL = tmpTIMP018D20Microphone_ExpUNIT_UNIT_MODEL;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("TIMP018D20Microphone_ExpUNIT_UNIT_MODEL");
                }
            }
        }
        
        public string TIMP018D20Microphone_ExpUNIT_UNIT_SN
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN;
            }
            // Same rule as the model: null or more than 32 characters leaves the serial as it was.
            // For example, a 40-character value is dropped, and the change event then reports the
            // old serial.
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN)
                {
                    string tmpTIMP018D20Microphone_ExpUNIT_UNIT_SN = value;
                    
                    // check detailed constraints ...
                    if (IsValidTIMP018D20Microphone_ExpUNIT_UNIT_SN(tmpTIMP018D20Microphone_ExpUNIT_UNIT_SN) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN = tmpTIMP018D20Microphone_ExpUNIT_UNIT_SN;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("TIMP018D20Microphone_ExpUNIT_UNIT_SN");
                }
            }
        }
        
        public string TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
            }
            // Validated against the same 32-character limit that the payload slot and
            // PCB_NUMBER_MaxParameterSize use, so a stored value always fits its slot.
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    string tmpTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = value;
                    
                    // check detailed constraints ...
                    if (IsValidTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(tmpTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = tmpTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER");
                }
            }
        }
        
        public string TIMP018D20Microphone_ExpUNIT_UNIT_TEMP
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP;
            }
            // The temperature slot is only 8 wide. Assigning "123456789" (9 characters) fails
            // validation and the previous text is kept.
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP)
                {
                    string tmpTIMP018D20Microphone_ExpUNIT_UNIT_TEMP = value;
                    
                    // check detailed constraints ...
                    if (IsValidTIMP018D20Microphone_ExpUNIT_UNIT_TEMP(tmpTIMP018D20Microphone_ExpUNIT_UNIT_TEMP) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP = tmpTIMP018D20Microphone_ExpUNIT_UNIT_TEMP;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("TIMP018D20Microphone_ExpUNIT_UNIT_TEMP");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.ID;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.ID)
                {
                    // A value above 4294967040 is pulled down to that bound before validation
                    // rather than dropped. For example, uint.MaxValue (4294967295) is stored as
                    // 4294967040.
                    uint tmpID = value;
                    
                    // check for nearest out of bounds value
                    if (tmpID > 4294967040)
                        tmpID = 4294967040;
                    else if (tmpID < 0)
                        tmpID = 0;
                    
                    // check detailed constraints ...
                    if (IsValidID(tmpID) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.ID = tmpID;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.RmrLabel;
            }
            // Label and type strings accept up to 255 characters, a limit not tied to any size
            // property. Neither value takes part in the payload, the payload length or the config
            // strings.
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    
                    // check detailed constraints ...
                    if (IsValidRmrLabel(tmpRmrLabel) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.RmrLabel = tmpRmrLabel;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType
        {
            get
            {
                return _TIMP018D20Microphone_ExpUNIT.RmrType;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpUNIT.RmrType)
                {
                    string tmpRmrType = value;
                    
                    // check detailed constraints ...
                    if (IsValidRmrType(tmpRmrType) == true)
                    {
                        _TIMP018D20Microphone_ExpUNIT.RmrType = tmpRmrType;
                    }
                }
                
                if (_SendNotification == true)
                {
                    // Update the property anyway in case of notification for dependent values
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
		
        #region Size, Numbers and Ids for macros
        /// <summary>
        /// Static metadata per value. ParameterNumber gives the slot order 1 to 4 in the payload,
        /// which matches the cases GetEPAMacroString switches on. MaxParameterSize gives the slot
        /// width used for padding, slicing and validation. PropertyID is a fixed identifier
        /// returned as is.
        /// </summary>
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_MODEL_ParameterNumber
        {
            get { return 1; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize
        {
            get { return 32; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_MODEL_PropertyID
        {
            get { return 2435; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_SN_PropertyID
        {
            get { return 2436; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 2437; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_TEMP_ParameterNumber
        {
            get { return 4; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize
        {
            get { return 8; }
        }
        
        static public uint TIMP018D20Microphone_ExpUNIT_UNIT_TEMP_PropertyID
        {
            get { return 2438; }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, which keeps them out of
        /// the payload. ID_MaxParameterSize still enters the length sum but adds nothing to it.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }
        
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
        #endregion
		
        #region public methods
        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged when notifications are
        /// on and someone is subscribed. ID = 0 passes the clamp and the range check unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20Microphone_ExpUNIT_UNIT_MODEL = "";
            TIMP018D20Microphone_ExpUNIT_UNIT_SN = "";
            TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = "";
            TIMP018D20Microphone_ExpUNIT_UNIT_TEMP = "";
            ID = 0; /* min: 0, max: 4294967040 */
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Assigns each property in declaration order through the setters, so the clamp and
        /// validators apply and one event per property is raised. The source is read through its
        /// getters, and a null source throws on the first access.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpUNIT timp018d20microphone_expunit)
        {
            TIMP018D20Microphone_ExpUNIT_UNIT_MODEL = timp018d20microphone_expunit.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL;
            TIMP018D20Microphone_ExpUNIT_UNIT_SN = timp018d20microphone_expunit.TIMP018D20Microphone_ExpUNIT_UNIT_SN;
            TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = timp018d20microphone_expunit.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
            TIMP018D20Microphone_ExpUNIT_UNIT_TEMP = timp018d20microphone_expunit.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP;
            ID = timp018d20microphone_expunit.ID;
            RmrLabel = timp018d20microphone_expunit.RmrLabel;
            RmrType = timp018d20microphone_expunit.RmrType;
        }
        
        /// <summary>
        /// Value equality over all seven struct fields, with ordinal string comparison. A null or
        /// differently typed argument fails the is test and returns false. Subscribers, the
        /// notification flag and the unknown-node lists are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018D20Microphone_ExpUNIT &&
                _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL &&
                _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN &&
                _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER &&
                _TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP &&
                _TIMP018D20Microphone_ExpUNIT.ID == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.ID &&
                _TIMP018D20Microphone_ExpUNIT.RmrLabel == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.RmrLabel &&
                _TIMP018D20Microphone_ExpUNIT.RmrType == ((CTIMP018D20Microphone_ExpUNIT)other)._TIMP018D20Microphone_ExpUNIT.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Evaluation stops at the first check that passes, so a later validator runs only when
        /// every earlier one has failed.
        /// </summary>
        public virtual bool IsValid()
        {
            // true if any property passes its detailed constraints ...
            return IsValidTIMP018D20Microphone_ExpUNIT_UNIT_MODEL(_TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_MODEL) ||
                IsValidTIMP018D20Microphone_ExpUNIT_UNIT_SN(_TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_SN) ||
                IsValidTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(_TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER) ||
                IsValidTIMP018D20Microphone_ExpUNIT_UNIT_TEMP(_TIMP018D20Microphone_ExpUNIT.TIMP018D20Microphone_ExpUNIT_UNIT_TEMP) ||
                IsValidID(_TIMP018D20Microphone_ExpUNIT.ID) ||
                IsValidRmrLabel(_TIMP018D20Microphone_ExpUNIT.RmrLabel) ||
                IsValidRmrType(_TIMP018D20Microphone_ExpUNIT.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and hands it to the two-argument overload, which is
        /// responsible for writing the result. With ID 7 the prefix is "4,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string strConfigString = string.Format("{0},{1},", (ushort)4, ID);
            
            GetEPAConfigString(strConfigString, ref configString);
        }
        
        /// <summary>
        /// Overridable step that receives the prefix from the overload above. This base body leaves
        /// configString exactly as the caller passed it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        /// <summary>
        /// Overwrites configString with sub-block 4 and the ID, without a trailing comma. ID 7
        /// gives "4,7", unlike the "4,7," prefix used by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Clears the output first, so a caller never sees text left over in its variable from
            // an earlier call.
            macrostring = string.Empty;
            // Formats the prefix, sub-block and parameter numbers as a comma-terminated header.
            // For example, prefix "M" with sub-block 4 and parameter 2 gives "M,4,2,".
            string strMacroStringBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Sub-block 4 is the same number the config strings use, and cases 1 to 4 are the
            // ParameterNumber values of model, serial, board number and temperature.
            if ( subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Sums the static slot widths rather than the current string lengths, so the result is
        /// fixed. 32 + 32 + 32 + 8 + 0 gives "104" whatever the values hold.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadSize = 0;
            
            // Compute payload length
            payloadSize += TIMP018D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize;
            payloadSize += TIMP018D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize;
            payloadSize += TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            payloadSize += TIMP018D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize;
            payloadSize += ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", payloadSize);
        }
        
        /// <summary>
        /// Appends the four identity strings in payload order (model, serial, board number,
        /// temperature) to the existing payload, each padded with NULs to its field width. The
        /// appended text matches the length GetEPAPayloadLength reports and lines up with the
        /// offsets SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight only lengthens a string, but the setters cap each string at its width, so
            // every segment here is exactly 32, 32, 32 and 8 characters. An empty model becomes 32
            // NUL characters.
            payload += TIMP018D20Microphone_ExpUNIT_UNIT_MODEL.PadRight(32, '\x00');
            payload += TIMP018D20Microphone_ExpUNIT_UNIT_SN.PadRight(32, '\x00');
            payload += TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER.PadRight(32, '\x00');
            payload += TIMP018D20Microphone_ExpUNIT_UNIT_TEMP.PadRight(8, '\x00');

        }
        
        /// <summary>
        /// Reads the four slots at offsets 0, 32, 64 and 96, strips NULs from both ends of each,
        /// and assigns through the setters, raising one event per value. The payload must hold at
        /// least 104 characters from its start, or Substring throws ArgumentOutOfRangeException.
        /// Characters past 104 are ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            
            // extract values ...
            TIMP018D20Microphone_ExpUNIT_UNIT_MODEL = payload.Substring(offset, 32).Trim('\x00');
            // Each offset step must equal the width GetEPACommandPayload pads to; otherwise every
            // later field would be read from the wrong position.
            offset += 32;
            
            // extract values ...
            TIMP018D20Microphone_ExpUNIT_UNIT_SN = payload.Substring(offset, 32).Trim('\x00');
            offset += 32;
            
            // extract values ...
            TIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(offset, 32).Trim('\x00');
            offset += 32;
            
            // extract values ...
            TIMP018D20Microphone_ExpUNIT_UNIT_TEMP = payload.Substring(offset, 8).Trim('\x00');
            offset += 8;
            
        }
        
        /// <summary>
        /// Turning notifications off lets a batch of assignments, such as SetValues or
        /// SetEPACommandPayload, run silently. Turning them back on raises nothing for the changes
        /// made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        
        #region validity check methods
        /// <summary>
        /// Accepts any non-null string of 0 to 32 characters, so an empty string is valid and null
        /// is not. The same shape repeats below with limits of 32, 32, 8, 255 and 255.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpUNIT_UNIT_MODEL(string timp018d20microphone_expunit_unit_model)
        {
            bool res = true;

            // check range
            if (timp018d20microphone_expunit_unit_model == null || timp018d20microphone_expunit_unit_model.Length < 0 ||
                timp018d20microphone_expunit_unit_model.Length > 32)
            {
                res = false;
            }
            
            return res;
        }
        
        protected bool IsValidTIMP018D20Microphone_ExpUNIT_UNIT_SN(string timp018d20microphone_expunit_unit_sn)
        {
            bool res = true;

            // check range
            if (timp018d20microphone_expunit_unit_sn == null || timp018d20microphone_expunit_unit_sn.Length < 0 ||
                timp018d20microphone_expunit_unit_sn.Length > 32)
            {
                res = false;
            }
            
            return res;
        }
        
        protected bool IsValidTIMP018D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(string timp018d20microphone_expunit_unit_pcb_number)
        {
            bool res = true;

            // check range
            if (timp018d20microphone_expunit_unit_pcb_number == null || timp018d20microphone_expunit_unit_pcb_number.Length < 0 ||
                timp018d20microphone_expunit_unit_pcb_number.Length > 32)
            {
                res = false;
            }
            
            return res;
        }
        
        protected bool IsValidTIMP018D20Microphone_ExpUNIT_UNIT_TEMP(string timp018d20microphone_expunit_unit_temp)
        {
            bool res = true;

            // check range
            if (timp018d20microphone_expunit_unit_temp == null || timp018d20microphone_expunit_unit_temp.Length < 0 ||
                timp018d20microphone_expunit_unit_temp.Length > 8)
            {
                res = false;
            }
            
            return res;
        }
        
        /// <summary>
        /// For a uint only the upper bound of 4294967040 can fail here. A value that reaches this
        /// check through the setter has already been clamped, so it passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool res = true;

            // check range
            if (id < 0 || id > 4294967040)
            {
                res = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                res = false;
            }
            
            return res;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool res = true;

            // check range
            if (rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                res = false;
            }
            
            return res;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool res = true;

            // check range
            if (rmrtype == null || rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                res = false;
            }
            
            return res;
        }
        #endregion
		
        #region notification methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when someone is subscribed and notifications are on, so a derived
        /// class calling this directly still respects SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
