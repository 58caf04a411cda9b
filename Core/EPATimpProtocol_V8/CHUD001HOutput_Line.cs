/*
 * Holds one output line's record, an ID plus label and type strings, and owns four child blocks
 * (LEVEL, GRAPHICEQ, LIMITER, EBUSS) that it defaults, deep-copies, compares and serialises along
 * with itself. Scalar setters clamp and validate into a single struct, then raise PropertyChanged
 * unless notifications are off, and SetSendNotification pushes that flag down to every current
 * child. Config output starts with a "40,<ID>," prefix that each child appends its own lines
 * after, in a fixed child order. Macro requests are routed to one child by sub-block number, and
 * the root code or an unknown code yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CHUD001HOutput_Line : INotifyPropertyChanged
    {
        /// <summary>
        /// The literal 40 written into the config and group strings and matched in
        /// GetEPAMacroString has the same value as this constant.
        /// </summary>
        public const ushort k_IPID = 40;
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        struct SHUD001HOutput_Line
        {
            public uint ID; //uint32 ID
            public string RmrLabel; //RmrString255
            public string RmrType; //RmrString255
        };
        /// <summary>
        /// All scalar values of the line live in this one struct field; the property setters write
        /// straight into it.
        /// </summary>
        private SHUD001HOutput_Line _HUD001HOutput_Line;

        /// <summary>
        /// Children are created by field initializers, which run before the constructor body, so
        /// SetDefaultValues can call into them during construction.
        /// </summary>
        private CHUD001HOutput_LineLEVEL _HUD001HOutput_LineLEVEL = new CHUD001HOutput_LineLEVEL();
        private CHUD001HOutput_LineGRAPHICEQ _HUD001HOutput_LineGRAPHICEQ = new CHUD001HOutput_LineGRAPHICEQ();
        private CHUD001HOutput_LineLIMITER _HUD001HOutput_LineLIMITER = new CHUD001HOutput_LineLIMITER();
        private CHUD001HOutput_LineEBUSS _HUD001HOutput_LineEBUSS = new CHUD001HOutput_LineEBUSS();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so change events fire until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start empty rather than null before SetDefaultValues runs its setters.
        /// </summary>
        public CHUD001HOutput_Line()
        {
            _HUD001HOutput_Line.RmrLabel = string.Empty;
            _HUD001HOutput_Line.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then SetValues overwrites every value and replaces
        /// each child with a fresh copy, so the new object shares no child instance with the
        /// source.
        /// </summary>
        public CHUD001HOutput_Line(CHUD001HOutput_Line hud001houtput_line)
            :this()
        {
            SetValues(hud001houtput_line);
        }

        ~CHUD001HOutput_Line()
        {
        }

        public uint ID
        {
            get { return _HUD001HOutput_Line.ID; }
            // A value above 0xFFFFFF00 is clamped rather than rejected (0xFFFFFFFF becomes
            // 0xFFFFFF00); the notification is raised even when the value is unchanged.
            set
            {
                if (value != _HUD001HOutput_Line.ID)
                {
                    uint _id = value;

                    //limit id to data types range
                    if (_id > 0xFFFFFF00) _id = 0xFFFFFF00;
                    if (_id < 0x00000000) _id = 0x00000000;

                    if (IsValidID(_id)) _HUD001HOutput_Line.ID = _id;
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _HUD001HOutput_Line.RmrLabel; }
            // A null string or one longer than 255 characters is silently ignored and the old
            // label stays, but PropertyChanged is still raised.
            set
            {
                if (value != _HUD001HOutput_Line.RmrLabel)
                {
                    string _rmrlabel = value;

                    if (IsValidRmrLabel(_rmrlabel)) _HUD001HOutput_Line.RmrLabel = _rmrlabel;
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _HUD001HOutput_Line.RmrType; }
            // Same rule as RmrLabel: null or over 255 characters leaves the stored type unchanged.
            set
            {
                if (value != _HUD001HOutput_Line.RmrType)
                {
                    string _rmrtype = value;

                    if (IsValidRmrType(_rmrtype)) _HUD001HOutput_Line.RmrType = _rmrtype;
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        public CHUD001HOutput_LineLEVEL HUD001HOutput_LineLEVEL
        {
            get { return _HUD001HOutput_LineLEVEL; }
            // Stores the given instance as is, with no copy and no notification, so the caller and
            // this line then share that child.
            set { _HUD001HOutput_LineLEVEL = value; }
        }

        public CHUD001HOutput_LineGRAPHICEQ HUD001HOutput_LineGRAPHICEQ
        {
            get { return _HUD001HOutput_LineGRAPHICEQ; }
            set { _HUD001HOutput_LineGRAPHICEQ = value; }
        }

        public CHUD001HOutput_LineLIMITER HUD001HOutput_LineLIMITER
        {
            get { return _HUD001HOutput_LineLIMITER; }
            set { _HUD001HOutput_LineLIMITER = value; }
        }

        public CHUD001HOutput_LineEBUSS HUD001HOutput_LineEBUSS
        {
            get { return _HUD001HOutput_LineEBUSS; }
            set { _HUD001HOutput_LineEBUSS = value; }
        }


        /// <summary>
        /// The ID's parameter number and maximum size are both 0, which is why GetEPAPayloadLength
        /// reports "0".
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0x000; } }
        public static uint ID_MaxParameterSize { get { return 0x00; } }
        public static uint ID_PropertyID { get { return 0x00001558; } }

        public static uint RmrLabel_ParameterNumber { get { return 0x000; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0x00; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }

        public static uint RmrType_ParameterNumber { get { return 0x000; } }
        public static uint RmrType_MaxParameterSize { get { return 0x00; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }





        /// <summary>
        /// Resets this line's own fields through the setters, then each child to its own defaults,
        /// and after that sets every child's ID to 1, overriding the child's default ID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            HUD001HOutput_LineLEVEL.SetDefaultValues();
            HUD001HOutput_LineLEVEL.ID = 1;
            HUD001HOutput_LineGRAPHICEQ.SetDefaultValues();
            HUD001HOutput_LineGRAPHICEQ.ID = 1;
            HUD001HOutput_LineLIMITER.SetDefaultValues();
            HUD001HOutput_LineLIMITER.ID = 1;
            HUD001HOutput_LineEBUSS.SetDefaultValues();
            HUD001HOutput_LineEBUSS.ID = 1;

        }

        /// <summary>
        /// Scalars go through the setters, so clamping, validation and notifications apply; each
        /// child is rebuilt with its copy constructor instead of being shared with the source.
        /// </summary>
        public void SetValues(CHUD001HOutput_Line hud001houtput_line)
        {
            ID = hud001houtput_line.ID;
            RmrLabel = hud001houtput_line.RmrLabel;
            RmrType = hud001houtput_line.RmrType;

            HUD001HOutput_LineLEVEL = new CHUD001HOutput_LineLEVEL(hud001houtput_line.HUD001HOutput_LineLEVEL);
            HUD001HOutput_LineGRAPHICEQ = new CHUD001HOutput_LineGRAPHICEQ(hud001houtput_line.HUD001HOutput_LineGRAPHICEQ);
            HUD001HOutput_LineLIMITER = new CHUD001HOutput_LineLIMITER(hud001houtput_line.HUD001HOutput_LineLIMITER);
            HUD001HOutput_LineEBUSS = new CHUD001HOutput_LineEBUSS(hud001houtput_line.HUD001HOutput_LineEBUSS);

        }

        /// <summary>
        /// Compares the raw stored fields, with strings compared by value, then each child through
        /// that child's own Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001HOutput_Line &&
                    _HUD001HOutput_Line.ID == ((CHUD001HOutput_Line)other)._HUD001HOutput_Line.ID &&
                    _HUD001HOutput_Line.RmrLabel == ((CHUD001HOutput_Line)other)._HUD001HOutput_Line.RmrLabel &&
                    _HUD001HOutput_Line.RmrType == ((CHUD001HOutput_Line)other)._HUD001HOutput_Line.RmrType &&
                    _HUD001HOutput_LineLEVEL.Equals(((CHUD001HOutput_Line)other)._HUD001HOutput_LineLEVEL) &&
                    _HUD001HOutput_LineGRAPHICEQ.Equals(((CHUD001HOutput_Line)other)._HUD001HOutput_LineGRAPHICEQ) &&
                    _HUD001HOutput_LineLIMITER.Equals(((CHUD001HOutput_Line)other)._HUD001HOutput_LineLIMITER) &&
                    _HUD001HOutput_LineEBUSS.Equals(((CHUD001HOutput_Line)other)._HUD001HOutput_LineEBUSS);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool _valid = false;
            // The non-short-circuit | runs all three checks, and the result is true when any one
            // of them passes.
            if (
                (IsValidID(_HUD001HOutput_Line.ID)) |
                (IsValidRmrLabel(_HUD001HOutput_Line.RmrLabel)) |
                (IsValidRmrType(_HUD001HOutput_Line.RmrType))
                )
            { _valid = true; }

            return _valid;
        }

        /// <summary>
        /// For ID 3 the prefix is "40,3,"; this level's two-argument overload appends nothing, so
        /// only the children add lines, each putting its own code after the prefix, e.g. EBUSS with
        /// channel 12 appends "40,3,10,2,12\r\n". Text already in configString is kept and appended
        /// to.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) //without root information
        {
            string _configBeginning = string.Format("{0},{1},", 40, ID);

            GetEPAConfigString(_configBeginning, ref configString);

            _HUD001HOutput_LineLEVEL.GetEPAConfigString(_configBeginning, ref configString);
            _HUD001HOutput_LineGRAPHICEQ.GetEPAConfigString(_configBeginning, ref configString);
            _HUD001HOutput_LineLIMITER.GetEPAConfigString(_configBeginning, ref configString);
            _HUD001HOutput_LineEBUSS.GetEPAConfigString(_configBeginning, ref configString);
        }

        /// <summary>
        /// Adds no lines for this level; being virtual, a derived class can override it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 3 gives "40,3".
            configString = string.Format("{0},{1}", 40, ID);
        }

        /// <summary>
        /// Adds prefix, sub-block and parameter number, then passes the request to the matching
        /// sub-block. The root code and unknown codes return an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that a code with no matching child leaves an empty string instead
            // of the caller's earlier text.
            macrostring = string.Empty;

            // With prefix "P", sub-block 10 and parameter 2 this is "P,10,2,", which is what the
            // chosen child receives as its prefix.
            string _macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 40:
                    break;
                case 1:
                    _HUD001HOutput_LineLEVEL.GetEPAMacroString(_macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _HUD001HOutput_LineGRAPHICEQ.GetEPAMacroString(_macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _HUD001HOutput_LineLIMITER.GetEPAMacroString(_macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _HUD001HOutput_LineEBUSS.GetEPAMacroString(_macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This level carries no payload of its own, so the result is "0".
            uint _payloadLength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}",_payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Only children held at the time of the call are updated; a child assigned later,
        /// including the copies SetValues creates, keeps its own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _HUD001HOutput_LineLEVEL.SetSendNotification(send: send);
            _HUD001HOutput_LineGRAPHICEQ.SetSendNotification(send: send);
            _HUD001HOutput_LineLIMITER.SetSendNotification(send: send);
            _HUD001HOutput_LineEBUSS.SetSendNotification(send: send);
        }


        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive; 0xFFFFFF01 is rejected.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool _valid = true;
            if ((id < 0x00000000) || (id > 0xFFFFFF00))
                _valid = false;
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
                _valid = false;

            return _valid;
        }

        /// <summary>
        /// The empty string is valid; only null or more than 255 characters fail.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool _valid = true;
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
                _valid = false;

            return _valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool _valid = true;
            if ((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
                _valid = false;

            return _valid;
        }



        /// <summary>
        /// Delegates to the owned LEVEL child's Equals, so the result follows that class's field
        /// comparison.
        /// </summary>
        public bool HUD001HOutput_LineLEVELEquals(CHUD001HOutput_LineLEVEL other)
        {
            return this._HUD001HOutput_LineLEVEL.Equals(other);
        }

        public bool HUD001HOutput_LineGRAPHICEQEquals(CHUD001HOutput_LineGRAPHICEQ other)
        {
            return this._HUD001HOutput_LineGRAPHICEQ.Equals(other);
        }

        public bool HUD001HOutput_LineLIMITEREquals(CHUD001HOutput_LineLIMITER other)
        {
            return this._HUD001HOutput_LineLIMITER.Equals(other);
        }

        public bool HUD001HOutput_LineEBUSSEquals(CHUD001HOutput_LineEBUSS other)
        {
            return this._HUD001HOutput_LineEBUSS.Equals(other);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The setters already check the flag; this repeats the check and also skips the call
            // when nobody has subscribed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
