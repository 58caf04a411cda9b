/*
 * Holds the settings of one expansion block in a private struct: the EXP_SN string of up to 32
 * characters, an EXP_DISABLE byte limited to 0 or 1, a numeric ID, and the RmrLabel and RmrType
 * strings. Each value is exposed through a property whose setter clamps, validates and raises
 * PropertyChanged. The constructors fill the struct through SetDefaultValues, and the copy
 * constructor then goes through SetValues, so every value passes the same setter rules. The EPA
 * methods turn this state into text: a config prefix built from block number 12 and the ID, a
 * payload length summed from the MaxParameterSize constants, and a command payload of EXP_SN
 * followed by EXP_DISABLE, which SetEPACommandPayload reads back in the same order.
 */
using System;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpEXP: INotifyPropertyChanged
    {
        /// <summary>
        /// All property values live in this one struct. Getters read it directly, setters write it
        /// only after their checks pass, and Equals compares its fields.
        /// </summary>
        private STIMP017D20Microphone_ExpEXP _TIMP017D20Microphone_ExpEXP;

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Both every setter and OnPropertyChanged check this flag. It starts true, so each
        /// assignment raises PropertyChanged until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017D20Microphone_ExpEXP()
        {
            // The struct's string fields start as null. Setting them to empty first means the
            // getters never return null, even before SetDefaultValues runs.
            _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN = string.Empty;
            _TIMP017D20Microphone_ExpEXP.RmrLabel = string.Empty;
            _TIMP017D20Microphone_ExpEXP.RmrType = string.Empty;
            // Routes every property through its setter, so the defaults get the same clamping,
            // validation and notification path as any later assignment.
            SetDefaultValues();

        }
        /// <summary>
        /// this() first resets the instance to defaults, then SetValues copies each property
        /// through the setters, so copied values are checked again. A null argument throws
        /// NullReferenceException as soon as its first property is read.
        /// </summary>
        public CTIMP017D20Microphone_ExpEXP(CTIMP017D20Microphone_ExpEXP timp017d20microphone_expexp): this()
        {
            SetValues(timp017d20microphone_expexp);
        }
        ~CTIMP017D20Microphone_ExpEXP()
        {

        }

        public System.String TIMP017D20Microphone_ExpEXP_EXP_SN
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN;
            }
            set
            {
                // When the new value equals the current one, validation is skipped, but the
                // notification below still fires.
                if (value != _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN)
                {
                    System.String tempTIMP017D20Microphone_ExpEXP_EXP_SN = value;
                    // A null value or one longer than 32 characters fails the check and the old
                    // value is kept without error. For example, a 40-character string leaves
                    // EXP_SN unchanged, yet PropertyChanged is still raised.
                    if (IsValidTIMP017D20Microphone_ExpEXP_EXP_SN(tempTIMP017D20Microphone_ExpEXP_EXP_SN))
                    {
                        _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN = tempTIMP017D20Microphone_ExpEXP_EXP_SN;
                    }
                }
                // Notification happens on every set, whether or not the value changed, as long as
                // _SendNotification is true.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP017D20Microphone_ExpEXP_EXP_SN));
                }
            }
        }
        public System.Byte TIMP017D20Microphone_ExpEXP_EXP_DISABLE
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE)
                {
                    System.Byte tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE = value;
                    // Values above 1 are clamped rather than rejected, so assigning 5 stores 1,
                    // which the validity check then accepts.
                    if (tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE > 1)
                    {
                        tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE = 1;
                    }
                    if (tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE < 0)
                    {
                        tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE = 0;
                    }
                    if (IsValidTIMP017D20Microphone_ExpEXP_EXP_DISABLE(tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE))
                    {
                        _TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE = tempTIMP017D20Microphone_ExpEXP_EXP_DISABLE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP017D20Microphone_ExpEXP_EXP_DISABLE));
                }
            }
        }
        public System.UInt32 ID
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP.ID;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpEXP.ID)
                {
                    System.UInt32 tempID = value;
                    // Clamps to the upper bound 4294967040, which is 255 below UInt32.MaxValue.
                    // Assigning 4294967295 therefore stores 4294967040.
                    if (tempID > 4294967040)
                    {
                        tempID = 4294967040;
                    }
                    if (tempID < 0)
                    {
                        tempID = 0;
                    }
                    if (IsValidID(tempID))
                    {
                        _TIMP017D20Microphone_ExpEXP.ID = tempID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        public System.String RmrLabel
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpEXP.RmrLabel)
                {
                    System.String tempRmrLabel = value;
                    // RmrLabel accepts any non-null string of up to 255 characters; any other
                    // value is dropped and the previous value stays.
                    if (IsValidRmrLabel(tempRmrLabel))
                    {
                        _TIMP017D20Microphone_ExpEXP.RmrLabel = tempRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        public System.String RmrType
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP.RmrType;
            }
            set
            {
                if (value != _TIMP017D20Microphone_ExpEXP.RmrType)
                {
                    System.String tempRmrType = value;
                    // Same 255-character limit as RmrLabel; a rejected value leaves the old one in
                    // place.
                    if (IsValidRmrType(tempRmrType))
                    {
                        _TIMP017D20Microphone_ExpEXP.RmrType = tempRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        /// <summary>
        /// Static metadata for each field. MaxParameterSize feeds GetEPAPayloadLength and the
        /// payload encoding and decoding, and EXP_SN's 32 matches both its length check and the
        /// fixed Substring width in SetEPACommandPayload.
        /// </summary>
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_SN_PropertyID
        {
            get { return 2424; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get { return 2; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static System.UInt32 TIMP017D20Microphone_ExpEXP_EXP_DISABLE_PropertyID
        {
            get { return 2425; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report size 0, so they add nothing to the payload length and
        /// are not written into the command payload.
        /// </summary>
        public static System.UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static System.UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static System.UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static System.UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static System.UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// Virtual, so a derived class can change the defaults. Each assignment goes through its
        /// setter and raises PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017D20Microphone_ExpEXP_EXP_SN = "";
            TIMP017D20Microphone_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies property by property through the setters rather than copying the struct, so each
        /// value is clamped and validated again and one PropertyChanged is raised per property.
        /// </summary>
        public void SetValues(CTIMP017D20Microphone_ExpEXP timp017d20microphone_expexp)
        {
            TIMP017D20Microphone_ExpEXP_EXP_SN = timp017d20microphone_expexp.TIMP017D20Microphone_ExpEXP_EXP_SN;
            TIMP017D20Microphone_ExpEXP_EXP_DISABLE = timp017d20microphone_expexp.TIMP017D20Microphone_ExpEXP_EXP_DISABLE;
            ID = timp017d20microphone_expexp.ID;
            RmrLabel = timp017d20microphone_expexp.RmrLabel;
            RmrType = timp017d20microphone_expexp.RmrType;
        }
        public override Boolean Equals(object other)
        { 
            // Compares the five backing values directly. Strings use value equality, so two
            // instances holding the same text compare equal.
            return ((other is CTIMP017D20Microphone_ExpEXP) && (this._TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN == (other as CTIMP017D20Microphone_ExpEXP)._TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN) && (this._TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE == (other as CTIMP017D20Microphone_ExpEXP)._TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE) && (this._TIMP017D20Microphone_ExpEXP.ID == (other as CTIMP017D20Microphone_ExpEXP)._TIMP017D20Microphone_ExpEXP.ID) && (this._TIMP017D20Microphone_ExpEXP.RmrLabel == (other as CTIMP017D20Microphone_ExpEXP)._TIMP017D20Microphone_ExpEXP.RmrLabel) && (this._TIMP017D20Microphone_ExpEXP.RmrType == (other as CTIMP017D20Microphone_ExpEXP)._TIMP017D20Microphone_ExpEXP.RmrType));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any one field passes its own check, evaluating the checks left
        /// to right with short-circuit ||.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidTIMP017D20Microphone_ExpEXP_EXP_SN(_TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_SN) || IsValidTIMP017D20Microphone_ExpEXP_EXP_DISABLE(_TIMP017D20Microphone_ExpEXP.TIMP017D20Microphone_ExpEXP_EXP_DISABLE) || IsValidID(_TIMP017D20Microphone_ExpEXP.ID) || IsValidRmrLabel(_TIMP017D20Microphone_ExpEXP.RmrLabel) || IsValidRmrType(_TIMP017D20Microphone_ExpEXP.RmrType));
        }

        /// <summary>
        /// Builds a prefix of block number 12 and the ID (ID 7 gives "12,7,") and passes it to the
        /// virtual two-argument overload together with the caller's string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string temp = string.Format("{0},{1},", 12, ID);
            GetEPAConfigString(temp, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString instead of appending to it. ID 7 gives "12,7", with no trailing
        /// comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 12, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
  


            if (subBlockNumber == 12)
            {
                if (parameterNumber != 1)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Sums the MaxParameterSize constants, 32 + 3 + 0 = 35, and returns the result as the
        /// decimal string "35".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 temppayloadLength = 0 + TIMP017D20Microphone_ExpEXP_EXP_SN_MaxParameterSize + TIMP017D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", temppayloadLength);
        }
        /// <summary>
        /// Appends to the caller's string. EXP_SN is added as is, then EXP_DISABLE is formatted by
        /// C1Packet.ConvertNumberToString with width 3 and its digit count, which is 1 for either 0
        /// or 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += TIMP017D20Microphone_ExpEXP_EXP_SN;
            payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpEXP_EXP_DISABLE, TIMP017D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP017D20Microphone_ExpEXP_EXP_DISABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them, with index
        /// advancing through the string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Takes a fixed 32-character slot and strips NUL padding. A payload shorter than 32
            // characters makes Substring throw ArgumentOutOfRangeException.
            TIMP017D20Microphone_ExpEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');
            index += 32;
            // C1Packet.ConvertStringToNumber reads from index with width 3 and moves index
            // forward. The byte then goes through the setter, so any value above 1 is stored as 1.
            TIMP017D20Microphone_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }
        /// <summary>
        /// The argument defaults to true. Passing false silences the setters' notifications until
        /// this is called again with true.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Only null or a string over 32 characters fails; an empty string is valid.
        /// </summary>
        protected Boolean IsValidTIMP017D20Microphone_ExpEXP_EXP_SN(System.String timp017d20microphone_expexp_exp_sn)
        {
            Boolean result = true;
            if (timp017d20microphone_expexp_exp_sn == null || timp017d20microphone_expexp_exp_sn.Length < 0 || timp017d20microphone_expexp_exp_sn.Length > 32)
            {
                result = false;
            }
 
            return result;
        }
        /// <summary>
        /// Accepts exactly 0 and 1.
        /// </summary>
        protected Boolean IsValidTIMP017D20Microphone_ExpEXP_EXP_DISABLE(System.Byte timp017d20microphone_expexp_exp_disable)
        {
            Boolean result = true;
            if (timp017d20microphone_expexp_exp_disable < 0 || timp017d20microphone_expexp_exp_disable > 1)
            {
                result = false;
            }
            else if (timp017d20microphone_expexp_exp_disable % 1 != 0 && timp017d20microphone_expexp_exp_disable != 1)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts any ID up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(System.UInt32 id)
        {
            Boolean result = true;
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }
        protected Boolean IsValidRmrLabel(System.String rmrlabel)
        {
            Boolean result = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
 
            return result;
        }
        protected Boolean IsValidRmrType(System.String rmrtype)
        {
            Boolean result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
 
            return result;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event with the appropriate name
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so a derived class that calls this directly still
            // respects SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Uses sequential layout with 1-byte packing. The struct is held only in the private
        /// field, and its string members are references.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017D20Microphone_ExpEXP
        {
            public System.String TIMP017D20Microphone_ExpEXP_EXP_SN;
            public System.Byte TIMP017D20Microphone_ExpEXP_EXP_DISABLE;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }
    }
}
