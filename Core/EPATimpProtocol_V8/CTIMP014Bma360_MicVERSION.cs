/*
 * Holds one record of three version strings (MDO, APP, FPGA) together with an ID, a label and a
 * type, and turns it into comma-separated config text and a fixed-width command payload. Every
 * property setter checks the incoming value; a value that fails is dropped and the old one is
 * kept, and PropertyChanged is raised afterwards unless SetSendNotification has turned
 * notifications off. Static per-field metadata (parameter number, maximum size, property ID) sets
 * the payload layout. GetEPACommandPayload writes the three version strings as NUL-padded
 * 128-character slots, SetEPACommandPayload reads them back at the same offsets, and
 * GetEPAPayloadLength adds up the same sizes. Both config strings start with sub-block number 19
 * followed by the ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_MicVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all six properties; the getters read it directly, the setters write
        /// to it only after validation, and Equals compares it field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bma360_MicVERSION
        {
            public string TIMP014Bma360_MicVERSION_VERSION_MDO;
            public string TIMP014Bma360_MicVERSION_VERSION_APP;
            public string TIMP014Bma360_MicVERSION_VERSION_FPGA;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A value-type field, so its strings start out null and ID starts at 0 until the
        /// constructor assigns them.
        /// </summary>
        private STIMP014Bma360_MicVERSION _TIMP014Bma360_MicVERSION;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared by every setter and by OnPropertyChanged; when false, no PropertyChanged event is
        /// raised at all.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to Empty before SetDefaultValues runs, so the getters never return
        /// null even if an override of that virtual method leaves a field out. No events reach
        /// anyone here, because no handler can be attached yet.
        /// </summary>
        public CTIMP014Bma360_MicVERSION()
        {
            _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO = String.Empty;
            _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP = String.Empty;
            _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA = String.Empty;
            _TIMP014Bma360_MicVERSION.RmrLabel = String.Empty;
            _TIMP014Bma360_MicVERSION.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so each copied
        /// value is validated again; a null argument throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP014Bma360_MicVERSION(CTIMP014Bma360_MicVERSION timp014bma360_micversion)
            : this()
        {
            SetValues(timp014bma360_micversion);
        }

        ~CTIMP014Bma360_MicVERSION()
        {
        }

        public string TIMP014Bma360_MicVERSION_VERSION_MDO
        {
            get { return _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO; }
            // A value equal to the current one is skipped. A differing value is stored only if it
            // passes the validator: null or anything longer than 128 characters is dropped without
            // any error, and the empty string is accepted.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO)
                {
                    string timp014bma360_micversion_version_mdo = value;
                    if (IsValidTIMP014Bma360_MicVERSION_VERSION_MDO(timp014bma360_micversion_version_mdo))
                    {
                        _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO = timp014bma360_micversion_version_mdo;
                    }
                }

                // This is outside the change check, so the event also fires when the value was
                // equal or was rejected; listeners can receive a notification with nothing
                // changed.
                if (_SendNotification == true)
                OnPropertyChanged("TIMP014Bma360_MicVERSION_VERSION_MDO");
            }
        }

        public string TIMP014Bma360_MicVERSION_VERSION_APP
        {
            get { return _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP; }
            // Same rule as the MDO setter: null or more than 128 characters leaves the stored
            // value as it was.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP)
                {
                    string timp014bma360_micversion_version_app = value;
                    if (IsValidTIMP014Bma360_MicVERSION_VERSION_APP(timp014bma360_micversion_version_app))
                    {
                        _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP = timp014bma360_micversion_version_app;
                    }
                }

                if (_SendNotification == true)
                OnPropertyChanged("TIMP014Bma360_MicVERSION_VERSION_APP");
            }
        }

        public string TIMP014Bma360_MicVERSION_VERSION_FPGA
        {
            get { return _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA; }
            // Same rule as the MDO setter, with the same 128-character limit.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA)
                {
                    string timp014bma360_micversion_version_fpga = value;
                    if (IsValidTIMP014Bma360_MicVERSION_VERSION_FPGA(timp014bma360_micversion_version_fpga))
                    {
                        _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA = timp014bma360_micversion_version_fpga;
                    }
                }

                if (_SendNotification == true)
                OnPropertyChanged("TIMP014Bma360_MicVERSION_VERSION_FPGA");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014Bma360_MicVERSION.ID; }
            // Values above 0xFFFFFF00 are clamped rather than rejected; for example 0xFFFFFFFF is
            // stored as 0xFFFFFF00, while 1000 is stored unchanged.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.ID)
                {
                    UInt32 id = value;
                    if (id > 0xFFFFFF00)
                        id = 0xFFFFFF00;
                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                    {
                        _TIMP014Bma360_MicVERSION.ID = id;
                    }
                }

                if (_SendNotification == true)
                OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Bma360_MicVERSION.RmrLabel; }
            // Accepts up to 255 characters, a wider limit than the version strings; null is
            // dropped and the old label is kept.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014Bma360_MicVERSION.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification == true)
                OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Bma360_MicVERSION.RmrType; }
            // Same 255-character rule as RmrLabel.
            set
            {
                if (value != _TIMP014Bma360_MicVERSION.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014Bma360_MicVERSION.RmrType = rmrtype;
                    }
                }

                if (_SendNotification == true)
                OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The three version strings are parameters 1 to 3, each with a 128-character limit; that
        /// limit matches their validators and gives each one its slot width in the command payload.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_MDO_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_MDO_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_MDO_PropertyID { get { return 3762; } }

        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_APP_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_APP_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_APP_PropertyID { get { return 3763; } }

        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_FPGA_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP014Bma360_MicVERSION_VERSION_FPGA_PropertyID { get { return 3764; } }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they take no room in
        /// the payload and are left out of the payload methods.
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


        /// <summary>
        /// Resets through the public setters, so validation and notifications both apply; since it
        /// is virtual, the constructor calls any override before a derived constructor body has
        /// run.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014Bma360_MicVERSION_VERSION_MDO = "";
            this.TIMP014Bma360_MicVERSION_VERSION_APP = "";
            this.TIMP014Bma360_MicVERSION_VERSION_FPGA = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order; each setter may raise
        /// its own PropertyChanged, so listeners can see a partly copied state between events.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicVERSION timp014bma360_micversion)
        {
            this.TIMP014Bma360_MicVERSION_VERSION_MDO = timp014bma360_micversion.TIMP014Bma360_MicVERSION_VERSION_MDO;
            this.TIMP014Bma360_MicVERSION_VERSION_APP = timp014bma360_micversion.TIMP014Bma360_MicVERSION_VERSION_APP;
            this.TIMP014Bma360_MicVERSION_VERSION_FPGA = timp014bma360_micversion.TIMP014Bma360_MicVERSION_VERSION_FPGA;
            this.ID = timp014bma360_micversion.ID;
            this.RmrLabel = timp014bma360_micversion.RmrLabel;
            this.RmrType = timp014bma360_micversion.RmrType;
        }

        /// <summary>
        /// Every one of the six fields must match, including ID, RmrLabel and RmrType, which are
        /// not in the payload; string comparison is ordinal value equality, and a non-matching type
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP014Bma360_MicVERSION) &&
                (_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO) &&
                (_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP) &&
                (_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA) &&
                (_TIMP014Bma360_MicVERSION.ID == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.ID) &&
                (_TIMP014Bma360_MicVERSION.RmrLabel == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.RmrLabel) &&
                (_TIMP014Bma360_MicVERSION.RmrType == ((CTIMP014Bma360_MicVERSION)other)._TIMP014Bma360_MicVERSION.RmrType) );
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014Bma360_MicVERSION_VERSION_MDO(_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO) ||
                IsValidTIMP014Bma360_MicVERSION_VERSION_APP(_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP) ||
                IsValidTIMP014Bma360_MicVERSION_VERSION_FPGA(_TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA) ||
                IsValidID(_TIMP014Bma360_MicVERSION.ID) ||
                IsValidRmrLabel(_TIMP014Bma360_MicVERSION.RmrLabel) ||
                IsValidRmrType(_TIMP014Bma360_MicVERSION.RmrType);
        }

        /// <summary>
        /// Builds the prefix from sub-block 19 and the ID, for example ID 7 gives "19,7,", and
        /// hands it to the two-argument overload, which does the actual writing into configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)19, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString rather than appending, and has no trailing comma: ID 7 gives
        /// "19,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)19, ID);
        }

        /// <summary>
        /// The output is cleared first, so a caller always gets a defined value back; only
        /// sub-block 19 goes on to the per-parameter switch.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            String param = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 19)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP014Bma360_MicVERSION_VERSION_MDO
                        break;
                    case 2: // TIMP014Bma360_MicVERSION_VERSION_APP
                        break;
                    case 3: // TIMP014Bma360_MicVERSION_VERSION_FPGA
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Adds up the size constants: 128 + 128 + 128 + 0 = 384, written as decimal text. It must
        /// stay in step with the slot widths used by the two payload methods.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO_MaxParameterSize +
                CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP_MaxParameterSize +
                CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize +
                CTIMP014Bma360_MicVERSION.ID_MaxParameterSize ;			
			
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller already passed in, in the same MDO, APP, FPGA order
            // that SetEPACommandPayload reads. Each field is padded with NUL characters to its
            // fixed width, so the result matches the 384 reported by GetEPAPayloadLength.
            payload += _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO.PadRight((int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO_MaxParameterSize, '\0');
            payload += _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP.PadRight((int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP_MaxParameterSize, '\0');
            payload += _TIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA.PadRight((int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize, '\0');		
        }

        /// <summary>
        /// Expects the exact layout that GetEPACommandPayload produces. A null payload throws
        /// NullReferenceException, and one shorter than 384 characters throws
        /// ArgumentOutOfRangeException from Substring, possibly after MDO or APP have already been
        /// set.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // Trim('\0') removes the padding from both ends, so a slot of only NULs becomes an
            // empty string. A slice can never exceed 128 characters, so it always passes the
            // setter's validation.
            this.TIMP014Bma360_MicVERSION_VERSION_MDO = payload.Substring(offset, (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
         offset += (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_MDO_MaxParameterSize;
            this.TIMP014Bma360_MicVERSION_VERSION_APP = payload.Substring(offset, (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
         offset += (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_APP_MaxParameterSize;
            this.TIMP014Bma360_MicVERSION_VERSION_FPGA = payload.Substring(offset, (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
         // The final advance leaves offset at 384, the end of the block this class reads.
         offset += (int)CTIMP014Bma360_MicVERSION.TIMP014Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize;
        }
        /// <summary>
        /// The parameter defaults to true, so calling it with no argument turns notifications back
        /// on; setters called while it is off raise nothing afterwards to make up for it.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Accepts any non-null string of 0 to 128 characters, the same width as the MDO payload
        /// slot, so an accepted value always fits without truncation.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicVERSION_VERSION_MDO(string timp014bma360_micversion_version_mdo)
        {
            bool ret = true;
            if (timp014bma360_micversion_version_mdo == null || timp014bma360_micversion_version_mdo.Length < 0 || timp014bma360_micversion_version_mdo.Length > 128)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidTIMP014Bma360_MicVERSION_VERSION_APP(string timp014bma360_micversion_version_app)
        {
            bool ret = true;
            if (timp014bma360_micversion_version_app == null || timp014bma360_micversion_version_app.Length < 0 || timp014bma360_micversion_version_app.Length > 128)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidTIMP014Bma360_MicVERSION_VERSION_FPGA(string timp014bma360_micversion_version_fpga)
        {
            bool ret = true;
            if (timp014bma360_micversion_version_fpga == null || timp014bma360_micversion_version_fpga.Length < 0 || timp014bma360_micversion_version_fpga.Length > 128)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts every value from 0 through 0xFFFFFF00; the ID setter clamps before calling this,
        /// so values from that setter always pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                ret = false;
            }
            else
            {
                if (id % 1 != 0 && id != 0xFFFFFF00)
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Allows up to 255 characters; the label has no payload slot, so this limit is independent
        /// of the 128-character version fields.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Checks for a null handler and for the notification flag before raising; a subscriber
        /// added later receives only events raised after it subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
