/*
 * Stores four version strings, an ID and two label strings in one private struct, and can write
 * the version strings into a fixed-width command payload and read them back. Each property setter
 * checks the new value, stores it only if it passes, and then raises PropertyChanged unless
 * SetSendNotification has turned notifications off. The constructor sets every string member to
 * empty and then runs SetDefaultValues, so after construction no string member is null; Equals,
 * GetHashCode and the payload methods rely on that. GetEPAPayloadLength, GetEPACommandPayload and
 * SetEPACommandPayload use one layout: four slots of 129 characters each, in MDO, FPGA,
 * APP_RX_MASTER, APP_RX_SLAVE order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018D20Microphone_ExpVERSION : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store valid values but raise no PropertyChanged. The setters
        /// and OnPropertyChanged both test this flag.
        /// </summary>
        protected bool _SendNotification = true;
    	/// <summary>
    	/// Sequential layout, Pack = 1 and CharSet.Auto only affect how the struct would be
    	/// marshalled. Within this class the struct is simply the private store for all seven
    	/// values.
    	/// </summary>
    	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    	struct STIMP018D20Microphone_ExpVERSION
    	{
            public string TIMP018D20Microphone_ExpVERSION_VERSION_MDO;
            public string TIMP018D20Microphone_ExpVERSION_VERSION_FPGA;
            public string TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            public string TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            /// <summary>
            /// ID is the only non-string member, so it is the only one that starts at a usable
            /// default (0) without the constructor's help.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// This is a field, not a property, so the setters can assign its members in place. Behind
        /// a property, each member assignment would target a copy and would not compile.
        /// </summary>
        private STIMP018D20Microphone_ExpVERSION _TIMP018D20Microphone_ExpVERSION;

    	/// <summary>
    	/// The struct's string members start as null, so they are set to empty first;
    	/// SetDefaultValues then assigns through the setters, which compare against these non-null
    	/// values. Because SetDefaultValues is virtual, an override runs here before any derived
    	/// constructor body.
    	/// </summary>
    	public CTIMP018D20Microphone_ExpVERSION()
    	{
            _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO = string.Empty;
            _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA = string.Empty;
            _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = string.Empty;
            _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = string.Empty;
            _TIMP018D20Microphone_ExpVERSION.RmrLabel = string.Empty;
            _TIMP018D20Microphone_ExpVERSION.RmrType = string.Empty;
            SetDefaultValues();

    	}

    	/// <summary>
    	/// Copies through the public setters, so every source value is validated again. A null
    	/// source makes SetValues throw NullReferenceException.
    	/// </summary>
    	public CTIMP018D20Microphone_ExpVERSION(CTIMP018D20Microphone_ExpVERSION timp018d20microphone_expversion) : this()
    	{
            SetValues(timp018d20microphone_expversion);
    	}

    	~CTIMP018D20Microphone_ExpVERSION()
    	{
    	}
        public string TIMP018D20Microphone_ExpVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO;
            }
            set
            {
                // A value equal to the stored one is not stored again, and a value that fails
                // validation is dropped silently, leaving the old value in place. In both cases
                // the change event below is still raised.
                if (value != _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO)
                {
                    string tIMP018D20Microphone_ExpVERSION_VERSION_MDOTemp = value;
                    // Example: null or a 130-character string fails the check and the field keeps
                    // its previous value. The empty string passes.
                    if (IsValidTIMP018D20Microphone_ExpVERSION_VERSION_MDO(tIMP018D20Microphone_ExpVERSION_VERSION_MDOTemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO = tIMP018D20Microphone_ExpVERSION_VERSION_MDOTemp;
                    }
                }
                // Raised after every assignment, even one that changed nothing, unless
                // notifications are off.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20Microphone_ExpVERSION_VERSION_MDO");
                }
            }
        }

        public string TIMP018D20Microphone_ExpVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA)
                {
                    string tIMP018D20Microphone_ExpVERSION_VERSION_FPGATemp = value;
                    // Same rules as the MDO setter: an equal or invalid value leaves the stored
                    // string as it was.
                    if (IsValidTIMP018D20Microphone_ExpVERSION_VERSION_FPGA(tIMP018D20Microphone_ExpVERSION_VERSION_FPGATemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA = tIMP018D20Microphone_ExpVERSION_VERSION_FPGATemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20Microphone_ExpVERSION_VERSION_FPGA");
                }
            }
        }

        public string TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER)
                {
                    string tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTERTemp = value;
                    // Null or more than 129 characters is rejected here, as for the other version
                    // strings.
                    if (IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTERTemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTERTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER");
                }
            }
        }

        public string TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            }
            set
            {
                if (value != _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE)
                {
                    string tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVETemp = value;
                    // Any string from 0 to 129 characters is accepted, so a value that later goes
                    // through GetEPACommandPayload fits its slot exactly.
                    if (IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVETemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = tIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVETemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.ID;
            }
            set
            {
                // The comparison uses the raw value, before clamping. Assigning 0XFFFFFFFF while
                // 0XFFFFFF00 is stored therefore still runs the clamp and stores the same number
                // again.
                if (value != _TIMP018D20Microphone_ExpVERSION.ID)
                {
                    uint iDTemp = value;
                    // Values above 0XFFFFFF00 are clamped rather than rejected; for example,
                    // 0XFFFFFFFF becomes 0XFFFFFF00. As a result, every value that reaches
                    // IsValidID passes it.
                    if (iDTemp > 0XFFFFFF00)
                    {
                        iDTemp = 0XFFFFFF00;
                    }
                    if (iDTemp < 0)
                    {
                        iDTemp = 0;
                    }
                    if (IsValidID(iDTemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.ID = iDTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.RmrLabel;
            }
            set
            {
                // Labels may be up to 255 characters, which is longer than the 129 allowed for the
                // version strings. A longer or null value is ignored.
                if (value != _TIMP018D20Microphone_ExpVERSION.RmrLabel)
                {
                    string rmrLabelTemp = value;
                    if (IsValidRmrLabel(rmrLabelTemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.RmrLabel = rmrLabelTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP018D20Microphone_ExpVERSION.RmrType;
            }
            set
            {
                // Same 255-character limit and null rejection as RmrLabel.
                if (value != _TIMP018D20Microphone_ExpVERSION.RmrType)
                {
                    string rmrTypeTemp = value;
                    if (IsValidRmrType(rmrTypeTemp))
                    {
                        _TIMP018D20Microphone_ExpVERSION.RmrType = rmrTypeTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 4 give each version string its position. They match the case
        /// labels 1 to 4 under subBlockNumber 3 in GetEPAMacroString and the slot order in the
        /// payload.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// 129 is also the limit in the validation methods and the pad width written directly into
        /// GetEPACommandPayload and SetEPACommandPayload, so all of these must change together.
        /// </summary>
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_MDO_PropertyID
        {
            get
            {
                return 2431;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get
            {
                return 2432;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_PropertyID
        {
            get
            {
                return 2433;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static uint TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_PropertyID
        {
            get
            {
                return 2434;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report 0 as parameter number and size, so they add nothing to
        /// GetEPAPayloadLength and take no slot in the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                // Evaluates to 65538; RmrType_PropertyID below evaluates to 65539.
                return (65536 + 2);
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return (65536 + 3);
            }
        }

        /// <summary>
        /// Assigns through the setters, so defaults are validated and raise change events for any
        /// subscriber. During construction no handler is attached yet, so nothing is raised then.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20Microphone_ExpVERSION_VERSION_MDO = "";
            TIMP018D20Microphone_ExpVERSION_VERSION_FPGA = "";
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = "";
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Each value goes through its setter, so equal values are skipped, invalid ones are
        /// dropped and one change event is raised per property.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpVERSION timp018d20microphone_expversion)
        {
            TIMP018D20Microphone_ExpVERSION_VERSION_MDO = timp018d20microphone_expversion.TIMP018D20Microphone_ExpVERSION_VERSION_MDO;
            TIMP018D20Microphone_ExpVERSION_VERSION_FPGA = timp018d20microphone_expversion.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA;
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = timp018d20microphone_expversion.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = timp018d20microphone_expversion.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            ID = timp018d20microphone_expversion.ID;
            RmrLabel = timp018d20microphone_expversion.RmrLabel;
            RmrType = timp018d20microphone_expversion.RmrType;
        }

        /// <summary>
        /// Equality compares every stored field, and GetHashCode combines the same fields.
        /// </summary>
        public override bool Equals(object other)
        {
            // Accepts an object of this class or of a subclass; a null argument yields false. The
            // == on strings compares their contents ordinally.
            return other is CTIMP018D20Microphone_ExpVERSION
                && _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO
                && _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA
                && _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
                && _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
                && _TIMP018D20Microphone_ExpVERSION.ID == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.ID
                && _TIMP018D20Microphone_ExpVERSION.RmrLabel == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.RmrLabel
                && _TIMP018D20Microphone_ExpVERSION.RmrType == ((CTIMP018D20Microphone_ExpVERSION)other)._TIMP018D20Microphone_ExpVERSION.RmrType;
        }

        /// <summary>
        /// unchecked lets the multiply-and-add wrap on overflow instead of throwing. The string
        /// members are never null after construction, so their GetHashCode calls do not throw.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starting at 17 and multiplying by 31 before each add makes the result depend on
                // the order of the fields as well as their values.
                int hash = 17;
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.ID.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018D20Microphone_ExpVERSION.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual Boolean IsValid()
        {
            return IsValidTIMP018D20Microphone_ExpVERSION_VERSION_MDO(_TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO)
                || IsValidTIMP018D20Microphone_ExpVERSION_VERSION_FPGA(_TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA)
                || IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(_TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER)
                || IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(_TIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE)
                || IsValidID(_TIMP018D20Microphone_ExpVERSION.ID)
                || IsValidRmrLabel(_TIMP018D20Microphone_ExpVERSION.RmrLabel)
                || IsValidRmrType(_TIMP018D20Microphone_ExpVERSION.RmrType)
                ;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds 3, then the ID, then a comma; for example, ID 7 gives "3,7,". This prefix is
            // handed to the overload below, which in this class leaves configString unchanged.
            var configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright and, unlike the config prefix, adds no trailing
            // comma; for example, ID 7 gives "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a caller never sees a value left from an earlier
            // call.
            macrostring = string.Empty;
            var strBeginning = string.Format("{0},{1},{2},",
                                            prefix,
                                            subBlockNumber,
                                            parameterNumber);

            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;

                    case 2:
                        break;

                    case 3:
                        break;

                    case 4:
                        break;
                }
            }

        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Works out as 129 + 129 + 129 + 129 + 0 = 516, the same width GetEPACommandPayload
            // appends. The result is returned as decimal text, "516".
            uint length = CTIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize
                        + CTIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize
                        + CTIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize
                        + CTIMP018D20Microphone_ExpVERSION.TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize
                        + CTIMP018D20Microphone_ExpVERSION.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Each slot comes out at exactly 129 characters because the setters never store a string
        /// longer than 129 and PadRight never truncates.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each value is padded with NULs to 129 characters, so the appended part is 516
            // characters wide. The input payload is extended, not replaced.
            payload = payload
                + TIMP018D20Microphone_ExpVERSION_VERSION_MDO.PadRight(129, '\0')
                + TIMP018D20Microphone_ExpVERSION_VERSION_FPGA.PadRight(129, '\0')
                + TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER.PadRight(129, '\0')
                + TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE.PadRight(129, '\0');
        }

        /// <summary>
        /// Expects at least 516 characters laid out as GetEPACommandPayload writes them. A shorter
        /// string makes Substring throw ArgumentOutOfRangeException, and any fields assigned before
        /// the throw keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The slots start at offsets 0, 129, 258 and 387.
            int cursor = 0;
            // Trim('\0') strips NULs from both ends, so a value that itself began or ended with
            // NUL does not round-trip. The trimmed text is at most 129 characters, so the setter
            // always accepts it.
            TIMP018D20Microphone_ExpVERSION_VERSION_MDO = payload.Substring(cursor, 129).Trim('\0');
            cursor = cursor + 129;
            TIMP018D20Microphone_ExpVERSION_VERSION_FPGA = payload.Substring(cursor, 129).Trim('\0');
            cursor = cursor + 129;
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = payload.Substring(cursor, 129).Trim('\0');
            cursor = cursor + 129;
            TIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = payload.Substring(cursor, 129).Trim('\0');
            cursor = cursor + 129;
        }

        /// <summary>
        /// Only changes the flag. No catch-up event is sent for changes made while notifications
        /// were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Empty strings are accepted; only null and strings longer than 129 characters are
        /// rejected.
        /// </summary>
        protected bool IsValidTIMP018D20Microphone_ExpVERSION_VERSION_MDO(string timp018d20microphone_expversion_version_mdo)
        {
            bool ret = true;
            if (timp018d20microphone_expversion_version_mdo == null
                || timp018d20microphone_expversion_version_mdo.Length < 0
                || timp018d20microphone_expversion_version_mdo.Length > 129)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP018D20Microphone_ExpVERSION_VERSION_FPGA(string timp018d20microphone_expversion_version_fpga)
        {
            bool ret = true;
            if (timp018d20microphone_expversion_version_fpga == null
                || timp018d20microphone_expversion_version_fpga.Length < 0
                || timp018d20microphone_expversion_version_fpga.Length > 129)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(string timp018d20microphone_expversion_version_app_rx_master)
        {
            bool ret = true;
            if (timp018d20microphone_expversion_version_app_rx_master == null
                || timp018d20microphone_expversion_version_app_rx_master.Length < 0
                || timp018d20microphone_expversion_version_app_rx_master.Length > 129)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidTIMP018D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(string timp018d20microphone_expversion_version_app_rx_slave)
        {
            bool ret = true;
            if (timp018d20microphone_expversion_version_app_rx_slave == null
                || timp018d20microphone_expversion_version_app_rx_slave.Length < 0
                || timp018d20microphone_expversion_version_app_rx_slave.Length > 129)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false only for values above 0XFFFFFF00. The setter clamps before calling it, so
        /// IsValidID never rejects a value coming from the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 0XFFFFFF00)
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 0XFFFFFF00))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Null and strings over 255 characters are rejected; the empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Handlers receive the exact property name string passed by each setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so a direct call while notifications are off also sends nothing.
        /// With no subscribers, the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
