/*
 * Holds the microphone board's model, serial number and PCB number, each limited to 32 characters,
 * together with an ID and two label and type strings, all kept in one private struct behind
 * validating properties. A setter stores a new value only if that value passes its check. It then
 * raises PropertyChanged unless SetSendNotification has turned notifications off. The constructor
 * first empties the strings and then runs the virtual SetDefaultValues, and copying goes through
 * SetValues and the same setters. GetEPAPayloadLength reports 96, GetEPACommandPayload appends the
 * three strings as they are, and SetEPACommandPayload reads them back from three 32-character
 * slices. Config strings are tagged with sub-block 16.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Beamforming_MicUNIT : System.ComponentModel.INotifyPropertyChanged
    {
        // <summary>
        // Structure for the UNIT which contains the Microphone Board Information.It contains only GET commands.
        // 
        // </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Beamforming_MicUNIT 
        {
            public string UNIT_MODEL;
            public string UNIT_SN;
            public string UNIT_PCB_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
  
        /// <summary>
        /// Single backing store for all six values. Getters read it directly and setters write it
        /// only after their check passes. Equals compares these fields directly rather than going
        /// through the properties.
        /// </summary>
        private CTIMP013Beamforming_MicUNIT.STIMP013Beamforming_MicUNIT _TIMP013Beamforming_MicUNIT;
        //unkown nodes
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        //RMR Sup[porting]
        protected bool _SendNotification = true;

        //constructor
        public CTIMP013Beamforming_MicUNIT()
        {
            //preallocate the strings
            _TIMP013Beamforming_MicUNIT.UNIT_MODEL = string.Empty;
            _TIMP013Beamforming_MicUNIT.UNIT_SN = string.Empty;
            _TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER = string.Empty;

            _TIMP013Beamforming_MicUNIT.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicUNIT.RmrType = string.Empty;

            
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body. The strings are already empty, so the base defaults of ""
            // and 0 compare equal and are not stored again. Only the notification calls run, and
            // no handler can be attached yet.
            SetDefaultValues();


        }
        //copy constructor
        public CTIMP013Beamforming_MicUNIT(CTIMP013Beamforming_MicUNIT timp013beamforming_micunit)
            : this()
        {
            //copy the values from one to the other
            SetValues(timp013beamforming_micunit);
        }

        //destructor
        ~CTIMP013Beamforming_MicUNIT()
        {
        }

        #region Properties

        //Public access to the unit parameters

        public string UNIT_MODEL
        {
            get
            {
                return _TIMP013Beamforming_MicUNIT.UNIT_MODEL;
            }
            // A differing value is stored only if IsValidUNIT_MODEL accepts it; otherwise the old
            // value is kept silently, with no exception. For example, assigning a 40-character
            // string leaves UNIT_MODEL as it was.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.UNIT_MODEL)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidUNIT_MODEL(x) == true)
                    {
                        _TIMP013Beamforming_MicUNIT.UNIT_MODEL = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    // The event fires whenever notifications are on, even when the value was equal
                    // or rejected, so a handler cannot take the event as proof that the value
                    // changed.
                    this.OnPropertyChanged("UNIT_MODEL");
                }
            }
        }

        public string UNIT_SN
        {
            get
            {
                return _TIMP013Beamforming_MicUNIT.UNIT_SN;
            }
            // Assigning null compares unequal to the current string but fails IsValidUNIT_SN and
            // is dropped, so this property never becomes null through its setter.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.UNIT_SN)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidUNIT_SN(x) == true)
                    {
                        _TIMP013Beamforming_MicUNIT.UNIT_SN = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("UNIT_SN");
                }
            }
        }

        public string UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER;
            }
            // A value of exactly 32 characters is accepted; at 33 characters it is rejected and
            // the previous PCB number stays.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidUNIT_PCB_NUMBER(x) == true)
                    {
                        _TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER = x;
                    }
                }
                //send notification
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("UNIT_PCB_NUMBER");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013Beamforming_MicUNIT.ID;
            }
            // Values above 4294967040 are clamped to it before the check. For example,
            // uint.MaxValue (4294967295) is stored as 4294967040, and every value from 0 up to
            // that limit passes IsValidID and is stored.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.ID)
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
                        _TIMP013Beamforming_MicUNIT.ID = x;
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
                return _TIMP013Beamforming_MicUNIT.RmrLabel;
            }
            // The label and type strings allow up to 255 characters, a wider limit than the three
            // board strings, and neither takes part in the EPA payload.
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.RmrLabel)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidRmrLabel(x) == true)
                    {
                        _TIMP013Beamforming_MicUNIT.RmrLabel = x;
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
                return _TIMP013Beamforming_MicUNIT.RmrType;
            }
            set
            {
                //check min/max and set
                if (value != _TIMP013Beamforming_MicUNIT.RmrType)
                {
                    //make a copy for testing
                    string x = value;

                    //check for inside max
                    if (this.IsValidRmrType(x) == true)
                    {
                        _TIMP013Beamforming_MicUNIT.RmrType = x;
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
        /// Parameter numbers 1, 2 and 3 follow the order in which model, serial number and PCB
        /// number sit in the payload built by GetEPACommandPayload and read by
        /// SetEPACommandPayload.
        /// </summary>
        public static UInt32 UNIT_MODEL_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// 32 is both the slice width SetEPACommandPayload reads and the length limit in
        /// IsValidUNIT_MODEL. Changing one without the other can let an unpacked value be dropped
        /// by the setter.
        /// </summary>
        public static UInt32 UNIT_MODEL_MaxParameterSize
        {
            get { return 32; }
        }

        public static UInt32 UNIT_MODEL_PropertyID
        {
            get { return 1420; }
        }

        public static UInt32 UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }

        public static UInt32 UNIT_SN_PropertyID
        {
            get { return 1421; }
        }

        public static UInt32 UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }

        public static UInt32 UNIT_PCB_NUMBER_PropertyID
        {
            get { return 1422; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// GetEPAPayloadLength and are not packed into the command payload.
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
            // The VERSION class uses the same value for its ID property ID, and the label and type
            // property IDs below are shared with it too.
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
        /// Each assignment goes through its setter, so defaults are validated and one
        /// PropertyChanged per field is raised when notifications are on. An override that does not
        /// call this one leaves the constructor's empty strings and zero ID in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            UNIT_MODEL = "";
            UNIT_SN = "";
            UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //set from another instance
        public void SetValues(CTIMP013Beamforming_MicUNIT timp013beamforming_micunit)
        {
            // Copies through the setters rather than the struct, so each value is checked again
            // and one event per field is raised. A null source throws NullReferenceException on
            // the first property read.
            UNIT_MODEL = timp013beamforming_micunit.UNIT_MODEL;
            UNIT_SN = timp013beamforming_micunit.UNIT_SN;
            UNIT_PCB_NUMBER = timp013beamforming_micunit.UNIT_PCB_NUMBER;
            ID = timp013beamforming_micunit.ID;
            RmrLabel = timp013beamforming_micunit.RmrLabel;
            RmrType = timp013beamforming_micunit.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields of both objects, using content-based string equality and
            // numeric equality for ID. Any object that is not this class or a subclass, including
            // null, gives false.
            return (other is CTIMP013Beamforming_MicUNIT &&
                    _TIMP013Beamforming_MicUNIT.UNIT_MODEL == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.UNIT_MODEL &&
                    _TIMP013Beamforming_MicUNIT.UNIT_SN == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.UNIT_SN &&
                    _TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER &&
                    _TIMP013Beamforming_MicUNIT.ID == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.ID &&
                    _TIMP013Beamforming_MicUNIT.RmrLabel == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.RmrLabel &&
                    _TIMP013Beamforming_MicUNIT.RmrType == ((CTIMP013Beamforming_MicUNIT)other)._TIMP013Beamforming_MicUNIT.RmrType &&
                    true);

        }
        #endregion
        public override int GetHashCode()
        {
            return base.GetHashCode();  // remove warning message
        }

        public virtual bool IsValid()
        {
            // The checks are joined with OR, so the result is true as soon as any single field
            // passes, and false only when all six fail.
            return (IsValidUNIT_MODEL(_TIMP013Beamforming_MicUNIT.UNIT_MODEL) ||
                    IsValidUNIT_SN(_TIMP013Beamforming_MicUNIT.UNIT_SN) ||
                    IsValidUNIT_PCB_NUMBER(_TIMP013Beamforming_MicUNIT.UNIT_PCB_NUMBER) ||
                    IsValidID(_TIMP013Beamforming_MicUNIT.ID) ||
                    IsValidRmrLabel(_TIMP013Beamforming_MicUNIT.RmrLabel) ||
                    IsValidRmrType(_TIMP013Beamforming_MicUNIT.RmrType));
        }

        #region EPAProtocolStack

        // the following are EPA Protocol stack helper functions
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 16, then the ID and a trailing comma; for ID 5 that is
            // "16,5,". It is handed to the overload that takes a beginning string.
            string tempstring = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(tempstring, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // For ID 5 this yields "16,5", with no trailing comma unlike the GetEPAConfigString
            // prefix, and it overwrites configString rather than appending to it.
            configString = string.Format("{0},{1}", (ushort)16, ID);      //subblock labels are a third form--do not use either substition or id form of GET, CONFIG or MACRO
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string tempstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 16)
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
            // Sums the declared maximum sizes, 32 + 32 + 32 + 0 = 96, and returns the decimal text
            // "96". The label and type sizes are not part of the sum.
            UInt32 maxstring = UNIT_MODEL_MaxParameterSize +
                               UNIT_SN_MaxParameterSize +
                               UNIT_PCB_NUMBER_MaxParameterSize +
                               ID_MaxParameterSize +
                               0;
            payloadLength = string.Format("{0}", maxstring);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the current strings to whatever payload already holds, without padding them
            // to 32 characters. The added length therefore equals the strings' real lengths; "AB"
            // with two empty strings adds two characters.
            payload += UNIT_MODEL;
            payload += UNIT_SN;
            payload += UNIT_PCB_NUMBER;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads fixed 32-character slices at offsets 0, 32 and 64, so the payload needs at
            // least 96 characters or Substring throws ArgumentOutOfRangeException. A null payload
            // throws NullReferenceException.
            int index = 0;
            // Trim strips NUL padding from both ends, so "AB" followed by 30 NULs becomes "AB".
            // Each slice is at most 32 characters, so the setter's length check always passes
            // here.
            UNIT_MODEL = payload.Substring(index, (int)UNIT_MODEL_MaxParameterSize).Trim((char)0x00);
            index += (int)UNIT_MODEL_MaxParameterSize;
            UNIT_SN = payload.Substring(index, (int)UNIT_SN_MaxParameterSize).Trim((char)0x00);
            index += (int)UNIT_SN_MaxParameterSize;
            UNIT_PCB_NUMBER = payload.Substring(index, (int)UNIT_PCB_NUMBER_MaxParameterSize).Trim((char)0x00);
            index += (int)UNIT_PCB_NUMBER_MaxParameterSize;
        }
        #endregion
        #region Helper Functions

        public virtual void SetSendNotification(bool send = true)
        {
            // Both the setters and OnPropertyChanged test this flag, so turning it off silences
            // every PropertyChanged until it is turned back on. Calling with no argument turns it
            // on.
            _SendNotification = send;
        }

        #endregion
        #region Check Function
        
        protected bool IsValidUNIT_MODEL(string unit_model)
        {
            bool valid = true;
            // Rejects null and anything longer than 32 characters. The empty string is accepted,
            // which lets the defaults be "".
            if (unit_model == null || unit_model.Length < 0 || (unit_model.Length > 32))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidUNIT_SN(string unit_sn)
        {
            bool valid = true;
            if (unit_sn == null || unit_sn.Length < 0 || (unit_sn.Length > 32))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidUNIT_PCB_NUMBER(string unit_pcb_number)
        {
            bool valid = true;
            if (unit_pcb_number == null || unit_pcb_number.Length < 0 || (unit_pcb_number.Length > 32))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts every value from 0 to 4294967040 and rejects only larger ones, which the ID
            // setter never passes in because it clamps first.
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
            // Accepts any non-null string of up to 255 characters, the empty string included. The
            // same rule applies to RmrType below.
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
            // Tests the notification flag again, so direct calls are silenced too. Nothing is
            // raised when no handler is subscribed.
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
