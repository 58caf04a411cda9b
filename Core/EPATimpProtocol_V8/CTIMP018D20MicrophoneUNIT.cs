/*
 * Holds a microphone unit record: three text fields (model, serial number, PCB number) plus an ID
 * and two label strings. It converts the three text fields to and from a fixed-width payload
 * string. Each property setter checks its value against a length or range limit, stores it in one
 * private struct, and then raises PropertyChanged unless notifications are switched off. The
 * static size constants drive payload padding, slicing and length, so the payload methods and
 * those constants must stay in step. Construction fills the struct with empty strings and then
 * runs SetDefaultValues through the same setters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public class CTIMP018D20MicrophoneUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property. The getters read it, the setters write it only
        /// after validation, and Equals compares it field by field between two instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018D20MicrophoneUNIT
        {
            public string TIMP018D20MicrophoneUNIT_UNIT_MODEL;
            public string TIMP018D20MicrophoneUNIT_UNIT_SN;
            public string TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER;

            /// <summary>
            /// Not part of the payload. It appears only in the strings built by GetEPAConfigString
            /// and GetEPAGroupConfigString.
            /// </summary>
            public UInt32 ID;

            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018D20MicrophoneUNIT _TIMP018D20MicrophoneUNIT;
        /// <summary>Nodes inside the appNode that do not ID as a property.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>Attributes of the appNode that do not ID as a property.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>Controls if OnPropertyChanged calls the event 'PropertyChanged'.</summary>
        protected bool _SendNotification = true;
#pragma warning disable CS8618

        /// <summary>
        /// Seeds the string fields with empty strings so none starts out null, then applies the
        /// defaults through the setters. Because SetDefaultValues is virtual, an override in a
        /// derived class runs here, before that class's own constructor body.
        /// </summary>
        public CTIMP018D20MicrophoneUNIT()
        {
            _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL = string.Empty;
            _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN = string.Empty;
            _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP018D20MicrophoneUNIT.RmrLabel = string.Empty;
            _TIMP018D20MicrophoneUNIT.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chained constructor applies defaults first, then each value is copied through the
        /// setters and so is validated again. A null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP018D20MicrophoneUNIT(CTIMP018D20MicrophoneUNIT timp018d20microphoneunit)
            : this()
        {
            SetValues(timp018d20microphoneunit);
        }
#pragma warning restore CS8618

        ~CTIMP018D20MicrophoneUNIT() { }

        #region Properties
        public string TIMP018D20MicrophoneUNIT_UNIT_MODEL
        {
            get { return _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL; }
            set
            {
                // Setter pattern shared by all properties: a differing value is stored only if its
                // validator accepts it. Null, or a string over 32 characters, is silently dropped
                // and the old value stays. The notification below is raised even when nothing was
                // stored or the value was equal.
                if (value != _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL)
                {
                    string targetValue = value;
                    if (IsValidTIMP018D20MicrophoneUNIT_UNIT_MODEL(targetValue)) _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneUNIT_UNIT_MODEL");
            }
        }
        public string TIMP018D20MicrophoneUNIT_UNIT_SN
        {
            get { return _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN; }
            set
            {
                if (value != _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN)
                {
                    string targetValue = value;
                    if (IsValidTIMP018D20MicrophoneUNIT_UNIT_SN(targetValue)) _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneUNIT_UNIT_SN");
            }
        }
        public string TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER
        {
            get { return _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER)
                {
                    string targetValue = value;
                    if (IsValidTIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER(targetValue)) _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018D20MicrophoneUNIT.ID; }
            set
            {
                if (value != _TIMP018D20MicrophoneUNIT.ID)
                {
                    UInt32 targetValue = value;
                    // Values above 4294967040 are clamped to that bound rather than rejected, so
                    // 4294967295 is stored as 4294967040.
                    if (targetValue > 4294967040) targetValue = 4294967040;
                    if (targetValue < 0) targetValue = 0;
                    if (IsValidID(targetValue)) _TIMP018D20MicrophoneUNIT.ID = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018D20MicrophoneUNIT.RmrLabel; }
            set
            {
                if (value != _TIMP018D20MicrophoneUNIT.RmrLabel)
                {
                    string targetValue = value;
                    if (IsValidRmrLabel(targetValue)) _TIMP018D20MicrophoneUNIT.RmrLabel = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018D20MicrophoneUNIT.RmrType; }
            set
            {
                if (value != _TIMP018D20MicrophoneUNIT.RmrType)
                {
                    string targetValue = value;
                    if (IsValidRmrType(targetValue)) _TIMP018D20MicrophoneUNIT.RmrType = targetValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Macro Properies
        /// <summary>
        /// Parameter numbers 1 to 3 give the payload order, and each 32 is the fixed slot width
        /// used for padding, slicing and the payload length. The validators repeat the literal 32,
        /// so a change here must be made there too. ID and the two Rmr labels have size 0 and stay
        /// out of the payload.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_MODEL_PropertyID { get { return 2193; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_SN_PropertyID { get { return 2194; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 2195; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is validated and PropertyChanged fires for
        /// each property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20MicrophoneUNIT_UNIT_MODEL = "";
            TIMP018D20MicrophoneUNIT_UNIT_SN = "";
            TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies property by property through the setters rather than copying the struct, so
        /// source values pass the same validation and raise change notifications.
        /// </summary>
        public void SetValues(CTIMP018D20MicrophoneUNIT timp018d20microphoneunit)
        {
            TIMP018D20MicrophoneUNIT_UNIT_MODEL = timp018d20microphoneunit.TIMP018D20MicrophoneUNIT_UNIT_MODEL;
            TIMP018D20MicrophoneUNIT_UNIT_SN = timp018d20microphoneunit.TIMP018D20MicrophoneUNIT_UNIT_SN;
            TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER = timp018d20microphoneunit.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER;
            ID = timp018d20microphoneunit.ID;
            RmrLabel = timp018d20microphoneunit.RmrLabel;
            RmrType = timp018d20microphoneunit.RmrType;
        }
#pragma warning disable CS8625
        /// <summary>
        /// Value equality over all six fields, with strings compared by ordinal content. The other
        /// instance's private struct is readable because it is the same class. A null argument, or
        /// one that is not this class or a subclass, yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018D20MicrophoneUNIT &&
                _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_MODEL &&
                _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_SN &&
                _TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER &&
                _TIMP018D20MicrophoneUNIT.ID == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.ID &&
                _TIMP018D20MicrophoneUNIT.RmrLabel == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.RmrLabel &&
                _TIMP018D20MicrophoneUNIT.RmrType == ((CTIMP018D20MicrophoneUNIT)other)._TIMP018D20MicrophoneUNIT.RmrType
                );
        }
#pragma warning restore CS8625
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary> Returns true if all the data is valid for its given type </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidTIMP018D20MicrophoneUNIT_UNIT_MODEL(TIMP018D20MicrophoneUNIT_UNIT_MODEL) ||
                IsValidTIMP018D20MicrophoneUNIT_UNIT_SN(TIMP018D20MicrophoneUNIT_UNIT_SN) ||
                IsValidTIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER(TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER) ||
                IsValidID(ID) ||
                IsValidRmrLabel(RmrLabel) ||
                IsValidRmrType(RmrType)
                );
        }
        /// <summary>
        /// Builds a prefix from sub-block number 6 and the ID, e.g. ID 12 gives "6,12,". It passes
        /// that prefix with the caller's string to the two-argument overload, which derived classes
        /// can override.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBegining = string.Format("{0},{1},", (ushort)(6), ID);
            GetEPAConfigString(configBegining, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString instead of appending. ID 12 yields "6,12" with no trailing
        /// comma, unlike the prefix built above.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }
        /// <summary>
        /// Starts by clearing macrostring. The key has the form prefix,sub-block,parameter, e.g.
        /// "P,6,2,". Only sub-block 6 with parameter numbers 1 to 3, matching the ParameterNumber
        /// constants, reaches a case.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string keyString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 6:
                    switch ((parameterNumber))
                    {
                            case 1:
                                break;
                            case 2:
                                break;
                            case 3:
                                break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Sums the slot widths: 32 + 32 + 32 + 0 for ID gives "96". That equals the number of
        /// characters GetEPACommandPayload appends and SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            length += TIMP018D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize;
            length += TIMP018D20MicrophoneUNIT_UNIT_SN_MaxParameterSize;
            length += TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the three fields in parameter order, each padded with NULs to its fixed
        /// 32-character slot.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight does not truncate, but the setters keep each value at 32 characters or
            // fewer, so every slot is exactly 32 wide. For example, "M1" becomes "M1" followed by
            // 30 NUL characters.
            payload = payload + TIMP018D20MicrophoneUNIT_UNIT_MODEL.PadRight((Int32)TIMP018D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize, '\0');
            payload = payload + TIMP018D20MicrophoneUNIT_UNIT_SN.PadRight((Int32)TIMP018D20MicrophoneUNIT_UNIT_SN_MaxParameterSize, '\0');
            payload = payload + TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER.PadRight((Int32)TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Reads the three slots at offsets 0, 32 and 64 and trims NULs from both ends before
        /// assigning through the setters, so each value is validated again. A payload shorter than
        /// 96 characters makes Substring throw ArgumentOutOfRangeException; characters past 96 are
        /// ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int p = 0;
            TIMP018D20MicrophoneUNIT_UNIT_MODEL = payload.Substring(p, (Int32)TIMP018D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize).Trim(new char[] { '\0' });
            p += (Int32)TIMP018D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize;
            TIMP018D20MicrophoneUNIT_UNIT_SN = payload.Substring(p, (Int32)TIMP018D20MicrophoneUNIT_UNIT_SN_MaxParameterSize).Trim(new char[] { '\0' });
            p += (Int32)TIMP018D20MicrophoneUNIT_UNIT_SN_MaxParameterSize;
            TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER = payload.Substring(p, (Int32)TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim(new char[] { '\0' });
            p += (Int32)TIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
        }
        #endregion

        #region Property Checkers
        /// <summary>
        /// Turning this off silences every setter and OnPropertyChanged; values are still validated
        /// and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts any non-null string of up to 32 characters, the empty string included.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneUNIT_UNIT_MODEL(string timp018d20microphoneunit_unit_model) { bool valid = true; if (timp018d20microphoneunit_unit_model == null || timp018d20microphoneunit_unit_model.Length < 0 || timp018d20microphoneunit_unit_model.Length > 32) valid = false; return valid; }
        protected bool IsValidTIMP018D20MicrophoneUNIT_UNIT_SN(string timp018d20microphoneunit_unit_sn) { bool valid = true; if (timp018d20microphoneunit_unit_sn == null || timp018d20microphoneunit_unit_sn.Length < 0 || timp018d20microphoneunit_unit_sn.Length > 32) valid = false; return valid; }
        protected bool IsValidTIMP018D20MicrophoneUNIT_UNIT_PCB_NUMBER(string timp018d20microphoneunit_unit_pcb_number) { bool valid = true; if (timp018d20microphoneunit_unit_pcb_number == null || timp018d20microphoneunit_unit_pcb_number.Length < 0 || timp018d20microphoneunit_unit_pcb_number.Length > 32) valid = false; return valid; }
        protected bool IsValidID(UInt32 id) { bool valid = true; if (id < 0 || id > 4294967040) valid = false; else if (id % 1 != 0 && id != 4294967040) valid = false; return valid; }
        /// <summary>
        /// The two label strings allow up to 255 characters and never enter the payload.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) { bool valid = true; if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false; return valid; }
        protected bool IsValidRmrType(string rmrtype) { bool valid = true; if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false; return valid; }
        #endregion

        #region Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so any caller is also suppressed when notifications
            // are off. Nothing happens when there are no subscribers.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
