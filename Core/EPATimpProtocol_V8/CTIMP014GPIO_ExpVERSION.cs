 /*
  * Holds three version strings for a unit, named MDO, APP and FPGA, plus a numeric ID and two
  * label strings in a private struct; each property setter validates before storing and then
  * raises PropertyChanged. The three version strings move through a fixed-width payload:
  * GetEPACommandPayload appends each as a 128-character NUL-padded slot, and SetEPACommandPayload
  * reads them back at offsets 0, 128 and 256 through the setters. Static properties give parameter
  * numbers, sizes and property IDs under sub-block 5; ID and the labels have size 0 and are not
  * carried in the payload. The constructor seeds the strings, then calls SetDefaultValues, and
  * SetSendNotification gates every event.
  */
 using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
////////////////////////////////////////////////////////////////////////////////
// CLASS: TIMP014GPIO_ExpVERSION
////////////////////////////////////////////////////////////////////////////////
    public class CTIMP014GPIO_ExpVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store read and written by every property, and read directly by Equals; setters
        /// update a member only after its validator accepts the new value.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014GPIO_ExpVERSION
        {
            public string TIMP014GPIO_ExpVERSION_VERSION_MDO;
            public string TIMP014GPIO_ExpVERSION_VERSION_APP;
            public string TIMP014GPIO_ExpVERSION_VERSION_FPGA;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A value-type field, so members change in place here; ID is 0 from the struct default
        /// since only strings are seeded in the constructor.
        /// </summary>
        private STIMP014GPIO_ExpVERSION _TIMP014GPIO_ExpVERSION;

        // Adding to support unknown nodes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates notifications; when false, setters still store values but raise no event, and
        /// OnPropertyChanged checks the flag again.
        /// </summary>
        protected Boolean _SendNotification = true;

    #region Constructors

        /// <summary>
        /// Every string is set to string.Empty first, so no member is ever null and the later ""
        /// defaults are seen as unchanged by the setters.
        /// </summary>
        public CTIMP014GPIO_ExpVERSION()
        {
            _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO = string.Empty;
            _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP = string.Empty;
            _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA = string.Empty;
            _TIMP014GPIO_ExpVERSION.RmrLabel = string.Empty;
            _TIMP014GPIO_ExpVERSION.RmrType = string.Empty;

            // Virtual call from the constructor: a derived override runs before the derived
            // constructor body, and no handler can be subscribed yet, so no events appear.
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first, then SetValues copies the source through the validating
        /// setters; passing null throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP014GPIO_ExpVERSION(CTIMP014GPIO_ExpVERSION timp014gpio_expversion)
            : this()
        {
            this.SetValues(timp014gpio_expversion);
        }

        ~CTIMP014GPIO_ExpVERSION()
        {

        }
    #endregion

    #region Properties

        public string TIMP014GPIO_ExpVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO;
            }
            // Stores only a differing, non-null value of at most 128 characters; anything else
            // leaves the old text silently. The notification is raised even when nothing changed,
            // so handlers should read the property back.
            set
            {
                if (value != _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO)
                {
                    string timp014gpio_expversion_version_mdo = value;

                    if (IsValidTIMP014GPIO_ExpVERSION_VERSION_MDO(timp014gpio_expversion_version_mdo))
                    {
                        _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO = timp014gpio_expversion_version_mdo;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpVERSION_VERSION_MDO");
                }
            }
        }

        public string TIMP014GPIO_ExpVERSION_VERSION_APP
        {
            get
            {
                return _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP;
            }
            // Same rule as MDO: at most 128 characters, null dropped without error, event raised
            // regardless.
            set
            {
                if (value != _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP)
                {
                    string timp014gpio_expversion_version_app = value;

                    if (IsValidTIMP014GPIO_ExpVERSION_VERSION_APP(timp014gpio_expversion_version_app))
                    {
                        _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP = timp014gpio_expversion_version_app;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpVERSION_VERSION_APP");
                }
            }
        }

        public string TIMP014GPIO_ExpVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA;
            }
            // Same 128-character store-if-valid rule, which keeps the value inside its
            // 128-character payload slot.
            set
            {
                if (value != _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA)
                {
                    string timp014gpio_expversion_version_fpga = value;

                    if (IsValidTIMP014GPIO_ExpVERSION_VERSION_FPGA(timp014gpio_expversion_version_fpga))
                    {
                        _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA = timp014gpio_expversion_version_fpga;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014GPIO_ExpVERSION_VERSION_FPGA");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014GPIO_ExpVERSION.ID;
            }
            set
            {
                // Values above 4294967040 are clamped down rather than rejected; IsValidID then
                // accepts what remains, so any differing assignment is stored.
                if (value != _TIMP014GPIO_ExpVERSION.ID)
                {
                    UInt32 id = value;
                    
                    // Example: 4294967295 is stored as 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;   
                    }
                    if (id < 0)
                    {
                        id = 0;   
                    }

                    
                    if (IsValidID(id))
                    {
                        _TIMP014GPIO_ExpVERSION.ID = id;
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
                return _TIMP014GPIO_ExpVERSION.RmrLabel;
            }
            // Up to 255 characters allowed; the label is not packed into the payload, so the
            // 128-character slot width does not apply.
            set
            {
                if (value != _TIMP014GPIO_ExpVERSION.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014GPIO_ExpVERSION.RmrLabel = rmrlabel;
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
                return _TIMP014GPIO_ExpVERSION.RmrType;
            }
            // Same 255-character limit as RmrLabel and likewise outside the payload.
            set
            {
                if (value != _TIMP014GPIO_ExpVERSION.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014GPIO_ExpVERSION.RmrType = rmrtype;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 give the payload slot order of MDO, APP and FPGA; the others
        /// report 0.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            get
            {
                return 1;  /* SubBlock Number: 5, Property Number: 2583 */
            }
        }
        /// <summary>
        /// 128 must agree with the setter limit and with the PadRight width in
        /// GetEPACommandPayload, otherwise the fixed offsets SetEPACommandPayload uses no longer
        /// line up.
        /// </summary>
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get
            {
                return 128;  /* SubBlock Number: 5, Property Number: 2583 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_MDO_PropertyID
        {
            get
            {
                // 0xA17 is 2583, the property number in the neighbouring comments; APP and FPGA
                // follow as 0xA18 and 0xA19.
                return 0xA17;
            }
        }

        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_APP_ParameterNumber
        {
            get
            {
                return 2;  /* SubBlock Number: 5, Property Number: 2584 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_APP_MaxParameterSize
        {
            get
            {
                return 128;  /* SubBlock Number: 5, Property Number: 2584 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_APP_PropertyID
        {
            get
            {
                return 0xA18;
            }
        }

        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get
            {
                return 3;  /* SubBlock Number: 5, Property Number: 2585 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get
            {
                return 128;  /* SubBlock Number: 5, Property Number: 2585 */
            }
        }
        public static UInt32 TIMP014GPIO_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get
            {
                return 0xA19;
            }
        }

        /// <summary>
        /// ID shares property ID 0x1568 with the unit class but sits under sub-block 5 here; its
        /// size of 0 keeps it out of the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;  /* SubBlock Number: 5, Property Number: 5480 */
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 5, Property Number: 5480 */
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
        /// RmrLabel and RmrType report size 0 and are left out of GetEPAPayloadLength's sum.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;  /* SubBlock Number: 5, Property Number: 65538 */
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 5, Property Number: 65538 */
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
                return 0;  /* SubBlock Number: 5, Property Number: 65539 */
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;  /* SubBlock Number: 5, Property Number: 65539 */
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
        /// Each default goes through its setter, so validation and notifications apply; on a live
        /// instance with handlers attached this raises six events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014GPIO_ExpVERSION_VERSION_MDO = "";
            this.TIMP014GPIO_ExpVERSION_VERSION_APP = "";
            this.TIMP014GPIO_ExpVERSION_VERSION_FPGA = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies in the same order as SetDefaultValues; a value this instance rejects leaves its
        /// current value, and a null source throws on the first line.
        /// </summary>
        public void SetValues(CTIMP014GPIO_ExpVERSION timp014gpio_expversion)
        {
            this.TIMP014GPIO_ExpVERSION_VERSION_MDO = timp014gpio_expversion.TIMP014GPIO_ExpVERSION_VERSION_MDO;
            this.TIMP014GPIO_ExpVERSION_VERSION_APP = timp014gpio_expversion.TIMP014GPIO_ExpVERSION_VERSION_APP;
            this.TIMP014GPIO_ExpVERSION_VERSION_FPGA = timp014gpio_expversion.TIMP014GPIO_ExpVERSION_VERSION_FPGA;
            this.ID = timp014gpio_expversion.ID;
            this.RmrLabel = timp014gpio_expversion.RmrLabel;
            this.RmrType = timp014gpio_expversion.RmrType;

        }

        /// <summary>
        /// Compares all six stored members with ordinal string ==; null or another type returns
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014GPIO_ExpVERSION))
                return false;

            return (_TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO
                && _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP
                && _TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA
                && _TIMP014GPIO_ExpVERSION.ID == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.ID
                && _TIMP014GPIO_ExpVERSION.RmrLabel == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.RmrLabel
                && _TIMP014GPIO_ExpVERSION.RmrType == ((CTIMP014GPIO_ExpVERSION)other)._TIMP014GPIO_ExpVERSION.RmrType
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the stored values with the same validators the setters call.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidTIMP014GPIO_ExpVERSION_VERSION_MDO(_TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_MDO)
                || IsValidTIMP014GPIO_ExpVERSION_VERSION_APP(_TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_APP)
                || IsValidTIMP014GPIO_ExpVERSION_VERSION_FPGA(_TIMP014GPIO_ExpVERSION.TIMP014GPIO_ExpVERSION_VERSION_FPGA)
                || IsValidID(_TIMP014GPIO_ExpVERSION.ID)
                || IsValidRmrLabel(_TIMP014GPIO_ExpVERSION.RmrLabel)
                || IsValidRmrType(_TIMP014GPIO_ExpVERSION.RmrType)
                );
        }

        /// <summary>
        /// Builds "5,&lt;ID&gt;," and passes it with configString to the virtual overload; ID 12
        /// gives "5,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", (ushort)5, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "5,&lt;ID&gt;", no trailing comma; ID 12 gives "5,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (ushort)5, ID);
        }

        /// <summary>
        /// macrostring is cleared to an empty string before anything else.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 5)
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
        /// 128 + 128 + 128 + 0 gives "384", matching the characters GetEPACommandPayload appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 tempPayloadLength = TIMP014GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize + TIMP014GPIO_ExpVERSION_VERSION_APP_MaxParameterSize + TIMP014GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", tempPayloadLength);
        }

        /// <summary>
        /// Appends MDO, APP, FPGA to the existing payload, each NUL-padded to its 128-character
        /// slot, so the length added is 384.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The 128-character setter cap means PadRight always produces exactly one slot width,
            // so the following field starts at the expected offset.
            payload += TIMP014GPIO_ExpVERSION_VERSION_MDO.PadRight(128, '\0');
            payload += TIMP014GPIO_ExpVERSION_VERSION_APP.PadRight(128, '\0');
            payload += TIMP014GPIO_ExpVERSION_VERSION_FPGA.PadRight(128, '\0');
        }

        /// <summary>
        /// Reads slots at offsets 0, 128 and 256, mirroring GetEPACommandPayload; a payload shorter
        /// than 384 characters makes Substring throw ArgumentOutOfRangeException, possibly after
        /// MDO or APP was already assigned. Values pass through the setters, so events fire.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // Trim strips NULs from both ends: "1.2" followed by 125 NULs becomes "1.2", and an
            // all-NUL slot becomes "".
            TIMP014GPIO_ExpVERSION_VERSION_MDO = (payload.Substring(index, 128)).Trim('\0');
            index += 128;
            TIMP014GPIO_ExpVERSION_VERSION_APP = (payload.Substring(index, 128)).Trim('\0');
            index += 128;
            TIMP014GPIO_ExpVERSION_VERSION_FPGA = (payload.Substring(index, 128)).Trim('\0');
            index += 128;
        }

        /// <summary>
        /// With no argument this re-enables notifications; nothing missed while disabled is raised
        /// afterwards.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Null and strings longer than 128 characters fail; the empty default passes.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpVERSION_VERSION_MDO(string timp014gpio_expversion_version_mdo)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expversion_version_mdo == null || timp014gpio_expversion_version_mdo.Length < 0 || timp014gpio_expversion_version_mdo.Length > 128)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Same null and 128-character rule, used by the APP setter and IsValid.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpVERSION_VERSION_APP(string timp014gpio_expversion_version_app)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expversion_version_app == null || timp014gpio_expversion_version_app.Length < 0 || timp014gpio_expversion_version_app.Length > 128)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Same null and 128-character rule for FPGA.
        /// </summary>
        protected Boolean IsValidTIMP014GPIO_ExpVERSION_VERSION_FPGA(string timp014gpio_expversion_version_fpga)
        {
            Boolean parameterValid = true;
            if (timp014gpio_expversion_version_fpga == null || timp014gpio_expversion_version_fpga.Length < 0 || timp014gpio_expversion_version_fpga.Length > 128)
            {
                // Max string
                parameterValid = false;
            }
            
            return parameterValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the ceiling the ID setter clamps to.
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
        /// Null fails, as does anything past 255 characters; empty passes.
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
        /// Same 255-character rule as the label check.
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
        /// Setters pass their own property name as the event argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check prevents a throw when no handler is attached, including throughout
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
