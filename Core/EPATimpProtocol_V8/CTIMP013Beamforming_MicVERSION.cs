/*
 * Holds the microphone firmware version strings, MDO, APP and FPGA, each limited to 128
 * characters, together with an ID and two label and type strings, all kept in one private struct
 * behind validating properties. A setter stores a new value only if it passes its check, then
 * raises PropertyChanged while notifications are on. Construction empties the strings before the
 * virtual SetDefaultValues runs, and SetValues copies through the same setters.
 * GetEPAPayloadLength reports 384, GetEPACommandPayload appends the three versions unpadded, and
 * SetEPACommandPayload reads them back from three 128-character slices. Config strings are tagged
 * with sub-block 17.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Beamforming_MicVERSION : System.ComponentModel.INotifyPropertyChanged
    {
        // <summary>
        // Structure for the VERSION which contains the Firmware Version Information.It contains only GET commands.
        // 
        // </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Beamforming_MicVERSION 
        {
            public string VERSION_MDO;
            public string VERSION_APP;
            public string VERSION_FPGA;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
  
        /// <summary>
        /// All six values live only in this struct. Properties read it directly and write it after
        /// validation, while Equals and GetHashCode read its fields without going through the
        /// properties.
        /// </summary>
        private CTIMP013Beamforming_MicVERSION.STIMP013Beamforming_MicVERSION _TIMP013Beamforming_MicVERSION;
        //unkown nodes
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        //RMR Sup[porting]
        protected bool _SendNotification = true;

        //constructor
        public CTIMP013Beamforming_MicVERSION()
        {
            //preallocate the strings
            _TIMP013Beamforming_MicVERSION.VERSION_MDO = string.Empty;
            _TIMP013Beamforming_MicVERSION.VERSION_APP = string.Empty;
            _TIMP013Beamforming_MicVERSION.VERSION_FPGA = string.Empty;

            _TIMP013Beamforming_MicVERSION.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicVERSION.RmrType = string.Empty;

            
            // Runs the virtual defaults after the strings are emptied, so a derived override
            // executes before the derived constructor body. The base defaults match the emptied
            // values and store nothing, and no handler can be subscribed yet.
            SetDefaultValues();


        }
        //copy constructor
        public CTIMP013Beamforming_MicVERSION(CTIMP013Beamforming_MicVERSION timp013beamforming_micversion)
            : this()
        {
            //copy the values from one to the other
            SetValues(timp013beamforming_micversion);
        }

        //destructor
        ~CTIMP013Beamforming_MicVERSION()
        {
        }

        #region Properties

        //Public access to the version parameters

        public string VERSION_MDO
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.VERSION_MDO;
            }
            // A differing value is kept only if IsValidVERSION_MDO accepts it. A 129-character
            // version string, for example, is ignored without an exception and the old one
            // remains.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.VERSION_MDO)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidVERSION_MDO(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.VERSION_MDO = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    // Raised whenever notifications are on, including when the assignment was
                    // equal or rejected, so the event alone does not show that the value changed.
                    this.OnPropertyChanged("VERSION_MDO");
                }
            }
        }

        public string VERSION_APP
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.VERSION_APP;
            }
            // Null compares unequal to the current string, then fails IsValidVERSION_APP and is
            // discarded, so this property cannot become null through the setter.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.VERSION_APP)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidVERSION_APP(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.VERSION_APP = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("VERSION_APP");
                }
            }
        }

        public string VERSION_FPGA
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.VERSION_FPGA;
            }
            // Exactly 128 characters is the longest accepted FPGA version; anything longer leaves
            // the stored value unchanged.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.VERSION_FPGA)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidVERSION_FPGA(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.VERSION_FPGA = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("VERSION_FPGA");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.ID;
            }
            // Values above 4294967040 are clamped down before validation. For example, 4294967100
            // is stored as 4294967040, and any value from 0 to the limit is accepted as given.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.ID)
                {
                    //make a copy for testing
                    uint x = value;
                    //check for inside max
                    if (x > 4294967040u)
                        x = 4294967040u;
                    if (x < 0u)
                        x = 0u;

                    if (this.IsValidID(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.ID = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.RmrLabel;
            }
            // Label and type allow up to 255 characters and are not part of the EPA payload, so
            // they only change through these setters and SetValues.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.RmrLabel)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidRmrLabel(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.RmrLabel = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013Beamforming_MicVERSION.RmrType;
            }
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicVERSION.RmrType)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidRmrType(x) == true)
                    {
                        _TIMP013Beamforming_MicVERSION.RmrType = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        #region Static Properties

        /// <summary>
        /// Parameter numbers 1 to 3 give the payload order MDO, APP and then FPGA, which
        /// GetEPACommandPayload and SetEPACommandPayload both follow.
        /// </summary>
        public static UInt32 VERSION_MDO_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// 128 is the slice width SetEPACommandPayload reads and the length limit in
        /// IsValidVERSION_MDO. Keeping the two equal ensures an unpacked slice always passes the
        /// setter's check.
        /// </summary>
        public static UInt32 VERSION_MDO_MaxParameterSize
        {
            get { return 128; }
        }

        public static UInt32 VERSION_MDO_PropertyID
        {
            get { return 1423; }
        }

        public static UInt32 VERSION_APP_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 VERSION_APP_MaxParameterSize
        {
            get { return 128; }
        }

        public static UInt32 VERSION_APP_PropertyID
        {
            get { return 1424; }
        }

        public static UInt32 VERSION_FPGA_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 VERSION_FPGA_MaxParameterSize
        {
            get { return 128; }
        }

        public static UInt32 VERSION_FPGA_PropertyID
        {
            get { return 1425; }
        }

        /// <summary>
        /// Zero parameter number and zero size keep ID, RmrLabel and RmrType out of the payload
        /// length and out of the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion

        #region Default Values and Copy

        /// <summary>
        /// Every default goes through its setter, so each field is validated and, with
        /// notifications on, raises its own PropertyChanged. An override that skips this method
        /// leaves the constructor's empty strings and zero ID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VERSION_MDO = "";
            VERSION_APP = "";
            VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //set from another instance
        public void SetValues(CTIMP013Beamforming_MicVERSION timp013beamforming_micversion)
        {
            // Assigns through the properties, so values are validated again and six notifications
            // can be raised. A null source throws NullReferenceException when its first property
            // is read.
            VERSION_MDO = timp013beamforming_micversion.VERSION_MDO;
            VERSION_APP = timp013beamforming_micversion.VERSION_APP;
            VERSION_FPGA = timp013beamforming_micversion.VERSION_FPGA;
            ID = timp013beamforming_micversion.ID;
            RmrLabel = timp013beamforming_micversion.RmrLabel;
            RmrType = timp013beamforming_micversion.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares all six backing fields with content-based string equality and numeric
            // equality for ID. A null argument or an object of an unrelated type gives false.
            return (other is CTIMP013Beamforming_MicVERSION &&
                    _TIMP013Beamforming_MicVERSION.VERSION_MDO == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.VERSION_MDO &&
                    _TIMP013Beamforming_MicVERSION.VERSION_APP == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.VERSION_APP &&
                    _TIMP013Beamforming_MicVERSION.VERSION_FPGA == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.VERSION_FPGA &&
                    _TIMP013Beamforming_MicVERSION.ID == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.ID &&
                    _TIMP013Beamforming_MicVERSION.RmrLabel == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.RmrLabel &&
                    _TIMP013Beamforming_MicVERSION.RmrType == ((CTIMP013Beamforming_MicVERSION)other)._TIMP013Beamforming_MicVERSION.RmrType &&
                    true);

        }
        #endregion
        public override int GetHashCode()
        {
            // Combines the same six fields that Equals compares, so equal objects get equal
            // hashes. Unchecked lets the multiply-by-31 steps wrap on overflow instead of
            // throwing, and a null string counts as 0.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_TIMP013Beamforming_MicVERSION.VERSION_MDO == null ? 0 : _TIMP013Beamforming_MicVERSION.VERSION_MDO.GetHashCode());
                hash = hash * 31 + (_TIMP013Beamforming_MicVERSION.VERSION_APP == null ? 0 : _TIMP013Beamforming_MicVERSION.VERSION_APP.GetHashCode());
                hash = hash * 31 + (_TIMP013Beamforming_MicVERSION.VERSION_FPGA == null ? 0 : _TIMP013Beamforming_MicVERSION.VERSION_FPGA.GetHashCode());
                hash = hash * 31 + _TIMP013Beamforming_MicVERSION.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013Beamforming_MicVERSION.RmrLabel == null ? 0 : _TIMP013Beamforming_MicVERSION.RmrLabel.GetHashCode());
                hash = hash * 31 + (_TIMP013Beamforming_MicVERSION.RmrType == null ? 0 : _TIMP013Beamforming_MicVERSION.RmrType.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            // OR joins the checks, so one valid field is enough for true; false needs all six
            // checks to fail.
            return (IsValidVERSION_MDO(_TIMP013Beamforming_MicVERSION.VERSION_MDO) ||
                    IsValidVERSION_APP(_TIMP013Beamforming_MicVERSION.VERSION_APP) ||
                    IsValidVERSION_FPGA(_TIMP013Beamforming_MicVERSION.VERSION_FPGA) ||
                    IsValidID(_TIMP013Beamforming_MicVERSION.ID) ||
                    IsValidRmrLabel(_TIMP013Beamforming_MicVERSION.RmrLabel) ||
                    IsValidRmrType(_TIMP013Beamforming_MicVERSION.RmrType));
        }

        #region EPAProtocolStack

        // the following are EPA Protocol stack helper functions
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 17, the ID and a trailing comma, for example "17,5," for ID
            // 5. It is passed to the overload that receives a beginning string.
            string tempstring = string.Format("{0},{1},", (ushort)17, ID);
            GetEPAConfigString(tempstring, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString entirely; for ID 5 it becomes "17,5", with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)17, ID);      //subblock labels are a third form--do not use either substition or id form of GET, CONFIG or MACRO
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string tempstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 17)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the declared sizes, 128 + 128 + 128 + 0 = 384, and returns "384" as text. The
            // label and type sizes are left out.
            UInt32 maxstring = VERSION_MDO_MaxParameterSize +
                               VERSION_APP_MaxParameterSize +
                               VERSION_FPGA_MaxParameterSize +
                               ID_MaxParameterSize +
                               0;
            payloadLength = string.Format("{0}", maxstring);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the three versions in parameter order without NUL padding. The text added is
            // as long as the strings themselves, not 384 characters.
            payload += VERSION_MDO;
            payload += VERSION_APP;
            payload += VERSION_FPGA;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Slices start at offsets 0, 128 and 256, so at least 384 characters are required or
            // Substring throws ArgumentOutOfRangeException. A null payload throws
            // NullReferenceException.
            int index = 0;
            // Leading and trailing NULs are trimmed; "1.2" followed by 125 NULs becomes "1.2". A
            // slice is never longer than 128 characters, so the setter accepts it.
            VERSION_MDO = payload.Substring(index, (int)VERSION_MDO_MaxParameterSize).Trim((char)0x00);
            index += (int)VERSION_MDO_MaxParameterSize;
            VERSION_APP = payload.Substring(index, (int)VERSION_APP_MaxParameterSize).Trim((char)0x00);
            index += (int)VERSION_APP_MaxParameterSize;
            VERSION_FPGA = payload.Substring(index, (int)VERSION_FPGA_MaxParameterSize).Trim((char)0x00);
            index += (int)VERSION_FPGA_MaxParameterSize;
        }
        #endregion
        #region Helper Functions

        public virtual void SetSendNotification(bool send = true)
        {
            // Governs every PropertyChanged raised by this object, because setters and
            // OnPropertyChanged both read it. Calling with no argument turns notifications back
            // on.
            _SendNotification = send;
        }

        #endregion
        #region Check Function
        
        protected bool IsValidVERSION_MDO(string version_mdo)
        {
            bool valid = true;
            // Rejects null and strings over 128 characters. Empty strings pass, which is what the
            // defaults rely on.
            if (version_mdo == null || version_mdo.Length < 0 || (version_mdo.Length > 128))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVERSION_APP(string version_app)
        {
            bool valid = true;
            if (version_app == null || version_app.Length < 0 || (version_app.Length > 128))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVERSION_FPGA(string version_fpga)
        {
            bool valid = true;
            if (version_fpga == null || version_fpga.Length < 0 || (version_fpga.Length > 128))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Only values greater than 4294967040 fail. The ID setter clamps before calling, so it
            // never hands in a failing value.
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040u)
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Any non-null string of up to 255 characters passes, including the empty default.
            // RmrType uses the same limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        
        #endregion
        #region PropertyChanged

        //create event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        //create event calling method
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here so direct calls also respect it. No event is raised
            // while nothing is subscribed.
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
