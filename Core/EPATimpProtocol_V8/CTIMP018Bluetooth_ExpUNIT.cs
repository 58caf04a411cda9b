/*
 * Holds one block of unit identification values in a packed private struct: model, serial number
 * and PCB number strings, a numeric ID and two Rmr strings. Each value is exposed through a
 * property setter that validates before storing and then raises PropertyChanged. Static accessors
 * give each parameter a fixed parameter number, maximum size and property ID. The EPA helpers use
 * those sizes to build config strings, compute a payload length and split a fixed-width payload
 * back into fields. Construction sets up the strings, then calls SetDefaultValues, then (for the
 * copy constructor) SetValues, all through the same setters, and the _SendNotification flag gates
 * every notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{

    public class CTIMP018Bluetooth_ExpUNIT : INotifyPropertyChanged
    {
        #region Implementation of Private Structure

        // Force 1 byte alingment of members in the STIMP018Bluetooth_ExpUNIT
        // Force Auto alignment to prevent warning CA1838 (StructLayout on structs containing strings should use CharSet.Unicode unless charset is required for strings)
        // https://learn.microsoft.com/en-us/visualstudio/code-quality/ca1838?view=vs-2022
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018Bluetooth_ExpUNIT
        {
            /// <summary>
            /// Backing fields for all six properties; the properties read and write these directly,
            /// and Equals compares them field by field.
            /// </summary>
            public String TIMP018Bluetooth_ExpUNIT_UNIT_MODEL;	//MaxParameterSize = 32, PropertyID = 3009
            public String TIMP018Bluetooth_ExpUNIT_UNIT_SN;	//MaxParameterSize = 32, PropertyID = 3010
            public String TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;	//MaxParameterSize = 32, PropertyID = 3011
            public UInt32 ID;	//ParameterNumber = 0, MaxParameterSize = 0, PropertyID = 5480
            public String RmrLabel;	//ParameterNumber = 0, MaxParameterSize = 0, PropertyID = 65538
            public String RmrType;	//ParameterNumber = 0, MaxParameterSize = 0, PropertyID = 65539
        }
        #endregion

        #region Private Members

        /// <summary>
        /// A struct held by value, so SetValues copies the source's values in through the setters
        /// and never shares this storage with the source instance.
        /// </summary>
        private STIMP018Bluetooth_ExpUNIT _TIMP018Bluetooth_ExpUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked twice: each setter skips OnPropertyChanged when it is false, and
        /// OnPropertyChanged checks it again, so switching it off through SetSendNotification
        /// silences every property.
        /// </summary>
        protected bool _SendNotification = true;  //Should all parameter changes result in a notification?
        #endregion

        #region Constructors & Destructor
        public CTIMP018Bluetooth_ExpUNIT()
        {
            // Starts the string fields at empty rather than null, so the setters called from
            // SetDefaultValues compare against an empty string; PropertyChanged has no subscribers
            // yet, so no event reaches anyone during construction.
            _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL = String.Empty;
            _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN = String.Empty;
            _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = String.Empty;
            _TIMP018Bluetooth_ExpUNIT.RmrLabel = String.Empty;
            _TIMP018Bluetooth_ExpUNIT.RmrType = String.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        public CTIMP018Bluetooth_ExpUNIT(CTIMP018Bluetooth_ExpUNIT timp018bluetooth_expunit)
            : this()
        {
            // The default constructor has already run, so this copies the source's six values over
            // the defaults through the public setters, which validates each again; a null source
            // throws NullReferenceException at the first read.
            SetValues(timp018bluetooth_expunit);
        }

        ~CTIMP018Bluetooth_ExpUNIT()
        {
        }


        #endregion
        #region Public Parameter Properties

        public string TIMP018Bluetooth_ExpUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL;
            }

            set
            {
                // Stores only a changed value that passes
                // IsValidTIMP018Bluetooth_ExpUNIT_UNIT_MODEL; null or a string longer than 32
                // characters is dropped without error, e.g. a 40-character model leaves the
                // previous model in place.
                if (value != _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL)
                {
                    String temp = value;
                    if (IsValidTIMP018Bluetooth_ExpUNIT_UNIT_MODEL(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL = value;
                    }
                }
                // The event is raised even when the value was rejected or unchanged, so a listener
                // cannot take the event as proof that the stored value changed.
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("TIMP018Bluetooth_ExpUNIT_UNIT_MODEL");
            }
        }
        public string TIMP018Bluetooth_ExpUNIT_UNIT_SN
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN;
            }

            set
            {
                // Same rule as the model: null or more than 32 characters is ignored, and an empty
                // string is accepted.
                if (value != _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN)
                {
                    String temp = value;
                    if (IsValidTIMP018Bluetooth_ExpUNIT_UNIT_SN(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN = value;
                    }
                }
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("TIMP018Bluetooth_ExpUNIT_UNIT_SN");
            }
        }
        public string TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
            }

            set
            {
                // Same 32-character rule; a rejected PCB number keeps the old value but still
                // notifies.
                if (value != _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    String temp = value;
                    if (IsValidTIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = value;
                    }
                }
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.ID;
            }

            set
            {
                if (value != _TIMP018Bluetooth_ExpUNIT.ID)
                {
                    UInt32 temp = value;
                    // Clamps before validating: any value above 4294967040, e.g. 4294967295,
                    // becomes 4294967040, which IsValidID then accepts; 0 is already the lowest
                    // value the unsigned type can hold.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidID(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.ID = temp;
                    }
                }
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.RmrLabel;
            }

            set
            {
                // RmrLabel and RmrType accept up to 255 characters rather than 32; null is still
                // rejected.
                if (value != _TIMP018Bluetooth_ExpUNIT.RmrLabel)
                {
                    String temp = value;
                    if (IsValidRmrLabel(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.RmrLabel = value;
                    }
                }
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT.RmrType;
            }

            set
            {
                if (value != _TIMP018Bluetooth_ExpUNIT.RmrType)
                {
                    String temp = value;
                    if (IsValidRmrType(temp)) //do not call function via property
                    {
                        _TIMP018Bluetooth_ExpUNIT.RmrType = value;
                    }
                }
                if (_SendNotification) // Always send a notification (so 0th Element is created even if changing same value to eliminate syncing issues)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion
        #region PropertyMetadataAccessors

        #region TIMP018Bluetooth_ExpUNIT_UNIT_MODEL

        /// <summary>
        /// ParameterNumber values 1 to 3 are the case labels GetEPAMacroString switches on for
        /// sub-block 2.
        /// </summary>
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_MODEL_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 1; } // ParameterNumber = 1
        }   
        /// <summary>
        /// This 32 is both the slice width SetEPACommandPayload cuts for the model and one of the
        /// terms GetEPAPayloadLength adds up.
        /// </summary>
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize // = 32
        {
            get { return 32; }
        }
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_MODEL_PropertyID // = 3009
        {
            get { return 3009; }
        }
        #endregion

        #region TIMP018Bluetooth_ExpUNIT_UNIT_SN

        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_SN_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 2; } // ParameterNumber = 2
        }   
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize // = 32
        {
            get { return 32; }
        }
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_SN_PropertyID // = 3010
        {
            get { return 3010; }
        }
        #endregion

        #region TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER

        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 3; } // ParameterNumber = 3
        }   
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize // = 32
        {
            get { return 32; }
        }
        public static uint TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_PropertyID // = 3011
        {
            get { return 3011; }
        }
        #endregion

        #region ID

        /// <summary>
        /// ID and the two Rmr parameters report parameter number 0 and size 0, so they add nothing
        /// to the payload length and are not part of the fixed-width payload.
        /// </summary>
        public static uint ID_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 0; } // ParameterNumber = 0
        }   
        public static uint ID_MaxParameterSize // = 0
        {
            get { return 0; }
        }
        public static uint ID_PropertyID // = 5480
        {
            get { return 5480; }
        }
        #endregion

        #region RmrLabel

        public static uint RmrLabel_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 0; } // ParameterNumber = 0
        }   
        public static uint RmrLabel_MaxParameterSize // = 0
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID // = 65538
        {
            get { return 65538; }
        }
        #endregion

        #region RmrType

        public static uint RmrType_ParameterNumber  //ParameterNumber is equivalent to EPA's subBlockIndex
        {
            get { return 0; } // ParameterNumber = 0
        }   
        public static uint RmrType_MaxParameterSize // = 0
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID // = 65539
        {
            get { return 65539; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Acquires the value of the parameter to its "Factory" state
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Sets defaults if they exist
            TIMP018Bluetooth_ExpUNIT_UNIT_MODEL = "";
            // Each assignment runs its property setter, so every default is validated and raises
            // PropertyChanged, even when the field already held that value.
            TIMP018Bluetooth_ExpUNIT_UNIT_SN = "";
            TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = "";
            // The struct's ID starts at 0, so during construction this stores nothing but still
            // passes through the notification step.
            ID = 0;
            RmrLabel = "";
            RmrType = "";


        }

        /// <summary>
        /// Sets all parameter in this block to the passed in block's values
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_ExpUNIT timp018bluetooth_expunit)
        {

            // Copies in declaration order through the setters, so the source's values are
            // validated again and one PropertyChanged is raised per property; this instance keeps
            // its own _SendNotification flag and subscribers.
            TIMP018Bluetooth_ExpUNIT_UNIT_MODEL = timp018bluetooth_expunit.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL;
            TIMP018Bluetooth_ExpUNIT_UNIT_SN = timp018bluetooth_expunit.TIMP018Bluetooth_ExpUNIT_UNIT_SN;
            TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = timp018bluetooth_expunit.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
            ID = timp018bluetooth_expunit.ID;
            RmrLabel = timp018bluetooth_expunit.RmrLabel;
            RmrType = timp018bluetooth_expunit.RmrType;


        }
        #region Helper Methods

        /// <summary>
        /// Overriden method for determining equality between two CTIMP018Bluetooth_ExpUNIT instances
        /// Only the data values are checked. Notifications are not checked
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares all six stored values; _UnknownNodes, _UnknownAttributes, _SendNotification
            // and subscribers are ignored, so two instances with identical values are equal even
            // if only one has notifications switched on.
            return (other != null) &&
                   (other is CTIMP018Bluetooth_ExpUNIT) &&
                   (_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL) &&
                   (_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN) &&
                   (_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) &&
                   (_TIMP018Bluetooth_ExpUNIT.ID == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.ID) &&
                   (_TIMP018Bluetooth_ExpUNIT.RmrLabel == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.RmrLabel) &&
                   (_TIMP018Bluetooth_ExpUNIT.RmrType == ((CTIMP018Bluetooth_ExpUNIT)other)._TIMP018Bluetooth_ExpUNIT.RmrType);
        }

        public override int GetHashCode()
        {
            //Should never get called as this instance is intended only to be used as a member of a Lockable
            return base.GetHashCode();
        }

        #endregion


        //-indicates property has some data
        public virtual bool IsValid()
        {
            // Returns true as soon as one value passes its validator; empty strings and ID 0 both
            // pass, so a freshly constructed instance already returns true.
            return (IsValidTIMP018Bluetooth_ExpUNIT_UNIT_MODEL(_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_MODEL) ||
                    IsValidTIMP018Bluetooth_ExpUNIT_UNIT_SN(_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_SN) ||
                    IsValidTIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(_TIMP018Bluetooth_ExpUNIT.TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) ||
                    IsValidID(_TIMP018Bluetooth_ExpUNIT.ID) ||
                    IsValidRmrLabel(_TIMP018Bluetooth_ExpUNIT.RmrLabel) ||
                    IsValidRmrType(_TIMP018Bluetooth_ExpUNIT.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            const UInt16 blocknum = 2;
            // Builds the block number, the ID and a trailing comma, e.g. ID 7 gives "2,7,", and
            // hands it with the caller's string to the two-argument overload, which a derived
            // class can override.
            string temp = string.Format("{0},{1},", blocknum, ID);
            GetEPAConfigString(temp, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            const UInt16 blocknum = 2;
            // Overwrites configString rather than appending, and adds no trailing comma: ID 7
            // gives "2,7".
            configString = string.Format("{0},{1}", blocknum, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is reset to empty on entry, whatever sub-block or parameter number is
            // passed.
            macrostring = String.Empty;
            String temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 2 matches the block number used by the config-string methods; cases 1 to 3
            // are the ParameterNumber values of the model, serial number and PCB number.
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP018Bluetooth_ExpUNIT_UNIT_MODEL
                        break;

                    case 2: // TIMP018Bluetooth_ExpUNIT_UNIT_SN
                        break;

                    case 3: // TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the four MaxParameterSize values, 32 + 32 + 32 + 0, so the result is always the
            // string "96"; the RmrLabel and RmrType sizes are not added.
            uint epalength = 0;
            epalength += TIMP018Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize;
            epalength += TIMP018Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize;
            epalength += TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            epalength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epalength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the three strings in order to whatever payload already holds, as stored and
            // without padding; ID and the Rmr values are not written.
            payload = payload + TIMP018Bluetooth_ExpUNIT_UNIT_MODEL;
            payload = payload + TIMP018Bluetooth_ExpUNIT_UNIT_SN;
            payload = payload + TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Reads three consecutive 32-character slices at offsets 0, 32 and 64 and strips NUL
            // characters from both ends of each. A payload shorter than 96 characters makes
            // Substring throw ArgumentOutOfRangeException, and any field set before the failing
            // slice keeps its new value. Each trimmed slice is at most 32 characters, so its
            // setter always accepts it.
            TIMP018Bluetooth_ExpUNIT_UNIT_MODEL = payload.Substring(index, (int)TIMP018Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
            // These literal 32 steps must stay equal to the MaxParameterSize values used as slice
            // lengths, or the slices will overlap or skip characters.
            index += 32;
            TIMP018Bluetooth_ExpUNIT_UNIT_SN = payload.Substring(index, (int)TIMP018Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
            index += 32;
            TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index, (int)TIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
            index += 32;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later setter calls; switching it back on does not replay events missed
            // while it was off.
            _SendNotification = send;
        }

       #region Validation Methods

        protected bool IsValidTIMP018Bluetooth_ExpUNIT_UNIT_MODEL(string timp018bluetooth_expunit_unit_model)
        {
            // Returns false for null or a string longer than 32 characters, and true for anything
            // else, including an empty string; e.g. a 33-character value fails and the setter
            // keeps the old one.
            bool rtnVal = true;

            //Validate UnitModel
            if ((timp018bluetooth_expunit_unit_model == null) || (timp018bluetooth_expunit_unit_model.Length < 0) || (timp018bluetooth_expunit_unit_model.Length > 32))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        
        protected bool IsValidTIMP018Bluetooth_ExpUNIT_UNIT_SN(string timp018bluetooth_expunit_unit_sn)
        {
            // Same 32-character limit as the model check, matching the serial number's
            // MaxParameterSize.
            bool rtnVal = true;

            //Validate UnitSn
            if ((timp018bluetooth_expunit_unit_sn == null) || (timp018bluetooth_expunit_unit_sn.Length < 0) || (timp018bluetooth_expunit_unit_sn.Length > 32))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        
        protected bool IsValidTIMP018Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(string timp018bluetooth_expunit_unit_pcb_number)
        {
            // Same 32-character limit, matching the PCB number's MaxParameterSize.
            bool rtnVal = true;

            //Validate UnitPcbNumber
            if ((timp018bluetooth_expunit_unit_pcb_number == null) || (timp018bluetooth_expunit_unit_pcb_number.Length < 0) || (timp018bluetooth_expunit_unit_pcb_number.Length > 32))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        
        protected bool IsValidID(UInt32 id)
        {
            // Accepts 0 through 4294967040; the ID setter clamps larger inputs to that upper bound
            // before calling this, so a setter call never fails here.
            bool rtnVal = true;

            //Validate Id
            if ((id < 0) || (id > 4294967040))
            {
                rtnVal = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Allows up to 255 characters; null fails, and an empty label passes.
            bool rtnVal = true;

            //Validate RmrLabel
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same 255-character limit and null rule as RmrLabel.
            bool rtnVal = true;

            //Validate RmrType
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                rtnVal = false;
            }

            return rtnVal;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and _SendNotification is true; the event
            // carries the property name alone, not the old or new value.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

		#endregion
	}

}
