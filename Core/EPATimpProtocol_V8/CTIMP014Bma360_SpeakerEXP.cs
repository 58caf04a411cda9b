using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Data for an expander serial number in block 15, sub block 9. The class follows the same
    /// pattern as the block 14 speaker class: validated setters, change notifications, and string
    /// builders for the device protocol.
    /// </summary>
    public class CTIMP014Bma360_SpeakerEXP : INotifyPropertyChanged
    {
        // Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        private struct STIMP014Bma360_SpeakerEXP
        {
            // Block 15 
            // Sub 9 
            public string TIMP014Bma360_SpeakerEXP_EXP_SN;
            // Read Only Property
            public System.UInt32 ID;
            // Read Only Property
            public string RmrLabel;
            // Read Only Property
            public string RmrType;

    } // end struct STIMP014Bma360_SpeakerEXP

    // local copy
    STIMP014Bma360_SpeakerEXP _TIMP014Bma360_SpeakerEXP;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters store values without raising PropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;

        // Constructors, Destructors, and Operators
        public CTIMP014Bma360_SpeakerEXP() { _TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN = string.Empty;_TIMP014Bma360_SpeakerEXP.RmrLabel = string.Empty;_TIMP014Bma360_SpeakerEXP.RmrType = string.Empty;SetDefaultValues(); }

        /// <summary>
        /// This copies through the setters, so a source serial longer than 32 characters would not
        /// be stored.
        /// </summary>
        public CTIMP014Bma360_SpeakerEXP(CTIMP014Bma360_SpeakerEXP timp014bma360_speakerexp) : this() { SetValues(timp014bma360_speakerexp); }

        ~CTIMP014Bma360_SpeakerEXP() { }

        // No external references

        // Sub 9 

        public string TIMP014Bma360_SpeakerEXP_EXP_SN
        { 
            get { return _TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN; }
            set
            {
                // Assigning the same serial stores nothing, but the notification below is still
                // raised.
                if (value != _TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN)
                {
                    string checkValue = value;
                    // A null serial or one longer than 32 characters is rejected, and the previous
                    // serial is kept. Strings are not truncated to fit.
                    if(IsValidTIMP014Bma360_SpeakerEXP_EXP_SN(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN = checkValue;
                    }
                }
                // This is raised on every assignment, including rejected ones.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_SpeakerEXP_EXP_SN");
            }
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEXP_EXP_SN_ParameterNumber 
        { 
            get { return 1;  } 
        }

        /// <summary>
        /// This is the fixed serial field width of 0x20, which is 32 characters. The value must
        /// match the 32-character limit in IsValidTIMP014Bma360_SpeakerEXP_EXP_SN and the Substring
        /// length used in parsing.
        /// </summary>
        public static System.UInt32 TIMP014Bma360_SpeakerEXP_EXP_SN_MaxParameterSize 
        { 
            get { return 0x20; }                 
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEXP_EXP_SN_PropertyID 
        { 
            get { return 0xFB3; }                 
        }

        // Read Only Property

        public System.UInt32 ID
        { 
            get { return _TIMP014Bma360_SpeakerEXP.ID; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerEXP.ID)
                {
                    System.UInt32 checkValue = value;
                    // IDs above 0xFFFFFF00 are clamped to that ceiling.
                    if (checkValue > 0xFFFFFF00) checkValue = 0xFFFFFF00;
                    if (checkValue < 0) checkValue = 0;
                    if(IsValidID(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEXP.ID = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public static System.UInt32 ID_ParameterNumber 
        { 
            get { return 0;  } 
        }

        /// <summary>
        /// The ID adds nothing to the payload length.
        /// </summary>
        public static System.UInt32 ID_MaxParameterSize 
        { 
            get { return 0; }                 
        }

        public static System.UInt32 ID_PropertyID 
        { 
            get { return 0x1568; }                 
        }

        // Read Only Property

        public string RmrLabel
        { 
            get { return _TIMP014Bma360_SpeakerEXP.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerEXP.RmrLabel)
                {
                    string checkValue = value;
                    if(IsValidRmrLabel(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEXP.RmrLabel = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public static System.UInt32 RmrLabel_ParameterNumber 
        { 
            get { return 0;  } 
        }

        public static System.UInt32 RmrLabel_MaxParameterSize 
        { 
            get { return 0; }                 
        }

        public static System.UInt32 RmrLabel_PropertyID 
        { 
            get { return 0x10002; }                 
        }

        // Read Only Property

        public string RmrType
        { 
            get { return _TIMP014Bma360_SpeakerEXP.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerEXP.RmrType)
                {
                    string checkValue = value;
                    if(IsValidRmrType(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEXP.RmrType = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        public static System.UInt32 RmrType_ParameterNumber 
        { 
            get { return 0;  } 
        }

        public static System.UInt32 RmrType_MaxParameterSize 
        { 
            get { return 0; }                 
        }

        public static System.UInt32 RmrType_PropertyID 
        { 
            get { return 0x10003; }                 
        }

        /// <summary>
        /// Each default goes through its setter and raises a notification if notifications are
        /// enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_SpeakerEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The source must not be null.
        /// </summary>
        public void SetValues(CTIMP014Bma360_SpeakerEXP timp014bma360_speakerexp)
        {
            TIMP014Bma360_SpeakerEXP_EXP_SN = timp014bma360_speakerexp.TIMP014Bma360_SpeakerEXP_EXP_SN;
            ID = timp014bma360_speakerexp.ID;
            RmrLabel = timp014bma360_speakerexp.RmrLabel;
            RmrType = timp014bma360_speakerexp.RmrType;
        }

        /// <summary>
        /// Two instances are equal when the serial, ID, label and type all match exactly. The
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {

            if (other is CTIMP014Bma360_SpeakerEXP)
            {
                if(this._TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN != ((CTIMP014Bma360_SpeakerEXP)other)._TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN) return false;
                if(this._TIMP014Bma360_SpeakerEXP.ID != ((CTIMP014Bma360_SpeakerEXP)other)._TIMP014Bma360_SpeakerEXP.ID) return false;
                if(this._TIMP014Bma360_SpeakerEXP.RmrLabel != ((CTIMP014Bma360_SpeakerEXP)other)._TIMP014Bma360_SpeakerEXP.RmrLabel) return false;
                if(this._TIMP014Bma360_SpeakerEXP.RmrType != ((CTIMP014Bma360_SpeakerEXP)other)._TIMP014Bma360_SpeakerEXP.RmrType) return false;
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // This hash is based on the object reference, not the compared fields.
            return base.GetHashCode();
        }

        /// <summary>
        /// This returns true as soon as any one field passes validation.
        /// </summary>
        public virtual bool IsValid()
        {
            // Duplicated will stop on first success
            if(IsValidTIMP014Bma360_SpeakerEXP_EXP_SN(_TIMP014Bma360_SpeakerEXP.TIMP014Bma360_SpeakerEXP_EXP_SN)) return true;
            if(IsValidID(_TIMP014Bma360_SpeakerEXP.ID)) return true;
            if(IsValidRmrLabel(_TIMP014Bma360_SpeakerEXP.RmrLabel)) return true;
            if(IsValidRmrType(_TIMP014Bma360_SpeakerEXP.RmrType)) return true;
            return false;
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAConfigString
          *Description: Gets the EPAComponent configuration string.
          *@param configString (ref string): the configuration string to add to for the TIMP014Bma360_SpeakerEXP.
          *@return void
          */
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "9,5,". The overload below appends nothing, so configString
            // is left unchanged.
            string configBeginning = string.Format("{0},{1},", (System.UInt16)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAConfigString
          *Description: Gets the EPAComponent configuration string.
          *@param configBeginning (string): the beginning of the configuration string for the TIMP014Bma360_SpeakerEXP.
          *@param configString (ref string): the configuration string to add to for the TIMP014Bma360_SpeakerEXP.
          *@return void
          */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAGroupConfigString
          *Description: Get the EPAComponent Group configuration string.
          *@param configString (ref string): gets the EPAComponent Group configuration string
          *
          *@return void
          */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString. With ID 5 the result is "9,5".
            configString = string.Format("{0},{1}", (System.UInt16)9, ID);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAMacroString
          *Description: Gets the EPAComponent macrostring.
          *@param prefix (string): the prefix of the macrostring for the TIMP014Bma360_SpeakerEXP.
          *@param subBlockNumber (System.UInt32): the sub block number of the macrostring
          *@param parameterNumber (System.UInt32): the parameter number of the macrostring
          *@param macrostring (ref string): the macrostring to add to for the TIMP014Bma360_SpeakerEXP.
          *
          *@return void
          */
        public virtual void GetEPAMacroString(string prefix, System.UInt32 subBlockNumber, System.UInt32 parameterNumber, ref string macrostring)
        {
            // This sub block has no parameter that produces a macro, so the result is always
            // empty.
            macrostring = string.Empty;

            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 0x9)
            {
            } 
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAPayloadLength
          *Description: Gets the EPAComponent payload length.
          *@param payloadLength (ref string): the payload length to add to for the TIMP014Bma360_SpeakerEXP.
          *
          *@return void
          */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 32 + 0 = 32 characters.
            System.UInt32 payloadLengthInt = TIMP014Bma360_SpeakerEXP_EXP_SN_MaxParameterSize; // Sub 9 
            payloadLengthInt += ID_MaxParameterSize; // Sub 0 
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPACommandPayload
          *Description: Get the EPAComponent command payload.
          *@param payload (ref string): data of the paylaod
          *
          *@return void
          */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is padded with NUL characters to 32 characters, so the payload matches
            // the length reported by GetEPAPayloadLength.
            payload += this.TIMP014Bma360_SpeakerEXP_EXP_SN.PadRight((int)TIMP014Bma360_SpeakerEXP_EXP_SN_MaxParameterSize, '\0'); // Sub 9 
        }

        /**EPAComponentGeneratedConfigString
          *Name: SetEPACommandPayload
          *Description: Set the EPAComponent command payload.
          *@param payload (string): data of the paylaod
          *
          *@return void
          */
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // The payload must be at least 32 characters long, or Substring throws
            // ArgumentOutOfRangeException. NUL padding is trimmed from both ends. The result then
            // goes through the setter, which always accepts it because it is at most 32
            // characters.
            this.TIMP014Bma360_SpeakerEXP_EXP_SN = payload.Substring(i, (int)TIMP014Bma360_SpeakerEXP_EXP_SN_MaxParameterSize).Trim('\0'); // Sub 9 
            // The cursor moves past the 32-character field.
            i += (int)TIMP014Bma360_SpeakerEXP_EXP_SN_MaxParameterSize; // Sub 9 
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // This skips raising the event when nothing is subscribed or notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Calling this with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// A valid serial is not null and has at most 32 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerEXP_EXP_SN(string timp014bma360_speakerexp_exp_sn)
        {
            bool valid = true;
            if ((timp014bma360_speakerexp_exp_sn == null) || (timp014bma360_speakerexp_exp_sn.Length < 0) || (timp014bma360_speakerexp_exp_sn.Length > 32))
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        /// <summary>
        /// A valid ID is at most 0xFFFFFF00.
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool valid = true;
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && id != 0xFFFFFF00)
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        /// <summary>
        /// A valid label is not null and has at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        /// <summary>
        /// A valid type is not null and has at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }
    }
}
