/*
 * Keeps one expansion entry's settings (a serial-number string, a 0/1 disable flag, an ID and two
 * label strings) in a private struct that each public property reads and writes. A setter clamps
 * numeric input, runs the matching IsValid check, keeps the previous value when the check fails,
 * and then raises PropertyChanged unless SetSendNotification(false) was called. The static size
 * and parameter members describe the wire fields: GetEPAPayloadLength sums their sizes, and the
 * command-payload methods write and read the serial number first and the disable flag second.
 * Config strings begin with sub-block 12 followed by the ID.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20Microphone_ExpEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the declared field order with no padding when
        /// marshalled; as a value-type field it lives inline in the object, so setters write
        /// straight into it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20Microphone_ExpEXP
        {
            public string TIMP014D20Microphone_ExpEXP_EXP_SN;
            public byte TIMP014D20Microphone_ExpEXP_EXP_DISABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014D20Microphone_ExpEXP _TIMP014D20Microphone_ExpEXP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Tested both in each setter and in OnPropertyChanged, so false silences events while
        /// values still change and validate normally.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are set to String.Empty before SetDefaultValues runs because that method is
        /// virtual, and an override that skips them would otherwise leave nulls; the override also
        /// runs before any derived constructor body.
        /// </summary>
        public CTIMP014D20Microphone_ExpEXP()
        {
            _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN = String.Empty;
            _TIMP014D20Microphone_ExpEXP.RmrLabel = String.Empty;
            _TIMP014D20Microphone_ExpEXP.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first so defaults exist, then copies through the setters, so each copied
        /// value is clamped and validated as a direct assignment would be; a null source throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP014D20Microphone_ExpEXP(CTIMP014D20Microphone_ExpEXP timp014d20microphone_expexp) : this()
        {
            SetValues(timp014d20microphone_expexp);
        }

        ~CTIMP014D20Microphone_ExpEXP()
        {
        }

        /// <summary>
        /// A null value or one longer than 32 characters fails validation and is dropped, leaving
        /// the old serial; assigning a 40-character string keeps the previous value, while an empty
        /// string is accepted.
        /// </summary>
        public string TIMP014D20Microphone_ExpEXP_EXP_SN
        {
            get => _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN;
            set
            {
                if (value != _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN)
                {
                    var timp014d20microphone_expexp_exp_sn = value;
                    if (IsValidTIMP014D20Microphone_ExpEXP_EXP_SN(timp014d20microphone_expexp_exp_sn))
                        _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN = timp014d20microphone_expexp_exp_sn;
                }
                // Outside the change check, so listeners hear every assignment, including equal or
                // rejected ones.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpEXP_EXP_SN");
            }
        }

        /// <summary>
        /// Input above 1 is clamped to 1 before validation, so assigning 5 stores 1.
        /// </summary>
        public byte TIMP014D20Microphone_ExpEXP_EXP_DISABLE
        {
            get => _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE;
            set
            {
                if (value != _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE)
                {
                    var timp014d20microphone_expexp_exp_disable = value;
                    if (timp014d20microphone_expexp_exp_disable > 1)
                        timp014d20microphone_expexp_exp_disable = 1;
                    if (timp014d20microphone_expexp_exp_disable < 0)
                        timp014d20microphone_expexp_exp_disable = 0;

                    if (IsValidTIMP014D20Microphone_ExpEXP_EXP_DISABLE(timp014d20microphone_expexp_exp_disable))
                        _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE = timp014d20microphone_expexp_exp_disable;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpEXP_EXP_DISABLE");
            }
        }

        /// <summary>
        /// Input above 4294967040 is clamped to that bound; uint.MaxValue, 4294967295, is stored as
        /// 4294967040.
        /// </summary>
        public uint ID
        {
            get => _TIMP014D20Microphone_ExpEXP.ID;
            set
            {
                if (value != _TIMP014D20Microphone_ExpEXP.ID)
                {
                    var id = value;
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                        _TIMP014D20Microphone_ExpEXP.ID = id;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Null or longer than 255 characters is rejected and the old label kept.
        /// </summary>
        public string RmrLabel
        {
            get => _TIMP014D20Microphone_ExpEXP.RmrLabel;
            set
            {
                if (value != _TIMP014D20Microphone_ExpEXP.RmrLabel)
                {
                    var rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP014D20Microphone_ExpEXP.RmrLabel = rmrlabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get => _TIMP014D20Microphone_ExpEXP.RmrType;
            set
            {
                if (value != _TIMP014D20Microphone_ExpEXP.RmrType)
                {
                    var rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP014D20Microphone_ExpEXP.RmrType = rmrtype;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The serial number's size of 32 is used by GetEPAPayloadLength and by
        /// SetEPACommandPayload, so changing it moves where the disable flag is read.
        /// </summary>
        public static uint TIMP014D20Microphone_ExpEXP_EXP_SN_ParameterNumber => 1;
        public static uint TIMP014D20Microphone_ExpEXP_EXP_SN_MaxParameterSize => 32;
        public static uint TIMP014D20Microphone_ExpEXP_EXP_SN_PropertyID => 2382;

        public static uint TIMP014D20Microphone_ExpEXP_EXP_DISABLE_ParameterNumber => 2;
        public static uint TIMP014D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize => 3;
        public static uint TIMP014D20Microphone_ExpEXP_EXP_DISABLE_PropertyID => 2383;

        /// <summary>
        /// ID and both Rmr fields report parameter 0 and size 0, so they add nothing to the payload
        /// length and are not written to the command payload.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;

        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;

        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        /// <summary>
        /// Goes through the setters, so each default is validated and raises PropertyChanged while
        /// notification is on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20Microphone_ExpEXP_EXP_SN = "";
            TIMP014D20Microphone_ExpEXP_EXP_DISABLE = 0;
            ID = 0; 
            RmrLabel = ""; 
            RmrType = ""; 
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so clamping,
        /// validation and notifications apply to the incoming values.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_ExpEXP timp014d20microphone_expexp)
        {
            TIMP014D20Microphone_ExpEXP_EXP_SN = timp014d20microphone_expexp.TIMP014D20Microphone_ExpEXP_EXP_SN;
            TIMP014D20Microphone_ExpEXP_EXP_DISABLE = timp014d20microphone_expexp.TIMP014D20Microphone_ExpEXP_EXP_DISABLE;
            ID = timp014d20microphone_expexp.ID;
            RmrLabel = timp014d20microphone_expexp.RmrLabel;
            RmrType = timp014d20microphone_expexp.RmrType;
        }

        /// <summary>
        /// Compares the five stored fields; string == compares content, so two separately built
        /// objects with the same values are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014D20Microphone_ExpEXP && 
                   _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN == ((CTIMP014D20Microphone_ExpEXP)other)._TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN && 
                   _TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE == ((CTIMP014D20Microphone_ExpEXP)other)._TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE && 
                   _TIMP014D20Microphone_ExpEXP.ID == ((CTIMP014D20Microphone_ExpEXP)other)._TIMP014D20Microphone_ExpEXP.ID && 
                   _TIMP014D20Microphone_ExpEXP.RmrLabel == ((CTIMP014D20Microphone_ExpEXP)other)._TIMP014D20Microphone_ExpEXP.RmrLabel && 
                   _TIMP014D20Microphone_ExpEXP.RmrType == ((CTIMP014D20Microphone_ExpEXP)other)._TIMP014D20Microphone_ExpEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joined with ||, so the result is true as soon as any one stored field passes its check,
        /// and the remaining checks are skipped.
        /// </summary>
        public virtual bool IsValid() 
        {
            return IsValidTIMP014D20Microphone_ExpEXP_EXP_SN(_TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_SN) ||
                   IsValidTIMP014D20Microphone_ExpEXP_EXP_DISABLE(_TIMP014D20Microphone_ExpEXP.TIMP014D20Microphone_ExpEXP_EXP_DISABLE) ||
                   IsValidID(_TIMP014D20Microphone_ExpEXP.ID) ||
                   IsValidRmrLabel(_TIMP014D20Microphone_ExpEXP.RmrLabel) ||
                   IsValidRmrType(_TIMP014D20Microphone_ExpEXP.RmrType);
        }

        /// <summary>
        /// Builds the prefix from sub-block 12 and the ID (ID 7 gives "12,7,") and hands it to the
        /// overload, which in this class adds nothing, so configString comes back unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) 
        {
            var configBeginning = $"{(ushort)12},{ID},";
            GetEPAConfigString(configBeginning, ref configString);      
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites rather than appends; ID 7 gives "12,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)12},{ID}";
        }

        /// <summary>
        /// Clears macrostring on entry; in this class it stays empty for every input.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string newPrefix = $"{prefix},{subBlockNumber},{parameterNumber},";

            if (subBlockNumber == 12)
            {
            }
        }

        /// <summary>
        /// Sums 32 for the serial, 3 for the flag and 0 for ID, giving "35".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var TIMP014D20Microphone_ExpEXP_SN_Size = TIMP014D20Microphone_ExpEXP_EXP_SN_MaxParameterSize;
            var TIMP014D20Microphone_ExpEXP_DISABLE_Size = TIMP014D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize;
            var IDSize = ID_MaxParameterSize;

            var payloadSize = TIMP014D20Microphone_ExpEXP_SN_Size + TIMP014D20Microphone_ExpEXP_DISABLE_Size + IDSize;

            payloadLength = $"{payloadSize}";
        }

        /// <summary>
        /// Appends to the existing payload: the serial text as stored, then the flag through
        /// C1Packet.ConvertNumberToString with field size 3 and the length of its decimal text,
        /// which is 1 for 0 or 1.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + TIMP014D20Microphone_ExpEXP_EXP_SN;
            payload = payload + C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpEXP_EXP_DISABLE, TIMP014D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP014D20Microphone_ExpEXP_EXP_DISABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadStart = 0;
            // Takes exactly the first 32 characters and trims NUL characters from both ends; a
            // payload shorter than 32 characters makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP014D20Microphone_ExpEXP_EXP_SN = payload.Substring(payloadStart, (int)TIMP014D20Microphone_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0');
            payloadStart = payloadStart + (int)TIMP014D20Microphone_ExpEXP_EXP_SN_MaxParameterSize;
            // Reading starts at position 32. Convert.ToByte throws OverflowException for a number
            // outside 0 to 255, and the setter clamps 2 to 255 down to 1.
            TIMP014D20Microphone_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, TIMP014D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// The default argument true turns notification back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 32 characters, matching the serial field size.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpEXP_EXP_SN(string timp014d20microphone_expexp_exp_sn)
        {
            var isValid = true;

            if (timp014d20microphone_expexp_exp_sn == null || timp014d20microphone_expexp_exp_sn.Length < 0 || timp014d20microphone_expexp_exp_sn.Length > 32)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Only 0 and 1 pass; 2 to 255 fail the range test.
        /// </summary>
        protected bool IsValidTIMP014D20Microphone_ExpEXP_EXP_DISABLE(byte timp014d20microphone_expexp_exp_disable)
        {
            var isValid = true;

            if (timp014d20microphone_expexp_exp_disable < 0 || timp014d20microphone_expexp_exp_disable > 1)
            {
                isValid = false;
            }
            else if (timp014d20microphone_expexp_exp_disable % 1 != 0 && timp014d20microphone_expexp_exp_disable != 1)
            {
                isValid = false;
            }
        
            return isValid;
        }

        /// <summary>
        /// Accepts up to and including 4294967040, the same bound the ID setter clamps to, so a
        /// clamped ID passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
        
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;

            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached and notification is on; the name passed is the
        /// property name, so bindings can match on it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
