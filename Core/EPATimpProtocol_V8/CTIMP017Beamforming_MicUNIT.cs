/*
 * Models two device records of a beamforming microphone as bindable objects: unit identity (model,
 * serial number, PCB number) and firmware versions (three version strings). Each class keeps all
 * its values in one private struct, and every public write goes through a property setter that
 * checks length or range, keeps the old value when the check fails, and raises PropertyChanged
 * unless notifications are switched off. The three device strings of each class are written into
 * fixed-width, NUL-padded slots of a command payload and read back in the same order. Config
 * strings start with sub-block number 16 for the unit record and 17 for the version record.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    
    /// <summary>
    /// Unit identity record whose three strings travel in a 96-character payload of three
    /// 32-character slots; ID, RmrLabel and RmrType are kept and compared but are not part of that
    /// payload.
    /// </summary>
    public class CTIMP017Beamforming_MicUNIT : INotifyPropertyChanged
    {
        // Internally, the DME keeps the list of the unknown tag and attribute. This list is used when the DME interprets the file written by the new version of the DME.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // Internally, the DME keeps a flag to notify or not some modification
        protected bool _SendNotification = true;
        /// <summary>
        /// Builds an instance holding empty strings and ID 0; no handler can be attached yet, so
        /// the notifications raised here reach no one.
        /// </summary>
        public CTIMP017Beamforming_MicUNIT()
        {
            // The struct's string fields would otherwise be null, so they are set to empty first;
            // the "" assignments in SetDefaultValues then match the stored values and leave them
            // as they are.
            _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL = string.Empty;
            _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN = string.Empty;
            _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP017Beamforming_MicUNIT.RmrLabel = string.Empty;
            _TIMP017Beamforming_MicUNIT.RmrType = string.Empty;
            // Virtual call from the constructor, so an override in a derived class runs before
            // that class's own constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, so every field is valid before the copy; then copies
        /// through the setters, so the source values are checked again and notifications fire.
        /// </summary>
        public CTIMP017Beamforming_MicUNIT(CTIMP017Beamforming_MicUNIT timp017beamforming_micunit): this()
        {
            SetValues(timp017beamforming_micunit);
        }
        ~CTIMP017Beamforming_MicUNIT() 
        {
        }
        /// <summary>
        /// Each setter follows the same steps: skip if the value equals the stored one, store it
        /// only if its validator accepts it, otherwise silently keep the previous value.
        /// </summary>
        public string TIMP017Beamforming_MicUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL;
            }
            set
            {
                // String comparison here is by value, so assigning an equal string of another
                // instance does not store anything.
                if (value != _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL)
                {
                    string NewValue = value;
                    // A null or over-long string (more than 32 characters) is rejected here and
                    // the old model string stays in place; no exception is thrown.
                    if (IsValidTIMP017Beamforming_MicUNIT_UNIT_MODEL(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    // Raised even when the value was unchanged or rejected, so listeners must
                    // re-read the property rather than assume it now holds what was assigned.
                    OnPropertyChanged("TIMP017Beamforming_MicUNIT_UNIT_MODEL");
                }
            }
        }
        /// <summary>
        /// Same store-if-valid rule as the model string, with the 32-character limit of the
        /// serial-number validator.
        /// </summary>
        public string TIMP017Beamforming_MicUNIT_UNIT_SN
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN)
                {
                    string NewValue = value;
                    if (IsValidTIMP017Beamforming_MicUNIT_UNIT_SN(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP017Beamforming_MicUNIT_UNIT_SN");
                }
            }
        }
        /// <summary>
        /// Same store-if-valid rule, with the 32-character limit of the PCB-number validator.
        /// </summary>
        public string TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER)
                {
                    string NewValue = value;
                    if (IsValidTIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER");
                }
            }
        }
        /// <summary>
        /// Record identifier used in the config strings; the unsigned type means negative values
        /// cannot be assigned.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.ID;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicUNIT.ID)
                {
                    uint NewValue = value;
                    // Values above the ceiling are clamped instead of rejected: assigning
                    // 4294967295 stores 4294967040.
                    if (NewValue > 4294967040) { NewValue = 4294967040; }
                    if (NewValue < 0) { NewValue = 0; }
                    // After clamping, every value lies in the range the validator accepts, so the
                    // clamped value is always stored.
                    if (IsValidID(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.ID = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label text of up to 255 characters; null and longer strings are rejected and the old
        /// label is kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicUNIT.RmrLabel)
                {
                    string NewValue = value;
                    if (IsValidRmrLabel(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.RmrLabel = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Node type text, limited to 255 characters like the label.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicUNIT.RmrType;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicUNIT.RmrType)
                {
                    string NewValue = value;
                    if (IsValidRmrType(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicUNIT.RmrType = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1 to 3 give the slot order of the three strings in the payload and
        /// match the cases of GetEPAMacroString.
        /// </summary>
        public static uint TIMP017Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The 32 here is the same width used by the validators, by PadRight in
        /// GetEPACommandPayload and by Substring in SetEPACommandPayload; changing one means
        /// changing all of them.
        /// </summary>
        public static uint TIMP017Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_MODEL_PropertyID { get { return 1578; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_SN_PropertyID { get { return 1579; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
        public static uint TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 1580; } }
        //
        // PARAM_DESCR_ID ID
        // SPECFILE_ATTRIBUTE ID BROWSE_DATA_NODE_PARAM 
        // SPECFILE_ATTRIBUTE ID BROWSE_DATA_NODE_GROUP PROPERTIES_MIC_HEADER_PRESENT
        //
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Zero size keeps ID out of the payload length sum.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        //
        // PARAM_DESCR_ID RmrLabel
        // GENERATE_ATTRIBUTE RmrLabel
        //
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Label and type have zero payload size and are not written into the command payload.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        //
        // PARAM_DESCR_ID RmrType
        // GENERATE_ATTRIBUTE RmrType
        //
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        // Set attributes to there default values.
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each assignment passes validation and raises a
            // notification when notifications are on.
            TIMP017Beamforming_MicUNIT_UNIT_MODEL = "";
            TIMP017Beamforming_MicUNIT_UNIT_SN = "";
            TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        // Set attributes with other CTIMP band object values.
        public void SetValues(CTIMP017Beamforming_MicUNIT timp017beamforming_micunit)
        {
            // Copies field by field through the setters; a null argument throws
            // NullReferenceException on the first read. Values taken from another instance already
            // passed the same validators, so each is stored.
            TIMP017Beamforming_MicUNIT_UNIT_MODEL = timp017beamforming_micunit.TIMP017Beamforming_MicUNIT_UNIT_MODEL;
            TIMP017Beamforming_MicUNIT_UNIT_SN = timp017beamforming_micunit.TIMP017Beamforming_MicUNIT_UNIT_SN;
            TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp017beamforming_micunit.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            ID = timp017beamforming_micunit.ID;
            RmrLabel = timp017beamforming_micunit.RmrLabel;
            RmrType = timp017beamforming_micunit.RmrType;
        }
        
        // Allow to compare two CTIMP band object.
        // The function returns true if the all attributes have the same value in both objects, false otherwise.
        public override Boolean Equals(System.Object other)
        {
            // Two records are equal when they are of this class and all six stored values match,
            // label and type included; reading the other object's private struct is allowed
            // because it is the same class.
            return (
                        (other is CTIMP017Beamforming_MicUNIT) &&
                        (_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL) &&
                        (_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN) &&
                        (_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER) &&
                        (_TIMP017Beamforming_MicUNIT.ID == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.ID) &&
                        (_TIMP017Beamforming_MicUNIT.RmrLabel == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.RmrLabel) &&
                        (_TIMP017Beamforming_MicUNIT.RmrType == ((CTIMP017Beamforming_MicUNIT)other)._TIMP017Beamforming_MicUNIT.RmrType)
                   );
        }
        
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        
        // Check if at least one attribute is valide.
        // Do not check link of the attribute.
        public virtual Boolean IsValid()
        {
            // True when at least one value passes its check, not all of them: a record whose model
            // is valid counts as valid even if another check would fail.
            return (
                        IsValidTIMP017Beamforming_MicUNIT_UNIT_MODEL(_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_MODEL) ||
                        IsValidTIMP017Beamforming_MicUNIT_UNIT_SN(_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_SN) ||
                        IsValidTIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER(_TIMP017Beamforming_MicUNIT.TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER) ||
                        IsValidID(_TIMP017Beamforming_MicUNIT.ID) ||
                        IsValidRmrLabel(_TIMP017Beamforming_MicUNIT.RmrLabel) ||
                        IsValidRmrType(_TIMP017Beamforming_MicUNIT.RmrType)
                   );
        }
        
        // Generate EPA config string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "16,5," and it is handed to the overload below.
            string  configBeginning = string.Format("{0},{1},", 
                                                    16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// The base version does nothing, so configString keeps whatever the caller passed in
        /// unless a derived class overrides this.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        // Generate EPA group config string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString entirely; with ID 5 the result is "16,5", with no trailing
            // comma unlike the prefix above.
            configString = string.Format("{0},{1}", 
                                          16, ID);
        }

        /// <summary>
        /// Always leaves macrostring empty in this class; the switch below only matches parameter
        /// numbers 1 to 3 when the sub-block is 16.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroParameter = string.Format("{0},{1},{2},", 
                                                    prefix, subBlockNumber, parameterNumber);

            // Sub-block 16 is the same number used in the config strings of this record.
            if(subBlockNumber == 16)
            {
                switch(parameterNumber) 
                {
                case 1: // UNIT_MODEL is on 32 char max
                    break;
                case 2: // UNIT_SN is on 32 char max
                    break;
                case 3: // UNIT_PCB_NUMBER is on 32 char max
                    break;
                }
            }
        }
        /// <summary>
        /// Reports the fixed payload length as a decimal string, independent of the current string
        /// lengths.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthValue = 0;

            // 32 + 32 + 32 + 0 = 96, so payloadLength becomes "96", matching the characters
            // GetEPACommandPayload appends.
            payloadLengthValue += TIMP017Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize + TIMP017Beamforming_MicUNIT_UNIT_SN_MaxParameterSize + TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it, so several records can be
        /// chained into one payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Validation keeps each string at 32 characters or fewer, so each slot is exactly 32
            // characters; "AB" becomes "AB" followed by 30 NUL characters.
            payload += TIMP017Beamforming_MicUNIT_UNIT_MODEL.PadRight(32, '\0');
            payload += TIMP017Beamforming_MicUNIT_UNIT_SN.PadRight(32, '\0');
            payload += TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
        }
        
        /// <summary>
        /// Reads the three slots at offsets 0, 32 and 64 in the order they were written; a payload
        /// shorter than 96 characters makes Substring throw ArgumentOutOfRangeException, and a null
        /// payload throws NullReferenceException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // Trim removes NUL characters from both ends, so "AB" plus 30 NULs reads back as "AB";
            // the result is at most 32 characters and always passes the setter's check.
            TIMP017Beamforming_MicUNIT_UNIT_MODEL = (payload.Substring(i, 32)).Trim('\0');
            i += 32;
            TIMP017Beamforming_MicUNIT_UNIT_SN = (payload.Substring(i, 32)).Trim('\0');
            i += 32;
            TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER = (payload.Substring(i, 32)).Trim('\0');
            i += 32;
        }
        
        /// <summary>
        /// When called with false, the setters stop raising PropertyChanged; turning it back on
        /// does not replay the changes made meanwhile.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        //********************** Begin validaty checking functions *************************/
        /// *********** UNIT_MODEL (Default)
        protected Boolean IsValidTIMP017Beamforming_MicUNIT_UNIT_MODEL(string timp017beamforming_micunit_unit_model)
        {   
            // Starts as valid and only the checks below can turn it false.
            Boolean TIMP017Beamforming_MicUNIT_UNIT_MODEL_Valid = true; 

            // Null and strings longer than 32 characters fail; an empty string passes, which is
            // why the defaults of "" are accepted.
            if (timp017beamforming_micunit_unit_model == null || timp017beamforming_micunit_unit_model.Length < 0 || timp017beamforming_micunit_unit_model.Length > 32) 
            { 
                TIMP017Beamforming_MicUNIT_UNIT_MODEL_Valid = false; 
            } 

            return TIMP017Beamforming_MicUNIT_UNIT_MODEL_Valid; 
        }

        /// *********** UNIT_SN (Default)
        protected Boolean IsValidTIMP017Beamforming_MicUNIT_UNIT_SN(string timp017beamforming_micunit_unit_sn)
        {   
            // Same rule as the model string: non-null and at most 32 characters.
            Boolean TIMP017Beamforming_MicUNIT_UNIT_SN_Valid = true; 

            if (timp017beamforming_micunit_unit_sn == null || timp017beamforming_micunit_unit_sn.Length < 0 || timp017beamforming_micunit_unit_sn.Length > 32) 
            { 
                TIMP017Beamforming_MicUNIT_UNIT_SN_Valid = false; 
            } 

            return TIMP017Beamforming_MicUNIT_UNIT_SN_Valid; 
        }

        /// *********** UNIT_PCB_NUMBER (Default)
        protected Boolean IsValidTIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER(string timp017beamforming_micunit_unit_pcb_number)
        {   
            // Same rule: non-null and at most 32 characters, matching the 32-character payload
            // slot.
            Boolean TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_Valid = true; 

            if (timp017beamforming_micunit_unit_pcb_number == null || timp017beamforming_micunit_unit_pcb_number.Length < 0 || timp017beamforming_micunit_unit_pcb_number.Length > 32) 
            { 
                TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_Valid = false; 
            } 

            return TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER_Valid; 
        }


        /// *********** ID leeway (0,4294967040,0,%1=0,)
        protected Boolean IsValidID(uint id)
        {   
            // Every value from 0 to 4294967040 is accepted; only values above that ceiling fail.
            Boolean ID_Valid = true;

            if (id < 0 || id > 4294967040)
            {
                ID_Valid = false;
            }
            else if(((id % 1) != 0) && (id != 4294967040))
            {
                ID_Valid = false;
            }

            return ID_Valid;
        }

        /// *********** RmrLabel : Browser view label
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {   
            // Label check: non-null and at most 255 characters, so "" is valid.
            Boolean RmrLabel_Valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                RmrLabel_Valid = false;
            }

            return RmrLabel_Valid;
        }

        /// *********** RmrType : Type of a node in a hierarchy
        protected Boolean IsValidRmrType(string rmrtype)
        {   
            // Type check: non-null and at most 255 characters.
            Boolean RmrType_Valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                RmrType_Valid = false;
            }

            return RmrType_Valid;
        }
        //********************** End validaty checking functions *************************/
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the notification flag again and skips raising the event when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                // The event is raised on the calling thread with the property name passed by the
                // setter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// *********** Data type accessors
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct STIMP017Beamforming_MicUNIT 
        {
            /// <summary>
            /// All state lives in this struct; the getters read it directly and only the setters
            /// and the constructor write it.
            /// </summary>
            public string TIMP017Beamforming_MicUNIT_UNIT_MODEL;
            public string TIMP017Beamforming_MicUNIT_UNIT_SN;
            public string TIMP017Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            /// <summary>
            /// Starts at 0, which is also the default that SetDefaultValues assigns.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// The struct is held as a field, not a property, so assignments to its members change this
        /// instance's stored values in place.
        /// </summary>
        private STIMP017Beamforming_MicUNIT _TIMP017Beamforming_MicUNIT; 

    }
    
    /// <summary>
    /// Firmware version record with the same structure as the unit record, but with three version
    /// strings of up to 128 characters each and sub-block number 17.
    /// </summary>
    public class CTIMP017Beamforming_MicVERSION : INotifyPropertyChanged
    {
        // Internally, the DME keeps the list of the unknown tag and attribute. This list is used when the DME interprets the file written by the new version of the DME.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // Internally, the DME keeps a flag to notify or not some modification
        protected bool _SendNotification = true;
        /// <summary>
        /// Same construction order as the unit record: empty strings first, then defaults through
        /// the setters.
        /// </summary>
        public CTIMP017Beamforming_MicVERSION()
        {
            // Starting from empty strings instead of null means the getters never return null.
            _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO = string.Empty;
            _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP = string.Empty;
            _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA = string.Empty;
            _TIMP017Beamforming_MicVERSION.RmrLabel = string.Empty;
            _TIMP017Beamforming_MicVERSION.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first, then the source values are copied through the
        /// validating setters.
        /// </summary>
        public CTIMP017Beamforming_MicVERSION(CTIMP017Beamforming_MicVERSION timp017beamforming_micversion): this()
        {
            SetValues(timp017beamforming_micversion);
        }
        ~CTIMP017Beamforming_MicVERSION() 
        {
        }
        /// <summary>
        /// Stores a new value only when it differs and has at most 128 characters; otherwise the
        /// previous value stays.
        /// </summary>
        public string TIMP017Beamforming_MicVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO;
            }
            set
            {
                // An equal value is not stored again, but the notification below is still raised.
                if (value != _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO)
                {
                    string NewValue = value;
                    if (IsValidTIMP017Beamforming_MicVERSION_VERSION_MDO(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    // Raised whenever notifications are on, including for rejected or unchanged
                    // assignments.
                    OnPropertyChanged("TIMP017Beamforming_MicVERSION_VERSION_MDO");
                }
            }
        }
        public string TIMP017Beamforming_MicVERSION_VERSION_APP
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP)
                {
                    string NewValue = value;
                    if (IsValidTIMP017Beamforming_MicVERSION_VERSION_APP(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP017Beamforming_MicVERSION_VERSION_APP");
                }
            }
        }
        public string TIMP017Beamforming_MicVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA)
                {
                    string NewValue = value;
                    if (IsValidTIMP017Beamforming_MicVERSION_VERSION_FPGA(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP017Beamforming_MicVERSION_VERSION_FPGA");
                }
            }
        }
        /// <summary>
        /// Same clamp-then-validate steps as the unit record's ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.ID;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicVERSION.ID)
                {
                    uint NewValue = value;
                    // 4294967295 is stored as 4294967040; values at or below the ceiling are
                    // stored unchanged.
                    if (NewValue > 4294967040) { NewValue = 4294967040; }
                    if (NewValue < 0) { NewValue = 0; }
                    if (IsValidID(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.ID = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label limited to 255 characters; it is not written into the command payload.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicVERSION.RmrLabel)
                {
                    string NewValue = value;
                    if (IsValidRmrLabel(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.RmrLabel = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicVERSION.RmrType;
            }
            set
            {
                if (value != _TIMP017Beamforming_MicVERSION.RmrType)
                {
                    string NewValue = value;
                    if (IsValidRmrType(NewValue) == true)
                    {
                        _TIMP017Beamforming_MicVERSION.RmrType = NewValue;
                    }
                }
                // It is possible to block the Notification e.g. if you are sure that the user interface is not affected
                if (_SendNotification == true) 
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1 to 3 set the order of the version strings in the payload.
        /// </summary>
        public static uint TIMP017Beamforming_MicVERSION_VERSION_MDO_ParameterNumber { get { return 1; } }
        /// <summary>
        /// 128 is the width used by the validators, by PadRight and by Substring for this record;
        /// all of them must agree.
        /// </summary>
        public static uint TIMP017Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize { get { return 128; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_MDO_PropertyID { get { return 1581; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_APP_ParameterNumber { get { return 2; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_APP_MaxParameterSize { get { return 128; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_APP_PropertyID { get { return 1582; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber { get { return 3; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize { get { return 128; } }
        public static uint TIMP017Beamforming_MicVERSION_VERSION_FPGA_PropertyID { get { return 1583; } }
        //
        // PARAM_DESCR_ID ID
        // SPECFILE_ATTRIBUTE ID BROWSE_DATA_NODE_PARAM 
        // SPECFILE_ATTRIBUTE ID BROWSE_DATA_NODE_GROUP PROPERTIES_MIC_HEADER_PRESENT
        //
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Zero size leaves ID out of the payload length.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        //
        // PARAM_DESCR_ID RmrLabel
        // GENERATE_ATTRIBUTE RmrLabel
        //
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        //
        // PARAM_DESCR_ID RmrType
        // GENERATE_ATTRIBUTE RmrType
        //
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        // Set attributes to there default values.
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so listeners attached before a later call are notified
            // for each field.
            TIMP017Beamforming_MicVERSION_VERSION_MDO = "";
            TIMP017Beamforming_MicVERSION_VERSION_APP = "";
            TIMP017Beamforming_MicVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        // Set attributes with other CTIMP band object values.
        public void SetValues(CTIMP017Beamforming_MicVERSION timp017beamforming_micversion)
        {
            // Copies through the setters; a null source throws NullReferenceException.
            TIMP017Beamforming_MicVERSION_VERSION_MDO = timp017beamforming_micversion.TIMP017Beamforming_MicVERSION_VERSION_MDO;
            TIMP017Beamforming_MicVERSION_VERSION_APP = timp017beamforming_micversion.TIMP017Beamforming_MicVERSION_VERSION_APP;
            TIMP017Beamforming_MicVERSION_VERSION_FPGA = timp017beamforming_micversion.TIMP017Beamforming_MicVERSION_VERSION_FPGA;
            ID = timp017beamforming_micversion.ID;
            RmrLabel = timp017beamforming_micversion.RmrLabel;
            RmrType = timp017beamforming_micversion.RmrType;
        }
        
        // Allow to compare two CTIMP band object.
        // The function returns true if the all attributes have the same value in both objects, false otherwise.
        public override Boolean Equals(System.Object other)
        {
            // Equal only when all six stored values match, label and type included.
            return (
                        (other is CTIMP017Beamforming_MicVERSION) &&
                        (_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO) &&
                        (_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP) &&
                        (_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA) &&
                        (_TIMP017Beamforming_MicVERSION.ID == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.ID) &&
                        (_TIMP017Beamforming_MicVERSION.RmrLabel == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.RmrLabel) &&
                        (_TIMP017Beamforming_MicVERSION.RmrType == ((CTIMP017Beamforming_MicVERSION)other)._TIMP017Beamforming_MicVERSION.RmrType)
                   );
        }
        
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        
        // Check if at least one attribute is valide.
        // Do not check link of the attribute.
        public virtual Boolean IsValid()
        {
            // True when any single value passes its check.
            return (
                        IsValidTIMP017Beamforming_MicVERSION_VERSION_MDO(_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_MDO) ||
                        IsValidTIMP017Beamforming_MicVERSION_VERSION_APP(_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_APP) ||
                        IsValidTIMP017Beamforming_MicVERSION_VERSION_FPGA(_TIMP017Beamforming_MicVERSION.TIMP017Beamforming_MicVERSION_VERSION_FPGA) ||
                        IsValidID(_TIMP017Beamforming_MicVERSION.ID) ||
                        IsValidRmrLabel(_TIMP017Beamforming_MicVERSION.RmrLabel) ||
                        IsValidRmrType(_TIMP017Beamforming_MicVERSION.RmrType)
                   );
        }
        
        // Generate EPA config string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "17,5,".
            string  configBeginning = string.Format("{0},{1},", 
                                                    17, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Empty in this class, so configString is not changed here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        // Generate EPA group config string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; with ID 5 it becomes "17,5".
            configString = string.Format("{0},{1}", 
                                          17, ID);
        }

        /// <summary>
        /// Clears macrostring and leaves it empty in this class; cases 1 to 3 match the parameter
        /// numbers of the version strings.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroParameter = string.Format("{0},{1},{2},", 
                                                    prefix, subBlockNumber, parameterNumber);

            // 17 is the same sub-block number used in this record's config strings.
            if(subBlockNumber == 17)
            {
                switch(parameterNumber) 
                {
                case 1: // VERSION_MDO is on 128 char max
                    break;
                case 2: // VERSION_APP is on 128 char max
                    break;
                case 3: // VERSION_FPGA is on 128 char max
                    break;
                }
            }
        }
        /// <summary>
        /// Fixed length independent of the current string contents.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthValue = 0;

            // 128 + 128 + 128 + 0 = 384, so payloadLength becomes "384".
            payloadLengthValue += TIMP017Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize + TIMP017Beamforming_MicVERSION_VERSION_APP_MaxParameterSize + TIMP017Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Appends three 128-character slots to whatever the caller's string already holds.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // A version string of 10 characters is followed by 118 NUL characters to fill its
            // slot.
            payload += TIMP017Beamforming_MicVERSION_VERSION_MDO.PadRight(128, '\0');
            payload += TIMP017Beamforming_MicVERSION_VERSION_APP.PadRight(128, '\0');
            payload += TIMP017Beamforming_MicVERSION_VERSION_FPGA.PadRight(128, '\0');
        }
        
        /// <summary>
        /// Reads slots at offsets 0, 128 and 256; the payload must hold at least 384 characters or
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // Trimming NULs from both ends gives at most 128 characters, so the setter accepts the
            // result.
            TIMP017Beamforming_MicVERSION_VERSION_MDO = (payload.Substring(i, 128)).Trim('\0');
            i += 128;
            TIMP017Beamforming_MicVERSION_VERSION_APP = (payload.Substring(i, 128)).Trim('\0');
            i += 128;
            TIMP017Beamforming_MicVERSION_VERSION_FPGA = (payload.Substring(i, 128)).Trim('\0');
            i += 128;
        }
        
        /// <summary>
        /// Turns off notifications for bulk updates when called with false; missed changes are not
        /// replayed when turned back on.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        //********************** Begin validaty checking functions *************************/
        /// *********** VERSION_MDO (Default)
        protected Boolean IsValidTIMP017Beamforming_MicVERSION_VERSION_MDO(string timp017beamforming_micversion_version_mdo)
        {   
            // Valid unless one of the checks below fails.
            Boolean TIMP017Beamforming_MicVERSION_VERSION_MDO_Valid = true; 

            // Null and strings longer than 128 characters fail; the empty default passes.
            if (timp017beamforming_micversion_version_mdo == null || timp017beamforming_micversion_version_mdo.Length < 0 || timp017beamforming_micversion_version_mdo.Length > 128) 
            { 
                TIMP017Beamforming_MicVERSION_VERSION_MDO_Valid = false; 
            } 

            return TIMP017Beamforming_MicVERSION_VERSION_MDO_Valid; 
        }

        /// *********** VERSION_APP (Default)
        protected Boolean IsValidTIMP017Beamforming_MicVERSION_VERSION_APP(string timp017beamforming_micversion_version_app)
        {   
            Boolean TIMP017Beamforming_MicVERSION_VERSION_APP_Valid = true; 

            if (timp017beamforming_micversion_version_app == null || timp017beamforming_micversion_version_app.Length < 0 || timp017beamforming_micversion_version_app.Length > 128) 
            { 
                TIMP017Beamforming_MicVERSION_VERSION_APP_Valid = false; 
            } 

            return TIMP017Beamforming_MicVERSION_VERSION_APP_Valid; 
        }

        /// *********** VERSION_FPGA (Default)
        protected Boolean IsValidTIMP017Beamforming_MicVERSION_VERSION_FPGA(string timp017beamforming_micversion_version_fpga)
        {   
            Boolean TIMP017Beamforming_MicVERSION_VERSION_FPGA_Valid = true; 

            if (timp017beamforming_micversion_version_fpga == null || timp017beamforming_micversion_version_fpga.Length < 0 || timp017beamforming_micversion_version_fpga.Length > 128) 
            { 
                TIMP017Beamforming_MicVERSION_VERSION_FPGA_Valid = false; 
            } 

            return TIMP017Beamforming_MicVERSION_VERSION_FPGA_Valid; 
        }


        /// *********** ID leeway (0,4294967040,0,%1=0,)
        protected Boolean IsValidID(uint id)
        {   
            // Accepts 0 up to 4294967040, the same range the ID setter clamps to.
            Boolean ID_Valid = true;

            if (id < 0 || id > 4294967040)
            {
                ID_Valid = false;
            }
            else if(((id % 1) != 0) && (id != 4294967040))
            {
                ID_Valid = false;
            }

            return ID_Valid;
        }

        /// *********** RmrLabel : Browser view label
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {   
            // Non-null and at most 255 characters.
            Boolean RmrLabel_Valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                RmrLabel_Valid = false;
            }

            return RmrLabel_Valid;
        }

        /// *********** RmrType : Type of a node in a hierarchy
        protected Boolean IsValidRmrType(string rmrtype)
        {   
            Boolean RmrType_Valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                RmrType_Valid = false;
            }

            return RmrType_Valid;
        }
        //********************** End validaty checking functions *************************/
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// *********** Data type accessors
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct STIMP017Beamforming_MicVERSION 
        {
            /// <summary>
            /// Backing storage for all six values; only the constructor and setters write to it.
            /// </summary>
            public string TIMP017Beamforming_MicVERSION_VERSION_MDO;
            public string TIMP017Beamforming_MicVERSION_VERSION_APP;
            public string TIMP017Beamforming_MicVERSION_VERSION_FPGA;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// Field of struct type, so the setters change its members in place on this instance.
        /// </summary>
        private STIMP017Beamforming_MicVERSION _TIMP017Beamforming_MicVERSION; 

    }
    
}
