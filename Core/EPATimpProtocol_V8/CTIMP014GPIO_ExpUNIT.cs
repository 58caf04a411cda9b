 /*
  * Holds one unit's model, serial and PCB-number text plus a numeric ID and two label strings in a
  * private struct, exposing each through a property whose setter validates before storing and then
  * raises PropertyChanged. The three text fields move through a fixed-width command payload:
  * GetEPACommandPayload appends each as a 32-character NUL-padded slot, and SetEPACommandPayload
  * reads the same slots back at offsets 0, 32 and 64 through the setters. Static properties give
  * each field's parameter number, maximum size and property ID; ID and the two labels report size
  * 0 and stay out of the payload. The constructor seeds every string before calling
  * SetDefaultValues, and SetSendNotification switches events on or off for all setters.
  */
 using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
////////////////////////////////////////////////////////////////////////////////
// CLASS: TIMP014GPIO_ExpUNIT
////////////////////////////////////////////////////////////////////////////////
    public class CTIMP014GPIO_ExpUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six public properties; setters write here only after validation,
        /// while Equals and GetHashCode read these members directly rather than through the
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014GPIO_ExpUNIT
        {
            public string TIMP014GPIO_ExpUNIT_UNIT_MODEL;
            public string TIMP014GPIO_ExpUNIT_UNIT_SN;
            public string TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A value-type field, so its members are updated in place through this field; ID starts at
        /// 0 from the struct default because the constructor seeds only the strings.
        /// </summary>
        private STIMP014GPIO_ExpUNIT _TIMP014GPIO_ExpUNIT;

        // Adding to support unknown nodes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters still store accepted values but raise nothing; OnPropertyChanged
        /// checks the flag a second time, so either check alone would suppress the event.
        /// </summary>
        protected Boolean _SendNotification = true;

    #region Constructors

        /// <summary>
        /// Seeding each string with string.Empty means the struct never holds a null string;
        /// GetHashCode calls GetHashCode on every string member and would throw on a null one.
        /// </summary>
        public CTIMP014GPIO_ExpUNIT()
        {
            _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL = string.Empty;
            _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN = string.Empty;
            _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP014GPIO_ExpUNIT.RmrLabel = string.Empty;
            _TIMP014GPIO_ExpUNIT.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. Its "" assignments match the seeded string.Empty and
            // are skipped by each setter's change check, and no handler can be attached yet, so no
            // event is raised.
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() first puts every field at its default, then SetValues copies the source through
        /// the public setters, so each copied value is validated again; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014GPIO_ExpUNIT(CTIMP014GPIO_ExpUNIT timp014gpio_expunit)
            : this()
        {
            this.SetValues(timp014gpio_expunit);
        }

        ~CTIMP014GPIO_ExpUNIT()
        {

        }
    #endregion

    #region Properties

        public string TIMP014GPIO_ExpUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL;
            }
            // Stores the value only if it differs from the current one and passes the 32-character
            // check; null or a 33-character string leaves the old value in place without error.
            // PropertyChanged is raised whenever notifications are on, even for an equal or
            // rejected value, so a handler should re-read the property rather than assume the
            // assignment took.
            set
            {
                if (value != _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL)
                {
                    string timp014gpio_expunit_unit_model = value;

                    if (IsValidTIMP014GPIO_ExpUNIT_UNIT_MODEL(timp014gpio_expunit_unit_model))
                    {
                        _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL = timp014gpio_expunit_unit_model;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpUNIT_UNIT_MODEL");
                }
            }
        }

        public string TIMP014GPIO_ExpUNIT_UNIT_SN
        {
            get
            {
                return _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN;
            }
            // Same rule as the model setter: a differing, non-null value of at most 32 characters
            // is stored, anything else is silently dropped, and the notification fires either way.
            set
            {
                if (value != _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN)
                {
                    string timp014gpio_expunit_unit_sn = value;

                    if (IsValidTIMP014GPIO_ExpUNIT_UNIT_SN(timp014gpio_expunit_unit_sn))
                    {
                        _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN = timp014gpio_expunit_unit_sn;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpUNIT_UNIT_SN");
                }
            }
        }

        public string TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER;
            }
            // Same store-if-valid rule with the 32-character limit, which keeps this field inside
            // its payload slot.
            set
            {
                if (value != _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    string timp014gpio_expunit_unit_pcb_number = value;

                    if (IsValidTIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER(timp014gpio_expunit_unit_pcb_number))
                    {
                        _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER = timp014gpio_expunit_unit_pcb_number;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014GPIO_ExpUNIT.ID;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected, so the stored ID never
                // exceeds 4294967040.
                if (value != _TIMP014GPIO_ExpUNIT.ID)
                {
                    UInt32 id = value;
                    
                    // Example: assigning 4294967295 stores 4294967040, and the notification
                    // reports ID as changed.
                    if (id > 4294967040)
                    {
                        id = 4294967040;   
                    }
                    if (id < 0)
                    {
                        id = 0;   
                    }

                    
                    // After the clamp above, IsValidID accepts the value, so every differing
                    // assignment is stored.
                    if (IsValidID(id))
                    {
                        _TIMP014GPIO_ExpUNIT.ID = id;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP014GPIO_ExpUNIT.RmrLabel;
            }
            // Allows up to 255 characters; this value is not written into the command payload, so
            // the 32-character slot limit does not bind it.
            set
            {
                if (value != _TIMP014GPIO_ExpUNIT.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014GPIO_ExpUNIT.RmrLabel = rmrlabel;
                    }
                }
                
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
                return _TIMP014GPIO_ExpUNIT.RmrType;
            }
            // Same 255-character limit and silent rejection of null as RmrLabel; also excluded
            // from the payload.
            set
            {
                if (value != _TIMP014GPIO_ExpUNIT.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014GPIO_ExpUNIT.RmrType = rmrtype;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 give the three text fields' slot order in the payload; ID,
        /// RmrLabel and RmrType report 0 and are not part of it.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_MODEL_ParameterNumber
        {
            get
            {
                return 1;  /* SubBlock Number: 3, Property Number: 2577 */
            }
        }
        /// <summary>
        /// 32 matches both the setter's length limit and the padding width in GetEPACommandPayload;
        /// changing one without the others would shift the fixed offsets SetEPACommandPayload
        /// reads.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize
        {
            get
            {
                return 32;  /* SubBlock Number: 3, Property Number: 2577 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_MODEL_PropertyID
        {
            get
            {
                // 0xA11 is 2577, the property number in the comments beside this field's parameter
                // number and size; the serial and PCB fields follow as 0xA12 and 0xA13.
                return 0xA11;
            }
        }

        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_SN_ParameterNumber
        {
            get
            {
                return 2;  /* SubBlock Number: 3, Property Number: 2578 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_SN_MaxParameterSize
        {
            get
            {
                return 32;  /* SubBlock Number: 3, Property Number: 2578 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_SN_PropertyID
        {
            get
            {
                return 0xA12;
            }
        }

        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 3;  /* SubBlock Number: 3, Property Number: 2579 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 32;  /* SubBlock Number: 3, Property Number: 2579 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get
            {
                return 0xA13;
            }
        }

        /// <summary>
        /// ID's size of 0 adds nothing to GetEPAPayloadLength's sum, matching a payload that
        /// carries no ID characters.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 5480 */
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 5480 */
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }

        /// <summary>
        /// RmrLabel and RmrType both report 0 here and are left out of GetEPAPayloadLength's sum
        /// entirely.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 65538 */
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 65538 */
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 65539 */
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 3, Property Number: 65539 */
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }
    #endregion

        /// <summary>
        /// Routes each default through its setter so the same validation and notification path
        /// applies; calling it on a live instance with notifications on raises six PropertyChanged
        /// events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014GPIO_ExpUNIT_UNIT_MODEL = "";
            this.TIMP014GPIO_ExpUNIT_UNIT_SN = "";
            this.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in the same order as SetDefaultValues; a value
        /// this instance's validators reject keeps the current value. A null argument throws on the
        /// first line.
        /// </summary>
        public void SetValues(CTIMP014GPIO_ExpUNIT timp014gpio_expunit)
        {
            this.TIMP014GPIO_ExpUNIT_UNIT_MODEL = timp014gpio_expunit.TIMP014GPIO_ExpUNIT_UNIT_MODEL;
            this.TIMP014GPIO_ExpUNIT_UNIT_SN = timp014gpio_expunit.TIMP014GPIO_ExpUNIT_UNIT_SN;
            this.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER = timp014gpio_expunit.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER;
            this.ID = timp014gpio_expunit.ID;
            this.RmrLabel = timp014gpio_expunit.RmrLabel;
            this.RmrType = timp014gpio_expunit.RmrType;

        }

        /// <summary>
        /// Value equality over all six stored members using ordinal string ==; null or an object of
        /// another type gives false, and a derived-type instance is compared on these six members
        /// only.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014GPIO_ExpUNIT))
                return false;

            return (_TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL
                && _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN
                && _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER
                && _TIMP014GPIO_ExpUNIT.ID == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.ID
                && _TIMP014GPIO_ExpUNIT.RmrLabel == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.RmrLabel
                && _TIMP014GPIO_ExpUNIT.RmrType == ((CTIMP014GPIO_ExpUNIT)other)._TIMP014GPIO_ExpUNIT.RmrType
                );
        }

        /// <summary>
        /// Combines exactly the members Equals compares, so equal instances hash alike. Starting at
        /// 17 and multiplying by 31 before each add spreads differences across fields; unchecked
        /// lets the product wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL.GetHashCode();
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN.GetHashCode();
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.ID.GetHashCode();
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014GPIO_ExpUNIT.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Runs the stored values through the same per-field validators the setters use.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidTIMP014GPIO_ExpUNIT_UNIT_MODEL(_TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_MODEL)
                || IsValidTIMP014GPIO_ExpUNIT_UNIT_SN(_TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_SN)
                || IsValidTIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER(_TIMP014GPIO_ExpUNIT.TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER)
                || IsValidID(_TIMP014GPIO_ExpUNIT.ID)
                || IsValidRmrLabel(_TIMP014GPIO_ExpUNIT.RmrLabel)
                || IsValidRmrType(_TIMP014GPIO_ExpUNIT.RmrType)
                );
        }

        /// <summary>
        /// Builds the leading text "3,&lt;ID&gt;," and hands it to the virtual overload along with
        /// configString; with ID 7 the prefix is "3,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", (ushort)3, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "3,&lt;ID&gt;" and no trailing comma, so ID 7 yields "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// macrostring is set to an empty string before anything else.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// 32 + 32 + 32 + 0 gives "96", the exact number of characters GetEPACommandPayload
        /// appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 tempPayloadLength = TIMP014GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize + TIMP014GPIO_ExpUNIT_UNIT_SN_MaxParameterSize + TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tempPayloadLength);
        }

        /// <summary>
        /// The fields are appended to whatever payload already holds, in parameter order. Each
        /// field is padded with NUL characters to 32, so 96 characters are added.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Since the setters cap this field at 32 characters, PadRight always yields exactly
            // 32, never an overlong value that would push the next slot off its offset.
            payload += TIMP014GPIO_ExpUNIT_UNIT_MODEL.PadRight(32, '\0');
            payload += TIMP014GPIO_ExpUNIT_UNIT_SN.PadRight(32, '\0');
            payload += TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
        }

        /// <summary>
        /// Reads three 32-character slots at offsets 0, 32 and 64, the layout GetEPACommandPayload
        /// writes. A payload shorter than 96 characters makes Substring throw
        /// ArgumentOutOfRangeException, possibly after earlier fields were already assigned. Each
        /// value goes through its setter, so notifications fire.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // Trim removes NULs from both ends: a slot of "AB" followed by 30 NULs becomes "AB",
            // an all-NUL slot becomes "", and a value that began with NUL does not round-trip.
            TIMP014GPIO_ExpUNIT_UNIT_MODEL = (payload.Substring(index, 32)).Trim('\0');
            index += 32;
            TIMP014GPIO_ExpUNIT_UNIT_SN = (payload.Substring(index, 32)).Trim('\0');
            index += 32;
            TIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER = (payload.Substring(index, 32)).Trim('\0');
            index += 32;
        }

        /// <summary>
        /// Calling with no argument turns notifications back on; events skipped while they were off
        /// are not replayed.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Rejects null and anything over 32 characters; the empty string passes, which is what
        /// SetDefaultValues assigns.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpUNIT_UNIT_MODEL(string timp014gpio_expunit_unit_model)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expunit_unit_model == null || timp014gpio_expunit_unit_model.Length < 0 || timp014gpio_expunit_unit_model.Length > 32)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Same null and 32-character rule as the model check, used by the serial setter and
        /// IsValid.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpUNIT_UNIT_SN(string timp014gpio_expunit_unit_sn)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expunit_unit_sn == null || timp014gpio_expunit_unit_sn.Length < 0 || timp014gpio_expunit_unit_sn.Length > 32)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Same null and 32-character rule, applied to the PCB-number field.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpUNIT_UNIT_PCB_NUMBER(string timp014gpio_expunit_unit_pcb_number)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expunit_unit_pcb_number == null || timp014gpio_expunit_unit_pcb_number.Length < 0 || timp014gpio_expunit_unit_pcb_number.Length > 32)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean parameterValid = true;
            if (id < 0 || id > 4294967040)
            {
                parameterValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)  // For everything but UNLIMITED or AUTO
            {
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Rejects null and anything past 255 characters; an empty label is valid.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean parameterValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Same 255-character rule as IsValidRmrLabel.
        /// </summary>
        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean parameterValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }
        

        /// <summary>
        /// Each setter passes its property's own name as the event argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check keeps the call from throwing when no handler is attached, as during
        /// construction.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
