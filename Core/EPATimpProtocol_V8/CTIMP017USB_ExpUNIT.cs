/*
 * Two classes hold device description values and turn them into fixed-width payloads. One holds
 * three unit strings of up to 32 characters each; the other holds three version strings of up to
 * 128 characters each. Each also holds an ID and two label strings. Every public setter validates
 * its value, keeps the old value silently when the check fails, and then raises PropertyChanged
 * unless SetSendNotification turned notifications off. Each class writes its three strings into a
 * NUL-padded payload and parses them back, GetEPAPayloadLength reports the matching width, and
 * comma-separated config prefixes are built from a per-class block number and the ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

/////////////////////////////////////////
//// CTIMP017USB_ExpUNIT Class ////
/////////////////////////////////////////
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the model, serial and PCB-number strings, each limited to 32 characters, plus an ID
    /// and two labels of up to 255 characters, all as notifying properties. Only the three unit
    /// strings go into the command payload; the ID appears only in the config strings, and RmrLabel
    /// and RmrType appear in neither.
    /// </summary>
    public class CTIMP017USB_ExpUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six properties; getters return these fields directly, setters
        /// write them only after validation, and Equals compares them directly instead of going
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017USB_ExpUNIT
        {
            public string TIMP017USB_ExpUNIT_UNIT_MODEL;
            public string TIMP017USB_ExpUNIT_UNIT_SN;
            public string TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER;
            /// <summary>
            /// Kept within 0..4294967040 by the ID setter, which clamps larger inputs to that
            /// bound.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Because this is a struct held as a field, assignments such as
        /// _TIMP017USB_ExpUNIT.RmrLabel = x change this object's own copy in place.
        /// </summary>
        private STIMP017USB_ExpUNIT _TIMP017USB_ExpUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// One switch shared by all six setters and OnPropertyChanged; it starts true and changes
        /// only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start out null, so they are set to empty strings here first.
        /// The empty-string defaults in SetDefaultValues then match the stored values, and nothing
        /// is stored twice; each setter still calls OnPropertyChanged, but no handler can be
        /// attached yet.
        /// </summary>
        public CTIMP017USB_ExpUNIT()
        {
            this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL = string.Empty;
            this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN = string.Empty;
            this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;

            this._TIMP017USB_ExpUNIT.RmrLabel = string.Empty;
            this._TIMP017USB_ExpUNIT.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // derived class's own constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// The chained parameterless constructor sets the defaults first, then SetValues reapplies
        /// the source's values through the setters. The source must not be null, because SetValues
        /// reads its properties without a check and would throw NullReferenceException.
        /// </summary>
        public CTIMP017USB_ExpUNIT(CTIMP017USB_ExpUNIT timp017usb_expunit)
            : this()
        {
            SetValues(timp017usb_expunit);
        }

        ~CTIMP017USB_ExpUNIT()
        {
        }

        //membervariables
        public String TIMP017USB_ExpUNIT_UNIT_MODEL
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL;
            }
            // A value that equals the stored one, or fails IsValidTIMP017USB_ExpUNIT_UNIT_MODEL
            // (null or over 32 characters), leaves the field as it was and raises no error. For
            // example, a 40-character model string is dropped and the previous model stays.
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpUNIT_UNIT_MODEL(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL = newValue;
                    }
                }

                // This runs after every assignment, including ones that stored nothing, so a
                // listener cannot tell from the event alone whether the value changed.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpUNIT_UNIT_MODEL");
                }
            }
        }

        public String TIMP017USB_ExpUNIT_UNIT_SN
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN;
            }
            // Uses the same rule as the model: null or more than 32 characters is ignored, so the
            // stored serial always fits its 32-character payload slot.
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpUNIT_UNIT_SN(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpUNIT_UNIT_SN");
                }
            }
        }

        public String TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER;
            }
            // The 32-character limit checked here matches the third payload slot that
            // GetEPACommandPayload pads and SetEPACommandPayload slices.
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpUNIT_UNIT_PCB_NUMBER(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.ID;
            }
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.ID)
                {
                    uint newValue = value;
                
                // Inputs above 4294967040 are clamped rather than rejected: 4294967295 is stored
                // as 4294967040, while 100 passes through unchanged.
                if (newValue > 4294967040) 
                {
                     newValue = 4294967040;
                }
                if (newValue < 0) 
                {
                     newValue = 0;
                }
                    // After clamping, IsValidID accepts every value from 0 to 4294967040, so any
                    // ID that differs from the stored one ends up stored.
                    if (this.IsValidID(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.ID = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.RmrLabel;
            }
            // Labels up to 255 characters are accepted, a wider limit than the 32 used for the
            // unit strings; null is ignored and the old label kept.
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.RmrLabel)
                {
                    String newValue = value;
                    if (this.IsValidRmrLabel(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public String RmrType
        {
            get
            {
                return this._TIMP017USB_ExpUNIT.RmrType;
            }
            // RmrType follows the same 255-character, non-null rule as RmrLabel.
            set
            {
                if (value != this._TIMP017USB_ExpUNIT.RmrType)
                {
                    String newValue = value;
                    if (this.IsValidRmrType(newValue)) 
                    {
                        this._TIMP017USB_ExpUNIT.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        //properties (parameternumber,maxparametersize,propertyid)
        //submember TIMP017USB_ExpUNIT_UNIT_MODEL
        public static uint TIMP017USB_ExpUNIT_UNIT_MODEL_ParameterNumber
        {
            // Parameter numbers 1, 2 and 3 follow the same model, serial, PCB order that the
            // payload methods use.
            get { return 1; }
        }
        /// <summary>
        /// This 32 matches the length limit in IsValidTIMP017USB_ExpUNIT_UNIT_MODEL and the pad
        /// width in GetEPACommandPayload. GetEPAPayloadLength sums these sizes, so changing one
        /// without the others makes the reported length disagree with the payload actually built.
        /// </summary>
        public static uint TIMP017USB_ExpUNIT_UNIT_MODEL_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP017USB_ExpUNIT_UNIT_MODEL_PropertyID
        {
            get { return 2517; }
        }
        
        //submember TIMP017USB_ExpUNIT_UNIT_SN
        public static uint TIMP017USB_ExpUNIT_UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017USB_ExpUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP017USB_ExpUNIT_UNIT_SN_PropertyID
        {
            get { return 2518; }
        }
        
        //submember TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER
        public static uint TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 2519; }
        }
        
        //member ID
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType report parameter number 0 and size 0; the zero size is why
            // the ID adds nothing in GetEPAPayloadLength.
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        
        //member RmrLabel
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        
        //member RmrType
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        
    
       
        /// <summary>
        /// Resets all six values through the public setters, so each reset is validated and raises
        /// PropertyChanged while notifications are on. Call SetSendNotification(false) first to
        /// reset without events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017USB_ExpUNIT_UNIT_MODEL = "";

            this.TIMP017USB_ExpUNIT_UNIT_SN = "";

            this.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER = "";

            this.ID = 0;

            this.RmrLabel = "";

            this.RmrType = "";
        }

        // copy all element values into the object
        public void SetValues(CTIMP017USB_ExpUNIT timp017usb_expunit)
        {
            // Each value passes through this object's setter, so it is validated again and
            // produces its own notification. The source's _UnknownNodes and _UnknownAttributes
            // lists are not copied.
            this.TIMP017USB_ExpUNIT_UNIT_MODEL = timp017usb_expunit.TIMP017USB_ExpUNIT_UNIT_MODEL;

            this.TIMP017USB_ExpUNIT_UNIT_SN = timp017usb_expunit.TIMP017USB_ExpUNIT_UNIT_SN;

            this.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER = timp017usb_expunit.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER;

            this.ID = timp017usb_expunit.ID;

            this.RmrLabel = timp017usb_expunit.RmrLabel;

            this.RmrType = timp017usb_expunit.RmrType;

        }
        /// <summary>
        /// Compares all six backing values with ==, which for strings compares contents ordinally.
        /// A null or differently typed argument fails the is test and returns false before any cast
        /// runs; the unknown-node and unknown-attribute lists take no part.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = (other is CTIMP017USB_ExpUNIT) &&
                (this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL)  &&
                (this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN)  &&
                (this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER)  &&
                (this._TIMP017USB_ExpUNIT.ID == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.ID)  &&
                (this._TIMP017USB_ExpUNIT.RmrLabel == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.RmrLabel)  &&
                (this._TIMP017USB_ExpUNIT.RmrType == ((CTIMP017USB_ExpUNIT)other)._TIMP017USB_ExpUNIT.RmrType) ;

            return equal;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool valid = this.IsValidTIMP017USB_ExpUNIT_UNIT_MODEL(this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL) ||
                this.IsValidTIMP017USB_ExpUNIT_UNIT_SN(this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN) ||
                this.IsValidTIMP017USB_ExpUNIT_UNIT_PCB_NUMBER(this._TIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER) ||
                this.IsValidID(this._TIMP017USB_ExpUNIT.ID) ||
                this.IsValidRmrLabel(this._TIMP017USB_ExpUNIT.RmrLabel) ||
                this.IsValidRmrType(this._TIMP017USB_ExpUNIT.RmrType) ;
            return valid;
        }

        //unversioned is the same as simple interface with muu and packet
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Now get configString
            ushort blockID = 0x0003;
            // blockID 0x0003 formats as decimal, so an ID of 7 gives the prefix "3,7," with a
            // trailing comma, which is passed along with configString to the two-argument
            // overload.
            string configBegin = String.Format("{0},{1},", blockID, this.ID);
            GetEPAConfigString(configBegin, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort blockID = 0x0003;
            // Overwrites configString rather than appending; with ID 7 the result is "3,7",
            // without the trailing comma that the prefix above carries.
            configString = String.Format("{0},{1}", blockID, this.ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared on entry, so whatever the caller passed in is discarded for
            // every subBlockNumber and parameterNumber.
            macrostring = string.Empty;

            //No length check, since this will be implemented manually 
            string lineBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (0x0003 == subBlockNumber) //Class specific
            {
                switch (parameterNumber)
                {
                    case 0x00000001:
                        break;
                    case 0x00000002:
                        break;
                    case 0x00000003:
                        break;
                }

            }
            return;
        }

        //Payload length calculation is not fixed in ESP (request respons dynamik payload for struck/class)
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the four maximum sizes, 32 + 32 + 32 + 0 = 96, which is the number of
            // characters GetEPACommandPayload appends and SetEPACommandPayload reads.
            UInt32 lenSum = 0;
            lenSum += CTIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_MODEL_MaxParameterSize;
            lenSum += CTIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_SN_MaxParameterSize;
            lenSum += CTIMP017USB_ExpUNIT.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            lenSum += CTIMP017USB_ExpUNIT.ID_MaxParameterSize;
            // The total comes back as a decimal string, here "96".
            payloadLength = String.Format("{0}", lenSum);
        }

        //General calls for reading and writing payloaded messages
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller passes in. The three strings go in NUL-padded to 32
            // characters each, in model, serial, PCB order.
            payload += this.TIMP017USB_ExpUNIT_UNIT_MODEL.PadRight(32, '\0');
            // PadRight only lengthens, and the setters never store more than 32 characters, so
            // each slot is exactly 32 wide. A 5-character serial becomes those 5 characters
            // followed by 27 NULs.
            payload += this.TIMP017USB_ExpUNIT_UNIT_SN.PadRight(32, '\0');
            payload += this.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
        }

        /// <summary>
        /// Reads the layout GetEPACommandPayload writes: three 32-character slices at offsets 0, 32
        /// and 64. The payload needs at least 96 characters, or Substring throws
        /// ArgumentOutOfRangeException partway through, after the earlier fields may already have
        /// been assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
        // Trim strips NULs from both ends, so "AB" followed by 30 NULs yields "AB". A trimmed
        // 32-character slice always passes the length check, so it is stored and a notification
        // fires.
        this.TIMP017USB_ExpUNIT_UNIT_MODEL = payload.Substring(offset,32).Trim('\0');
            offset +=32;
        this.TIMP017USB_ExpUNIT_UNIT_SN = payload.Substring(offset,32).Trim('\0');
            offset +=32;
        // Characters past offset 96 are ignored.
        this.TIMP017USB_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(offset,32).Trim('\0');
            offset +=32;
        }

        /// <summary>
        /// Affects this object only; with false, both the setters and OnPropertyChanged stay
        /// silent, so a caller can wrap SetValues or SetEPACommandPayload to avoid one event per
        /// field.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of up to 32 characters, including the empty string the
        /// defaults use.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpUNIT_UNIT_MODEL(String timp017usb_expunit_unit_model)
        {
            bool valid = true;
            
            if ((timp017usb_expunit_unit_model == null) || (timp017usb_expunit_unit_model.Length < 0) || (timp017usb_expunit_unit_model.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017USB_ExpUNIT_UNIT_SN(String timp017usb_expunit_unit_sn)
        {
            bool valid = true;
            
            if ((timp017usb_expunit_unit_sn == null) || (timp017usb_expunit_unit_sn.Length < 0) || (timp017usb_expunit_unit_sn.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017USB_ExpUNIT_UNIT_PCB_NUMBER(String timp017usb_expunit_unit_pcb_number)
        {
            bool valid = true;
            
            if ((timp017usb_expunit_unit_pcb_number == null) || (timp017usb_expunit_unit_pcb_number.Length < 0) || (timp017usb_expunit_unit_pcb_number.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Returns true for every uint up to 4294967040 and false above it; since the ID setter
        /// clamps first, its calls always get true.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ((id < 0) || 
                (id > 4294967040)) 
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters; RmrType uses the same limit.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on, passing
        /// this object and the property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}

/////////////////////////////////////////
//// CTIMP017USB_ExpVERSION Class ////
/////////////////////////////////////////
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the MDO, APP and FPGA version strings, each limited to 128 characters, plus an ID and
    /// two 255-character labels. It uses the same setter, payload and config rules as the unit
    /// class, with block number 5 and a 384-character payload.
    /// </summary>
    public class CTIMP017USB_ExpVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields read by the getters and by Equals directly; the setters write them only
        /// after a value passes its check.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017USB_ExpVERSION
        {
            public string TIMP017USB_ExpVERSION_VERSION_MDO;
            public string TIMP017USB_ExpVERSION_VERSION_APP;
            public string TIMP017USB_ExpVERSION_VERSION_FPGA;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Held by value inside the object, so member assignments on this field change this
        /// instance's own copy.
        /// </summary>
        private STIMP017USB_ExpVERSION _TIMP017USB_ExpVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; when false, the setters and OnPropertyChanged both skip raising
        /// PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The three version strings and two labels start as empty strings, so the empty defaults
        /// applied next through the setters match and nothing is stored twice.
        /// </summary>
        public CTIMP017USB_ExpVERSION()
        {
            this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO = string.Empty;
            this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP = string.Empty;
            this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA = string.Empty;

            this._TIMP017USB_ExpVERSION.RmrLabel = string.Empty;
            this._TIMP017USB_ExpVERSION.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first through the chained constructor, then copies the source through
        /// the setters; the source must not be null.
        /// </summary>
        public CTIMP017USB_ExpVERSION(CTIMP017USB_ExpVERSION timp017usb_expversion)
            : this()
        {
            SetValues(timp017usb_expversion);
        }

        ~CTIMP017USB_ExpVERSION()
        {
        }

        //membervariables
        public String TIMP017USB_ExpVERSION_VERSION_MDO
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO;
            }
            // An unchanged value, null, or a string over 128 characters is ignored without error.
            // For example, a 200-character MDO string leaves the previous one in place.
            set
            {
                if (value != this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpVERSION_VERSION_MDO(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO = newValue;
                    }
                }

                // Fires even when nothing was stored, so a listener may see events for rejected or
                // unchanged values.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpVERSION_VERSION_MDO");
                }
            }
        }

        public String TIMP017USB_ExpVERSION_VERSION_APP
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP;
            }
            set
            {
                if (value != this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpVERSION_VERSION_APP(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpVERSION_VERSION_APP");
                }
            }
        }

        public String TIMP017USB_ExpVERSION_VERSION_FPGA
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA;
            }
            set
            {
                // The 128-character FPGA limit keeps the string inside the third payload slot.
                if (value != this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA)
                {
                    String newValue = value;
                    if (this.IsValidTIMP017USB_ExpVERSION_VERSION_FPGA(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017USB_ExpVERSION_VERSION_FPGA");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.ID;
            }
            set
            {
                if (value != this._TIMP017USB_ExpVERSION.ID)
                {
                    uint newValue = value;
                
                // Values over 4294967040 are clamped, so 4294967295 is stored as 4294967040, and
                // IsValidID then accepts the clamped value.
                if (newValue > 4294967040) 
                {
                     newValue = 4294967040;
                }
                if (newValue < 0) 
                {
                     newValue = 0;
                }
                    if (this.IsValidID(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.ID = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.RmrLabel;
            }
            // Up to 255 characters are accepted; null leaves the stored label unchanged.
            set
            {
                if (value != this._TIMP017USB_ExpVERSION.RmrLabel)
                {
                    String newValue = value;
                    if (this.IsValidRmrLabel(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public String RmrType
        {
            get
            {
                return this._TIMP017USB_ExpVERSION.RmrType;
            }
            set
            {
                if (value != this._TIMP017USB_ExpVERSION.RmrType)
                {
                    String newValue = value;
                    if (this.IsValidRmrType(newValue)) 
                    {
                        this._TIMP017USB_ExpVERSION.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        //properties (parameternumber,maxparametersize,propertyid)
        //submember TIMP017USB_ExpVERSION_VERSION_MDO
        public static uint TIMP017USB_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            // Parameter numbers 1 to 3 follow the MDO, APP, FPGA order used in the payload.
            get { return 1; }
        }
        /// <summary>
        /// The 128 here must stay in step with the validators and the pad and slice widths, because
        /// GetEPAPayloadLength reports the sum of these sizes.
        /// </summary>
        public static uint TIMP017USB_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get { return 128; }
        }
        public static uint TIMP017USB_ExpVERSION_VERSION_MDO_PropertyID
        {
            get { return 2523; }
        }
        
        //submember TIMP017USB_ExpVERSION_VERSION_APP
        public static uint TIMP017USB_ExpVERSION_VERSION_APP_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017USB_ExpVERSION_VERSION_APP_MaxParameterSize
        {
            get { return 128; }
        }
        public static uint TIMP017USB_ExpVERSION_VERSION_APP_PropertyID
        {
            get { return 2524; }
        }
        
        //submember TIMP017USB_ExpVERSION_VERSION_FPGA
        public static uint TIMP017USB_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017USB_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get { return 128; }
        }
        public static uint TIMP017USB_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get { return 2525; }
        }
        
        //member ID
        public static uint ID_ParameterNumber
        {
            // The ID and the two labels carry size 0, so they add nothing to the reported payload
            // length.
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        
        //member RmrLabel
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        
        //member RmrType
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        
    
       
        /// <summary>
        /// Resets all six values through the setters; each one raises PropertyChanged unless
        /// notifications were switched off first.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017USB_ExpVERSION_VERSION_MDO = "";

            this.TIMP017USB_ExpVERSION_VERSION_APP = "";

            this.TIMP017USB_ExpVERSION_VERSION_FPGA = "";

            this.ID = 0;

            this.RmrLabel = "";

            this.RmrType = "";
        }

        // copy all element values into the object
        public void SetValues(CTIMP017USB_ExpVERSION timp017usb_expversion)
        {
            // Reapplies the source's values through this object's setters, validating each and
            // notifying per field; the unknown-node lists are left as they are.
            this.TIMP017USB_ExpVERSION_VERSION_MDO = timp017usb_expversion.TIMP017USB_ExpVERSION_VERSION_MDO;

            this.TIMP017USB_ExpVERSION_VERSION_APP = timp017usb_expversion.TIMP017USB_ExpVERSION_VERSION_APP;

            this.TIMP017USB_ExpVERSION_VERSION_FPGA = timp017usb_expversion.TIMP017USB_ExpVERSION_VERSION_FPGA;

            this.ID = timp017usb_expversion.ID;

            this.RmrLabel = timp017usb_expversion.RmrLabel;

            this.RmrType = timp017usb_expversion.RmrType;

        }
        /// <summary>
        /// Compares the six backing values directly; string == compares contents, and a null or
        /// unrelated argument fails the is test, so the result is false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = (other is CTIMP017USB_ExpVERSION) &&
                (this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO)  &&
                (this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP)  &&
                (this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA)  &&
                (this._TIMP017USB_ExpVERSION.ID == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.ID)  &&
                (this._TIMP017USB_ExpVERSION.RmrLabel == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.RmrLabel)  &&
                (this._TIMP017USB_ExpVERSION.RmrType == ((CTIMP017USB_ExpVERSION)other)._TIMP017USB_ExpVERSION.RmrType) ;

            return equal;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool valid = this.IsValidTIMP017USB_ExpVERSION_VERSION_MDO(this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO) ||
                this.IsValidTIMP017USB_ExpVERSION_VERSION_APP(this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP) ||
                this.IsValidTIMP017USB_ExpVERSION_VERSION_FPGA(this._TIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA) ||
                this.IsValidID(this._TIMP017USB_ExpVERSION.ID) ||
                this.IsValidRmrLabel(this._TIMP017USB_ExpVERSION.RmrLabel) ||
                this.IsValidRmrType(this._TIMP017USB_ExpVERSION.RmrType) ;
            return valid;
        }

        //unversioned is the same as simple interface with muu and packet
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Now get configString
            ushort blockID = 0x0005;
            // Block number 5 yields the prefix "5,7," for an ID of 7; that prefix and configString
            // are handed to the two-argument overload.
            string configBegin = String.Format("{0},{1},", blockID, this.ID);
            GetEPAConfigString(configBegin, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort blockID = 0x0005;
            // Replaces configString with "5,<ID>", e.g. "5,7", without a trailing comma.
            configString = String.Format("{0},{1}", blockID, this.ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Any text the caller passed in is discarded, because the output is reset before
            // anything else runs.
            macrostring = string.Empty;

            //No length check, since this will be implemented manually 
            string lineBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (0x0005 == subBlockNumber) //Class specific
            {
                switch (parameterNumber)
                {
                    case 0x00000001:
                        break;
                    case 0x00000002:
                        break;
                    case 0x00000003:
                        break;
                }

            }
            return;
        }

        //Payload length calculation is not fixed in ESP (request respons dynamik payload for struck/class)
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Totals 128 + 128 + 128 + 0 = 384, matching the characters GetEPACommandPayload
            // appends and SetEPACommandPayload consumes.
            UInt32 lenSum = 0;
            lenSum += CTIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_MDO_MaxParameterSize;
            lenSum += CTIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_APP_MaxParameterSize;
            lenSum += CTIMP017USB_ExpVERSION.TIMP017USB_ExpVERSION_VERSION_FPGA_MaxParameterSize;
            lenSum += CTIMP017USB_ExpVERSION.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", lenSum);
        }

        //General calls for reading and writing payloaded messages
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string in MDO, APP, FPGA order, using the stored values
            // NUL-padded to 128 characters each.
            payload += this.TIMP017USB_ExpVERSION_VERSION_MDO.PadRight(128, '\0');
            // The setters cap each version at 128 characters, so PadRight always produces exactly
            // 128; a 10-character APP version gets 118 NULs after it.
            payload += this.TIMP017USB_ExpVERSION_VERSION_APP.PadRight(128, '\0');
            payload += this.TIMP017USB_ExpVERSION_VERSION_FPGA.PadRight(128, '\0');
        }

        /// <summary>
        /// Reads three 128-character slices at offsets 0, 128 and 256; a payload shorter than 384
        /// characters makes Substring throw after the earlier fields may already be set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
        // Trim('\0') removes padding from both ends, and the trimmed slice always passes the
        // 128-character check, so it is stored and notified.
        this.TIMP017USB_ExpVERSION_VERSION_MDO = payload.Substring(offset,128).Trim('\0');
            offset +=128;
        this.TIMP017USB_ExpVERSION_VERSION_APP = payload.Substring(offset,128).Trim('\0');
            offset +=128;
        // Anything after the first 384 characters is not read.
        this.TIMP017USB_ExpVERSION_VERSION_FPGA = payload.Substring(offset,128).Trim('\0');
            offset +=128;
        }

        /// <summary>
        /// Controls events for this instance only, for example to make a bulk SetValues call
        /// silent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of up to 128 characters; the APP and FPGA checks below use
        /// the same rule.
        /// </summary>
        protected bool IsValidTIMP017USB_ExpVERSION_VERSION_MDO(String timp017usb_expversion_version_mdo)
        {
            bool valid = true;
            
            if ((timp017usb_expversion_version_mdo == null) || (timp017usb_expversion_version_mdo.Length < 0) || (timp017usb_expversion_version_mdo.Length > 128))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017USB_ExpVERSION_VERSION_APP(String timp017usb_expversion_version_app)
        {
            bool valid = true;
            
            if ((timp017usb_expversion_version_app == null) || (timp017usb_expversion_version_app.Length < 0) || (timp017usb_expversion_version_app.Length > 128))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017USB_ExpVERSION_VERSION_FPGA(String timp017usb_expversion_version_fpga)
        {
            bool valid = true;
            
            if ((timp017usb_expversion_version_fpga == null) || (timp017usb_expversion_version_fpga.Length < 0) || (timp017usb_expversion_version_fpga.Length > 128))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Every uint from 0 to 4294967040 is valid, and anything higher is not; the ID setter
        /// clamps first, so its values always pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ((id < 0) || 
                (id > 4294967040)) 
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts non-null strings of up to 255 characters, the same limit used for RmrType.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler exists and notifications are enabled, passing this
        /// object and the property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
