/*
 * Holds nine settings values as validated properties and converts them to and from several text
 * forms. Each setter clamps numeric input to its range and checks it with a matching IsValid
 * helper. It stores the result in a private struct and raises PropertyChanged unless notifications
 * are switched off. Static ParameterNumber, MaxParameterSize and PropertyID members describe each
 * field. The config, macro and payload methods combine the parameter numbers and widths with
 * sub-block number 7 to build comma-separated lines or a fixed-width payload, which
 * SetEPACommandPayload reads back in the same order and widths.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.ComponentModel;
    using PelreTix;

    public class CTIMP013D20Microphone_ExpSLOT2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; because it is a struct held in a field, the setters
        /// and Equals read and write its members in place, and it begins with null strings and zero
        /// numbers until the constructor fills it.
        /// </summary>
        private STIMP013D20Microphone_ExpSLOT2 _TIMP013D20Microphone_ExpSLOT2;
        protected List<XElement> _UnknownNodes = new List<XElement> { };
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute> { };
        /// <summary>
        /// While false, setters and SetValues still store accepted values but raise no events;
        /// SetSendNotification changes it, and OnPropertyChanged checks it a second time before
        /// raising.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP013D20Microphone_ExpSLOT2()
        {

            // The struct's strings start as null; giving them empty values first means the getters
            // return empty strings rather than null from the start, and PadRight in
            // GetEPACommandPayload always has a string to pad.
            _TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME = string.Empty;
            _TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY = string.Empty;
            _TIMP013D20Microphone_ExpSLOT2.RmrLabel = string.Empty;
            _TIMP013D20Microphone_ExpSLOT2.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body; every default still goes through a setter.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP013D20Microphone_ExpSLOT2(CTIMP013D20Microphone_ExpSLOT2 timp013d20microphone_expslot2)
            : this()
        {

            // Copies through the public setters after the defaults are set, so every value is
            // validated again and each property raises its own notification; a null source throws
            // NullReferenceException on its first read.
            SetValues(timp013d20microphone_expslot2);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013D20Microphone_ExpSLOT2()
        {
        }


        /// <summary>
        /// Property - 
        /// Minimum string Length = 0
        /// Maximum string Length = 11
        /// </summary>
        public string SLOT2_NAME
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME; }
            // Null or a string longer than 11 characters is rejected rather than cut, so a
            // 12-character name leaves the previous name in place; PropertyChanged is raised on
            // every set whether the value changed, was equal or was rejected.
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME)
                {
                    string newValue = value;
                    if (IsValidSLOT2_NAME(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_NAME");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum value = 0
        /// Maximum value = 16
        /// </summary>
        public byte SLOT2_RF_CHAN_NUM
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM)
                {
                    byte newValue = value;
                    // Input is clamped before it is validated, so the check below passes in this
                    // path: setting 200 stores 16.
                    if (newValue > 16) { newValue = 16; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidSLOT2_RF_CHAN_NUM(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_RF_CHAN_NUM");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum value = 0
        /// Maximum value = 2
        /// </summary>
        public byte SLOT2_TOUR_MODE
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE)
                {
                    byte newValue = value;
                    // Any value above 2 is stored as 2, so setting 5 stores 2 and the stored mode
                    // stays within 0 to 2.
                    if (newValue > 2) { newValue = 2; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidSLOT2_TOUR_MODE(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_TOUR_MODE");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum string Length = 0
        /// Maximum string Length = 33
        /// </summary>
        public string SLOT2_KEY
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY; }
            set
            {
                // Same rule as the name with a 33-character limit: null or a 34-character key
                // leaves the stored key unchanged.
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY)
                {
                    string newValue = value;
                    if (IsValidSLOT2_KEY(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_KEY");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum value = 0
        /// Maximum value = 2
        /// </summary>
        public byte SLOT2_OUTPUT_MUTE
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE)
                {
                    byte newValue = value;
                    // Clamped like SLOT2_TOUR_MODE: any value above 2 is stored as 2.
                    if (newValue > 2) { newValue = 2; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidSLOT2_OUTPUT_MUTE(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_OUTPUT_MUTE");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum value = -100
        /// Maximum value = 0
        /// </summary>
        public short SLOT2_OUTPUT_LEVEL
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL)
                {
                    short newValue = value;
                    // Signed range -100 to 0: setting 5 stores 0 and setting -150 stores -100, so
                    // the stored value always fits the range the validator checks.
                    if (newValue > 0) { newValue = 0; }
                    if (newValue < -100) { newValue = -100; }
                    if (IsValidSLOT2_OUTPUT_LEVEL(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("SLOT2_OUTPUT_LEVEL");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum value = 0
        /// Maximum value = 4294967040
        /// </summary>
        public uint ID
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT2.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are stored as 4294967040; anything from 0 up to that
                    // limit is kept as given.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidID(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.ID = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum string Length = 0
        /// Maximum string Length = 255
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.RmrLabel; }
            set
            {
                // Any non-null string up to 255 characters is accepted; longer or null input keeps
                // the current label.
                if (value != _TIMP013D20Microphone_ExpSLOT2.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.RmrLabel = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Property - 
        /// Minimum string Length = 0
        /// Maximum string Length = 255
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013D20Microphone_ExpSLOT2.RmrType; }
            set
            {
                // Same 255-character, non-null rule as RmrLabel.
                if (value != _TIMP013D20Microphone_ExpSLOT2.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013D20Microphone_ExpSLOT2.RmrType = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Parameter Number for SLOT2_NAME
        /// </summary>
        public static uint SLOT2_NAME_ParameterNumber
        {
            // Parameter numbers 1 to 6 form the third field of each config line and the case
            // labels in GetEPAMacroString; SetEPACommandPayload does not use them and relies on
            // field order instead.
            get { return 1; }
        }

        /// <summary>
        /// String Length Not Stored
        /// </summary>
        public static uint SLOT2_NAME_MaxParameterSize
        {
            // Fixed width of the name in the command payload: GetEPACommandPayload pads to it with
            // NUL characters and SetEPACommandPayload reads exactly this many characters back.
            get { return 11; }
        }


        /// <summary>
        /// Property Id for SLOT2_NAME
        /// </summary>
        public static uint SLOT2_NAME_PropertyID
        {
            // Property IDs 2326 to 2331 run in step with parameter numbers 1 to 6; no method in
            // this class reads them.
            get { return 2326; }
        }


        /// <summary>
        /// Parameter Number for SLOT2_RF_CHAN_NUM
        /// </summary>
        public static uint SLOT2_RF_CHAN_NUM_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Limited to 16 elements - 0 to 15, 16 as unknown
        /// </summary>
        public static uint SLOT2_RF_CHAN_NUM_MaxParameterSize
        {
            // Width handed to C1Packet when this value is written to or read from the payload, and
            // one of the terms GetEPAPayloadLength adds up.
            get { return 3; }
        }


        /// <summary>
        /// Property Id for SLOT2_RF_CHAN_NUM
        /// </summary>
        public static uint SLOT2_RF_CHAN_NUM_PropertyID
        {
            get { return 2327; }
        }


        /// <summary>
        /// Parameter Number for SLOT2_TOUR_MODE
        /// </summary>
        public static uint SLOT2_TOUR_MODE_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Limited to 2 elements - 0 to 1, 2 as unknown
        /// </summary>
        public static uint SLOT2_TOUR_MODE_MaxParameterSize
        {
            get { return 3; }
        }


        /// <summary>
        /// Property Id for SLOT2_TOUR_MODE
        /// </summary>
        public static uint SLOT2_TOUR_MODE_PropertyID
        {
            get { return 2328; }
        }


        /// <summary>
        /// Parameter Number for SLOT2_KEY
        /// </summary>
        public static uint SLOT2_KEY_ParameterNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// String Length Not Stored
        /// </summary>
        public static uint SLOT2_KEY_MaxParameterSize
        {
            // SetEPACommandPayload advances its read position by exactly this amount after taking
            // the key.
            get { return 33; }
        }


        /// <summary>
        /// Property Id for SLOT2_KEY
        /// </summary>
        public static uint SLOT2_KEY_PropertyID
        {
            get { return 2329; }
        }


        /// <summary>
        /// Parameter Number for SLOT2_OUTPUT_MUTE
        /// </summary>
        public static uint SLOT2_OUTPUT_MUTE_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// Limited to 2 elements - 0 to 1, 2 as unknown
        /// </summary>
        public static uint SLOT2_OUTPUT_MUTE_MaxParameterSize
        {
            get { return 3; }
        }


        /// <summary>
        /// Property Id for SLOT2_OUTPUT_MUTE
        /// </summary>
        public static uint SLOT2_OUTPUT_MUTE_PropertyID
        {
            get { return 2330; }
        }


        /// <summary>
        /// Parameter Number for SLOT2_OUTPUT_LEVEL
        /// </summary>
        public static uint SLOT2_OUTPUT_LEVEL_ParameterNumber
        {
            get { return 6; }
        }

        /// <summary>
        /// Limited to 101 elements - -100 to 0, 1 as unknown
        /// </summary>
        public static uint SLOT2_OUTPUT_LEVEL_MaxParameterSize
        {
            // Width used for the signed level when it is written to and read from the payload; the
            // largest numeric width in the sum.
            get { return 8; }
        }


        /// <summary>
        /// Property Id for SLOT2_OUTPUT_LEVEL
        /// </summary>
        public static uint SLOT2_OUTPUT_LEVEL_PropertyID
        {
            get { return 2331; }
        }


        /// <summary>
        /// Parameter Number for ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType have parameter number 0 and size 0: none gets a config
            // line, macro string or payload field, and ID appears only in the config header and
            // group string.
            get { return 0; }
        }

        /// <summary>
        /// Non-sendable Parameter
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Property Id for ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }


        /// <summary>
        /// Parameter Number for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Non-sendable Parameter
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Property Id for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            // RmrLabel and RmrType use 0x10002 and 0x10003, apart from the 2326 to 2331 run of the
            // slot fields.
            get { return 0x10002; }
        }


        /// <summary>
        /// Parameter Number for RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Non-sendable Parameter
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Property Id for RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 0x10003; }
        }


        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // when notifications are on and a handler is attached; the constructor calls this, so
            // an override also changes what new instances start with.
            SLOT2_NAME = "";
            SLOT2_RF_CHAN_NUM = 0;
            SLOT2_TOUR_MODE = 0;
            SLOT2_KEY = "";
            SLOT2_OUTPUT_MUTE = 0;
            SLOT2_OUTPUT_LEVEL = 0;

            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }


        /// <summary>
        /// SetValues
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpSLOT2 timp013d20microphone_expslot2)
        {
            // Reads the source through its getters and writes through this object's setters in
            // declaration order, so with notifications on a listener sees nine PropertyChanged
            // events, one per property.
            SLOT2_NAME = timp013d20microphone_expslot2.SLOT2_NAME;
            SLOT2_RF_CHAN_NUM = timp013d20microphone_expslot2.SLOT2_RF_CHAN_NUM;
            SLOT2_TOUR_MODE = timp013d20microphone_expslot2.SLOT2_TOUR_MODE;
            SLOT2_KEY = timp013d20microphone_expslot2.SLOT2_KEY;
            SLOT2_OUTPUT_MUTE = timp013d20microphone_expslot2.SLOT2_OUTPUT_MUTE;
            SLOT2_OUTPUT_LEVEL = timp013d20microphone_expslot2.SLOT2_OUTPUT_LEVEL;

            ID = timp013d20microphone_expslot2.ID;

            RmrLabel = timp013d20microphone_expslot2.RmrLabel;

            RmrType = timp013d20microphone_expslot2.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all nine stored values match; strings compare by content
        /// with ==, and null or any other type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP013D20Microphone_ExpSLOT2))
            {
                return false;
            }
            CTIMP013D20Microphone_ExpSLOT2 temptimp013d20microphone_expslot2 = (CTIMP013D20Microphone_ExpSLOT2)other;

            return

                _TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME &&
                _TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM &&
                _TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE &&
                _TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY &&
                _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE &&
                _TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL &&
                _TIMP013D20Microphone_ExpSLOT2.ID == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.ID &&
                _TIMP013D20Microphone_ExpSLOT2.RmrLabel == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.RmrLabel &&
                _TIMP013D20Microphone_ExpSLOT2.RmrType == temptimp013d20microphone_expslot2._TIMP013D20Microphone_ExpSLOT2.RmrType &&
                true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// IsValid
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidSLOT2_NAME(_TIMP013D20Microphone_ExpSLOT2.SLOT2_NAME) == true)
                return true;
            if (IsValidSLOT2_RF_CHAN_NUM(_TIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM) == true)
                return true;
            if (IsValidSLOT2_TOUR_MODE(_TIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE) == true)
                return true;
            if (IsValidSLOT2_KEY(_TIMP013D20Microphone_ExpSLOT2.SLOT2_KEY) == true)
                return true;
            if (IsValidSLOT2_OUTPUT_MUTE(_TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE) == true)
                return true;
            if (IsValidSLOT2_OUTPUT_LEVEL(_TIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL) == true)
                return true;

            if (IsValidID(_TIMP013D20Microphone_ExpSLOT2.ID) == true)
                return true;

            if (IsValidRmrLabel(_TIMP013D20Microphone_ExpSLOT2.RmrLabel) == true)
                return true;

            if (IsValidRmrType(_TIMP013D20Microphone_ExpSLOT2.RmrType) == true)
                return true;

            return false;
        }


        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the header "7,<ID>,", for example "7,12," when ID is 12, and passes it on so
            // every line starts with it.
            string strHeader = String.Format("{0},{1},", 7, ID);

            GetEPAConfigString(strHeader, ref configString);
        }


        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends six CRLF-terminated lines for parameters 1 to 6, each as header, sub-block
            // 7, parameter number and value; with header "7,12," and name "Mic" the first line is
            // "7,12,7,1,Mic". configString is added to, not reset, so several blocks can be
            // collected in one string.
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_NAME_ParameterNumber, SLOT2_NAME);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM_ParameterNumber, SLOT2_RF_CHAN_NUM);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE_ParameterNumber, SLOT2_TOUR_MODE);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_KEY_ParameterNumber, SLOT2_KEY);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE_ParameterNumber, SLOT2_OUTPUT_MUTE);
            configString +=
                String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning, 7, CTIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL_ParameterNumber, SLOT2_OUTPUT_LEVEL);
        }


        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending: with ID 12 the result is "7,12".
            configString =
                String.Format("{0},{1}",
                7, ID);
        }


        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 7 or a parameter number outside 1 to 6
            // leaves an empty string.
            macrostring = String.Empty;
            string strMacroHeader = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 7)
            {
                // The result is prefix and value only; for example prefix "P" with parameter 6 and
                // a level of -20 gives "P,-20".
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_NAME);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_RF_CHAN_NUM);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_TOUR_MODE);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_KEY);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_OUTPUT_MUTE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, SLOT2_OUTPUT_LEVEL);
                        break;

                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint PayloadLength = 0;
            // Adds the declared widths of the payload fields: 11 + 3 + 3 + 33 + 3 + 8 + 0 for ID
            // gives 61, returned as the string "61"; the RmrLabel and RmrType sizes are not part
            // of the sum.
            PayloadLength +=
                SLOT2_NAME_MaxParameterSize +
                SLOT2_RF_CHAN_NUM_MaxParameterSize +
                SLOT2_TOUR_MODE_MaxParameterSize +
                SLOT2_KEY_MaxParameterSize +
                SLOT2_OUTPUT_MUTE_MaxParameterSize +
                SLOT2_OUTPUT_LEVEL_MaxParameterSize +
                ID_MaxParameterSize;
            // Plain decimal digits with no padding.
            payloadLength = string.Format("{0}", PayloadLength);
        }


        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Name and key are padded with NUL characters to 11 and 33 characters, so the payload
            // lines up with the fixed offsets SetEPACommandPayload expects.
            payload += SLOT2_NAME.PadRight((Int32)SLOT2_NAME_MaxParameterSize, '\0');
            // Numbers are converted by C1Packet from the value, its field width and its own digit
            // count; the field order here must match the read order in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(SLOT2_RF_CHAN_NUM, SLOT2_RF_CHAN_NUM_MaxParameterSize, SLOT2_RF_CHAN_NUM.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SLOT2_TOUR_MODE, SLOT2_TOUR_MODE_MaxParameterSize, SLOT2_TOUR_MODE.ToString().Length);
            // PadRight never shortens, so the key keeps its 33-character width only because the
            // setter refuses keys longer than 33 characters.
            payload += SLOT2_KEY.PadRight((Int32)SLOT2_KEY_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(SLOT2_OUTPUT_MUTE, SLOT2_OUTPUT_MUTE_MaxParameterSize, SLOT2_OUTPUT_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(SLOT2_OUTPUT_LEVEL, SLOT2_OUTPUT_LEVEL_MaxParameterSize, SLOT2_OUTPUT_LEVEL.ToString().Length);
        }


        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads fields from position 0 in the same order and widths GetEPACommandPayload
            // writes them.
            int strPosition = 0;
            // Takes the first 11 characters and trims NUL from both ends to undo the padding;
            // Substring throws ArgumentOutOfRangeException if the payload is too short.
            SLOT2_NAME = payload.Substring(strPosition, (Int32)CTIMP013D20Microphone_ExpSLOT2.SLOT2_NAME_MaxParameterSize).Trim('\0');
            // String fields move the position by hand here, while numeric fields pass it by ref to
            // C1Packet.ConvertStringToNumber.
            strPosition += (Int32)CTIMP013D20Microphone_ExpSLOT2.SLOT2_NAME_MaxParameterSize;
            // Decoded values go through the setters, so a channel above 16 is clamped to 16 and
            // each field raises its own notification.
            SLOT2_RF_CHAN_NUM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref strPosition, CTIMP013D20Microphone_ExpSLOT2.SLOT2_RF_CHAN_NUM_MaxParameterSize));
            SLOT2_TOUR_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref strPosition, CTIMP013D20Microphone_ExpSLOT2.SLOT2_TOUR_MODE_MaxParameterSize));
            // The key is read from wherever the two numeric reads left the position, so their
            // widths must match what was written.
            SLOT2_KEY = payload.Substring(strPosition, (Int32)CTIMP013D20Microphone_ExpSLOT2.SLOT2_KEY_MaxParameterSize).Trim('\0');
            strPosition += (Int32)CTIMP013D20Microphone_ExpSLOT2.SLOT2_KEY_MaxParameterSize;
            SLOT2_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref strPosition, CTIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_MUTE_MaxParameterSize));
            // Converted to short so negative levels such as -20 keep their sign; the setter then
            // clamps to -100 through 0.
            SLOT2_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref strPosition, CTIMP013D20Microphone_ExpSLOT2.SLOT2_OUTPUT_LEVEL_MaxParameterSize));
        }


        /// <summary>
        /// Toggles notifying subscribers that a property has been updated.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Defaults to true when called with no argument.
            _SendNotification = send;
        }


        /// <summary>
        /// IsValidSLOT2_NAME
        /// </summary>
        protected bool IsValidSLOT2_NAME(string slot2_name)
        {
            // Used by the setter and by IsValid: null or more than 11 characters fails, and the
            // empty string passes.
            bool boolIsValid = true;

            if (slot2_name == null || slot2_name.Length < 0 || slot2_name.Length > 11)
            {
                boolIsValid = false;
            }

            return boolIsValid;
        }


        /// <summary>
        /// IsValidSLOT2_RF_CHAN_NUM
        /// </summary>
        protected bool IsValidSLOT2_RF_CHAN_NUM(byte slot2_rf_chan_num)
        {
            bool boolIsValid = true;

            // Accepts 0 through 16; values reaching this from the setter are already clamped into
            // that range.
            if (slot2_rf_chan_num < 0 || slot2_rf_chan_num > 16)
            {
                boolIsValid = false;
            }
            else if (slot2_rf_chan_num % 1 != 0 && slot2_rf_chan_num != 16)
            {
                boolIsValid = false;
            }
            return boolIsValid;
        }


        /// <summary>
        /// IsValidSLOT2_TOUR_MODE
        /// </summary>
        protected bool IsValidSLOT2_TOUR_MODE(byte slot2_tour_mode)
        {
            // Accepts 0 through 2.
            bool boolIsValid = true;

            if (slot2_tour_mode < 0 || slot2_tour_mode > 2)
            {
                boolIsValid = false;
            }
            else if (slot2_tour_mode % 1 != 0 && slot2_tour_mode != 2)
            {
                boolIsValid = false;
            }
            return boolIsValid;
        }


        /// <summary>
        /// IsValidSLOT2_KEY
        /// </summary>
        protected bool IsValidSLOT2_KEY(string slot2_key)
        {
            bool boolIsValid = true;

            // Same as the name check with a limit of 33 characters.
            if (slot2_key == null || slot2_key.Length < 0 || slot2_key.Length > 33)
            {
                boolIsValid = false;
            }

            return boolIsValid;
        }


        /// <summary>
        /// IsValidSLOT2_OUTPUT_MUTE
        /// </summary>
        protected bool IsValidSLOT2_OUTPUT_MUTE(byte slot2_output_mute)
        {
            bool boolIsValid = true;

            // Accepts 0 through 2, matching the setter's clamp.
            if (slot2_output_mute < 0 || slot2_output_mute > 2)
            {
                boolIsValid = false;
            }
            else if (slot2_output_mute % 1 != 0 && slot2_output_mute != 2)
            {
                boolIsValid = false;
            }
            return boolIsValid;
        }


        /// <summary>
        /// IsValidSLOT2_OUTPUT_LEVEL
        /// </summary>
        protected bool IsValidSLOT2_OUTPUT_LEVEL(short slot2_output_level)
        {
            bool boolIsValid = true;

            // Accepts -100 through 0 inclusive.
            if (slot2_output_level < -100 || slot2_output_level > 0)
            {
                boolIsValid = false;
            }
            else if ((slot2_output_level - (-100)) % 1 != 0 && slot2_output_level != 0)
            {
                boolIsValid = false;
            }
            return boolIsValid;
        }


        /// <summary>
        /// IsValidID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool boolIsValid = true;

            // Accepts 0 through 4294967040, the same limit the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                boolIsValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                boolIsValid = false;
            }
            return boolIsValid;
        }


        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool boolIsValid = true;

            // Null or more than 255 characters fails; RmrType uses the same rule.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                boolIsValid = false;
            }

            return boolIsValid;
        }


        /// <summary>
        /// IsValidRmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool boolIsValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                boolIsValid = false;
            }

            return boolIsValid;
        }


        /// <summary>
        /// Notify subscribers that a property has been updated.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and notifications are on; the setters check
            // the same flag before calling here.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    // The sender is this instance and the argument carries the name the setter
                    // passed, for example "SLOT2_KEY".
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        
        /// <summary>
        /// Structure for 'CTIMP013D20Microphone_ExpSLOT2' class properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013D20Microphone_ExpSLOT2
        {
            /// <summary>
            /// SLOT2_NAME
            /// </summary>
            public string SLOT2_NAME;
            /// <summary>
            /// SLOT2_RF_CHAN_NUM
            /// </summary>
            public byte SLOT2_RF_CHAN_NUM;
            /// <summary>
            /// SLOT2_TOUR_MODE
            /// </summary>
            public byte SLOT2_TOUR_MODE;
            /// <summary>
            /// SLOT2_KEY
            /// </summary>
            public string SLOT2_KEY;
            /// <summary>
            /// SLOT2_OUTPUT_MUTE
            /// </summary>
            public byte SLOT2_OUTPUT_MUTE;
            /// <summary>
            /// SLOT2_OUTPUT_LEVEL
            /// </summary>
            public short SLOT2_OUTPUT_LEVEL;
            
            /// <summary>
            /// ID
            /// </summary>
            public uint ID;
            
            /// <summary>
            /// RmrLabel
            /// </summary>
            public string RmrLabel;
            
            /// <summary>
            /// RmrType
            /// </summary>
            public string RmrType;
        }
    }
}
