/*
 * Holds five settings (a string of up to 32 characters, a byte flag kept at 0 or 1, a UInt32 ID
 * and two strings of up to 255 characters) in one private struct. Each value is exposed through a
 * property whose setter clamps it, checks it with a matching IsValid method and then raises
 * PropertyChanged while notifications are on. Static descriptors give each field a parameter
 * number, a maximum size and a property ID. The payload methods use those sizes to size, build and
 * parse a command payload laid out as the 32-character string followed by the flag as a number of
 * up to 3 characters. The config and group strings tag the block with sub-block number 12. Both
 * constructors route through SetDefaultValues and SetValues, so every initial value passes through
 * the same setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013D20Microphone_ExpEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// The properties read and write these fields directly, and Equals compares the fields of
        /// two instances' structs, so this struct is the single place the values live.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013D20Microphone_ExpEXP
        {
            public string TIMP013D20Microphone_ExpEXP_EXP_SN;
            public byte TIMP013D20Microphone_ExpEXP_EXP_DISABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The struct is held in a field, so setters change its members in place rather than on a
        /// copy.
        /// </summary>
        private STIMP013D20Microphone_ExpEXP _TIMP013D20Microphone_ExpEXP = new STIMP013D20Microphone_ExpEXP();
        protected List<XElement> _UnknownNodes = new List<XElement> { };
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute> { };
        /// <summary>
        /// Gates PropertyChanged. It is true by default and is changed only through
        /// SetSendNotification; both the setters and OnPropertyChanged test it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are seeded with String.Empty so no field is null when SetDefaultValues runs
        /// the setters. The byte and the ID already start at 0 from the struct default.
        /// </summary>
        public CTIMP013D20Microphone_ExpEXP()
        {
            _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN = String.Empty;
            _TIMP013D20Microphone_ExpEXP.RmrLabel = String.Empty;
            _TIMP013D20Microphone_ExpEXP.RmrType = String.Empty;
            SetDefaultValues();            // set local members

        }
        /// <summary>
        /// Chains to the parameterless constructor for defaults and then copies through the
        /// setters, so the source values get the same clamping and checks. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013D20Microphone_ExpEXP(CTIMP013D20Microphone_ExpEXP timp013d20microphone_expexp)
            : this()
        {
            // set values from other   
            SetValues(timp013d20microphone_expexp);

        }
        ~CTIMP013D20Microphone_ExpEXP() { }


        /// <summary>
        /// A different value is stored only when it is non-null and at most 32 characters long; a
        /// null or 40-character string is dropped and the previous value stays. PropertyChanged is
        /// raised either way when notifications are on, even if nothing changed.
        /// </summary>
        public String TIMP013D20Microphone_ExpEXP_EXP_SN
        {
            get { return _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN)
                {
                    String new_v = value;
                    if (IsValidTIMP013D20Microphone_ExpEXP_EXP_SN(new_v))
                    {
                        _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP013D20Microphone_ExpEXP_EXP_SN");
            }
        }
        public byte TIMP013D20Microphone_ExpEXP_EXP_DISABLE
        {
            get { return _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE)
                {
                    byte new_v = value;
                    // Values above 1 are clamped to 1 before validation, so setting 5 stores 1,
                    // while 0 and 1 pass unchanged.
                    if (value > 1) new_v = 1;
                    if (value < 0) new_v = 0;
                    if (IsValidTIMP013D20Microphone_ExpEXP_EXP_DISABLE(new_v))
                    {
                        _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TIMP013D20Microphone_ExpEXP_EXP_DISABLE");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpEXP.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpEXP.ID)
                {
                    UInt32 new_v = value;
                    // Anything above 0xFFFFFF00 is clamped to that ceiling (for example,
                    // 0xFFFFFFFF becomes 0xFFFFFF00), so IsValidID then accepts it.
                    if (value > 0xFFFFFF00) new_v = 0xFFFFFF00;
                    if (value < 0) new_v = 0;
                    if (IsValidID(new_v))
                    {
                        _TIMP013D20Microphone_ExpEXP.ID = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts any non-null string up to 255 characters. Other input is ignored, but the
        /// notification below still fires.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP013D20Microphone_ExpEXP.RmrLabel; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpEXP.RmrLabel)
                {
                    String new_v = value;
                    if (IsValidRmrLabel(new_v))
                    {
                        _TIMP013D20Microphone_ExpEXP.RmrLabel = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get { return _TIMP013D20Microphone_ExpEXP.RmrType; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpEXP.RmrType)
                {
                    String new_v = value;
                    if (IsValidRmrType(new_v))
                    {
                        _TIMP013D20Microphone_ExpEXP.RmrType = new_v;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Each field has three descriptors; the "(n, m)" comments in the methods below pair its
        /// parameter number with its property ID. The MaxParameterSize values feed
        /// GetEPAPayloadLength and the fixed widths read by SetEPACommandPayload.
        /// </summary>
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_SN_PropertyID
        {
            get { return 2340; }
        }
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get { return 2; }
        }
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get { return 3; }
        }
        static public UInt32 TIMP013D20Microphone_ExpEXP_EXP_DISABLE_PropertyID
        {
            get { return 2341; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
        /// the payload length and are neither written to nor read from the command payload.
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        static public UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        static public UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        static public UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// Resets through the setters, so with notifications on, each reset raises PropertyChanged.
        /// It is virtual and is called from the constructor, so an override runs during
        /// construction.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013D20Microphone_ExpEXP_EXP_SN = "";                                     // EXP_SN (1, 2340)
            TIMP013D20Microphone_ExpEXP_EXP_DISABLE = 0;                                 // EXP_DISABLE (2, 2341)
            ID = 0;                                                                      // ID (0, 0)
            RmrLabel = ""; // RmrLabel (0, 0)
            RmrType = ""; // RmrType (0, 0)
        }

        /// <summary>
        /// Copies field by field in the order shown, and each value is re-clamped and re-validated
        /// by this instance's setters.
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpEXP timp013d20microphone_expexp)
        {
            TIMP013D20Microphone_ExpEXP_EXP_SN = timp013d20microphone_expexp.TIMP013D20Microphone_ExpEXP_EXP_SN; // EXP_SN (1, 2340)
            TIMP013D20Microphone_ExpEXP_EXP_DISABLE = timp013d20microphone_expexp.TIMP013D20Microphone_ExpEXP_EXP_DISABLE; // EXP_DISABLE (2, 2341)
            ID = timp013d20microphone_expexp.ID; // ID (0, 0)
            RmrLabel = timp013d20microphone_expexp.RmrLabel; // RmrLabel (0, 0)
            RmrType = timp013d20microphone_expexp.RmrType; // RmrType (0, 0)
        }
        /// <summary>
        /// Value equality over all five fields. Strings are compared with ==, which is ordinal and
        /// case-sensitive. The result is false for null or for any object that is not this type,
        /// while derived types pass the is test.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013D20Microphone_ExpEXP
                && _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN == ((CTIMP013D20Microphone_ExpEXP)other)._TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN // EXP_SN (1, 2340)
                && _TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE == ((CTIMP013D20Microphone_ExpEXP)other)._TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE // EXP_DISABLE (2, 2341)
                && _TIMP013D20Microphone_ExpEXP.ID == ((CTIMP013D20Microphone_ExpEXP)other)._TIMP013D20Microphone_ExpEXP.ID // ID (0, 0)
                && _TIMP013D20Microphone_ExpEXP.RmrLabel == ((CTIMP013D20Microphone_ExpEXP)other)._TIMP013D20Microphone_ExpEXP.RmrLabel // RmrLabel (0, 0)
                && _TIMP013D20Microphone_ExpEXP.RmrType == ((CTIMP013D20Microphone_ExpEXP)other)._TIMP013D20Microphone_ExpEXP.RmrType; // RmrType (0, 0)
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidTIMP013D20Microphone_ExpEXP_EXP_SN(_TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_SN) ||               // @ TIMP013D20Microphone_ExpEXP_EXP_SN (1, 2340)
            IsValidTIMP013D20Microphone_ExpEXP_EXP_DISABLE(_TIMP013D20Microphone_ExpEXP.TIMP013D20Microphone_ExpEXP_EXP_DISABLE) ||               // @ TIMP013D20Microphone_ExpEXP_EXP_DISABLE (2, 2341)
            IsValidID(_TIMP013D20Microphone_ExpEXP.ID) ||               // @ ID (0, 0)
            IsValidRmrLabel(_TIMP013D20Microphone_ExpEXP.RmrLabel) ||               // @ RMR Label (0, 0)
            IsValidRmrType(_TIMP013D20Microphone_ExpEXP.RmrType);                // @ RMR Type (0, 0)
        }
        /// <summary>
        /// Builds the prefix "12,&lt;ID&gt;," (ID 7 gives "12,7,") and passes it to the overload
        /// along with configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = String.Format("{0},{1},", 12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString rather than appending to it, so ID 7 leaves exactly "12,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", 12, ID);
        }
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = string.Empty;
            string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 1: // EXP_SN
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the maximum sizes: 32 + 3 + 0 = 35, returned as decimal text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payload = TIMP013D20Microphone_ExpEXP_EXP_SN_MaxParameterSize // @EXP_SN (1, 2340), max 32
                + TIMP013D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize // @EXP_DISABLE (2, 2341), max 3
                + ID_MaxParameterSize; // @ID (0, 0), max 0
            payloadLength = String.Format("{0}", payload);
        }

        /// <summary>
        /// Appends to whatever payload already holds: the SN text first, then the flag through
        /// C1Packet.ConvertNumberToString. That call receives the value, the width 3 and the flag's
        /// current digit count (1 for 0 or 1). The order must match SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += TIMP013D20Microphone_ExpEXP_EXP_SN; // @TIMP013D20Microphone_ExpEXP_EXP_SN (1, 2340)
            payload += C1Packet.ConvertNumberToString(TIMP013D20Microphone_ExpEXP_EXP_DISABLE, TIMP013D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP013D20Microphone_ExpEXP_EXP_DISABLE.ToString().Length); // @TIMP013D20Microphone_ExpEXP_EXP_DISABLE (2, 2341)
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // The first 32 characters are the SN, with '\0' trimmed from both ends. A payload
            // shorter than 32 characters makes Substring throw ArgumentOutOfRangeException.
            TIMP013D20Microphone_ExpEXP_EXP_SN = payload.Substring(start, (int)TIMP013D20Microphone_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0'); // @TIMP013D20Microphone_ExpEXP_EXP_SN (1, 2340)
            // Moves past the SN field so the next read starts at offset 32; ConvertStringToNumber
            // takes start by ref and can advance it.
            start += (int)TIMP013D20Microphone_ExpEXP_EXP_SN_MaxParameterSize;
            // Convert.ToByte throws if the parsed number does not fit a byte. A value from 2 to
            // 255 is then clamped to 1 by the setter.
            TIMP013D20Microphone_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP013D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize)); // @TIMP013D20Microphone_ExpEXP_EXP_DISABLE (2, 2341)
        }

        /// <summary>
        /// The default argument true re-enables notifications. Passing false silences every setter
        /// until this is called again, but stored values still change.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts any non-null string of 0 to 32 characters, so the empty string counts as valid.
        /// </summary>
        protected bool IsValidTIMP013D20Microphone_ExpEXP_EXP_SN(String timp013d20microphone_expexp_exp_sn)
        {
            bool valid = true;
            if (timp013d20microphone_expexp_exp_sn == null || timp013d20microphone_expexp_exp_sn.Length < 0 || timp013d20microphone_expexp_exp_sn.Length > 32)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts exactly 0 and 1.
        /// </summary>
        protected bool IsValidTIMP013D20Microphone_ExpEXP_EXP_DISABLE(byte timp013d20microphone_expexp_exp_disable)
        {
            bool valid = true;
            if (timp013d20microphone_expexp_exp_disable < 0 || timp013d20microphone_expexp_exp_disable > 1)
            {
                valid = false;
            }
            else if (timp013d20microphone_expexp_exp_disable % 1 != 0 && timp013d20microphone_expexp_exp_disable != 1)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Valid when non-null and no longer than 255 characters; RmrType below uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. The sender
        /// is this instance and the name is the property's name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
