/*
 * Holds one report record in a private packed struct: five decimal levels, three texts, a numeric
 * ID and two short labels. Each is exposed as a property whose setter clamps, validates and then
 * raises PropertyChanged. The stored values feed three outputs: comma-separated config lines keyed
 * by parameter number, single-parameter macro strings, and a flat command payload that
 * SetEPACommandPayload reads back in the same order. Decimal setters clamp to -999.000..9999.000
 * and accept only whole hundredths, string setters reject null and overlong text, and a rejected
 * value leaves the old one in place. The _SendNotification flag, read by every setter and by
 * OnPropertyChanged, gates all change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CBEAMREPORT : INotifyPropertyChanged
    {

        /// <summary>
        /// Every property value lives in this one value-type struct; setters write its fields in
        /// place through _BEAMREPORT, and Equals compares these fields directly rather than going
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBEAMREPORT
        {

            // properties
            public decimal BEAMREPORT_BXNL; // "Bx noise level"
            public string BEAMREPORT_BXN; // "Bx noise request results, units represent %."
            public decimal BEAMREPORT_TOV; // "Threshold overshoot level"
            public decimal BEAMREPORT_RN; // "Room noise"
            public decimal BEAMREPORT_PVL; // "PV Level"
            public string BEAMREPORT_PV; // "PVUE Message"
            public decimal BEAMREPORT_MSGL; // "MSG Level"
            public string BEAMREPORT_MSG; // "Message"
            public uint ID; // "Room Index"
            public string RmrLabel; // "Room Label"
            public string RmrType; // "Room Type:3 char"

        };


        #region Variable Declaration and Initialization
        /// <summary>
        /// Single backing store; before the constructor body runs, every decimal is a scale-0 zero,
        /// ID is 0 and each string is null.
        /// </summary>
        private SBEAMREPORT _BEAMREPORT;
        #endregion

        #region List of Unknown Nodes/Attributes
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        #endregion

        #region Constructors
        public CBEAMREPORT()
        {

            // Writes the texts straight into the struct, bypassing setters and events, so each
            // string holds empty text rather than null before SetDefaultValues runs.
            _BEAMREPORT.BEAMREPORT_BXN = string.Empty;
            _BEAMREPORT.BEAMREPORT_PV = string.Empty;
            _BEAMREPORT.BEAMREPORT_MSG = string.Empty;
            _BEAMREPORT.RmrLabel = string.Empty;
            _BEAMREPORT.RmrType = string.Empty;
            SetDefaultValues();


        }

        public CBEAMREPORT(CBEAMREPORT beamreport) : this()
        {
            // Runs the default constructor first, then copies through the public setters, so the
            // source values are clamped and validated again and change events fire for each
            // property; a null source throws NullReferenceException on the first read.
            SetValues(beamreport);
        }

        ~CBEAMREPORT()
        {
        }
        #endregion

        //parameter 0
        public decimal BEAMREPORT_BXNL
        {
            get { return _BEAMREPORT.BEAMREPORT_BXNL; }
            // Pattern shared by every numeric setter: an unchanged value skips the store,
            // otherwise it is clamped into -999.000..9999.000 and stored only if its IsValid
            // method accepts it. For example, 12345 becomes 9999.000 and is stored, while 1.234 is
            // rejected and the old value stays. PropertyChanged is raised whenever notifications
            // are on, even when nothing was stored.
            set
            {
                // Decimal comparison ignores scale, so assigning 5.00 over a stored 5.0 counts as
                // unchanged and the stored scale is kept.
                if (value != _BEAMREPORT.BEAMREPORT_BXNL)
                {
                    decimal tmp = value;
                    if (tmp > 9999.000m)
                        tmp = 9999.000m;
                    else if (tmp < -999.000m)
                        tmp = -999.000m;
                    if (IsValidBEAMREPORT_BXNL(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_BXNL = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_BXNL");
                }
            }
        }

        //parameter 1
        public string BEAMREPORT_BXN
        {
            get { return _BEAMREPORT.BEAMREPORT_BXN; }
            // Pattern shared by the string setters: null, or text longer than the limit in its
            // IsValid method, is dropped without an error and the old text remains, while the
            // event still fires.
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_BXN)
                {
                    string tmp = value;
                    if (IsValidBEAMREPORT_BXN(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_BXN = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_BXN");
                }
            }
        }

        //parameter 2
        public decimal BEAMREPORT_TOV
        {
            get { return _BEAMREPORT.BEAMREPORT_TOV; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_TOV)
                {
                    decimal tmp = value;
                    if (tmp > 9999.000m)
                        tmp = 9999.000m;
                    else if (tmp < -999.000m)
                        tmp = -999.000m;
                    if (IsValidBEAMREPORT_TOV(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_TOV = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_TOV");
                }
            }
        }

        //parameter 3
        public decimal BEAMREPORT_RN
        {
            get { return _BEAMREPORT.BEAMREPORT_RN; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_RN)
                {
                    decimal tmp = value;
                    if (tmp > 9999.000m)
                        tmp = 9999.000m;
                    else if (tmp < -999.000m)
                        tmp = -999.000m;
                    if (IsValidBEAMREPORT_RN(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_RN = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_RN");
                }
            }
        }

        //parameter 4
        public decimal BEAMREPORT_PVL
        {
            get { return _BEAMREPORT.BEAMREPORT_PVL; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_PVL)
                {
                    decimal tmp = value;
                    if (tmp > 9999.000m)
                        tmp = 9999.000m;
                    else if (tmp < -999.000m)
                        tmp = -999.000m;
                    if (IsValidBEAMREPORT_PVL(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_PVL = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_PVL");
                }
            }
        }

        //parameter 5
        public string BEAMREPORT_PV
        {
            get { return _BEAMREPORT.BEAMREPORT_PV; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_PV)
                {
                    string tmp = value;
                    if (IsValidBEAMREPORT_PV(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_PV = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_PV");
                }
            }
        }

        //parameter 6
        public decimal BEAMREPORT_MSGL
        {
            get { return _BEAMREPORT.BEAMREPORT_MSGL; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_MSGL)
                {
                    decimal tmp = value;
                    if (tmp > 9999.000m)
                        tmp = 9999.000m;
                    else if (tmp < -999.000m)
                        tmp = -999.000m;
                    if (IsValidBEAMREPORT_MSGL(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_MSGL = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_MSGL");
                }
            }
        }

        //parameter 7
        public string BEAMREPORT_MSG
        {
            get { return _BEAMREPORT.BEAMREPORT_MSG; }
            set
            {
                if (value != _BEAMREPORT.BEAMREPORT_MSG)
                {
                    string tmp = value;
                    if (IsValidBEAMREPORT_MSG(tmp))
                    {
                        _BEAMREPORT.BEAMREPORT_MSG = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BEAMREPORT_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get { return _BEAMREPORT.ID; }
            // Values above 4294967040 are clamped down to that limit before validation, so any
            // uint can be assigned; uint.MaxValue, for example, is stored as 4294967040.
            set
            {
                if (value != _BEAMREPORT.ID)
                {
                    UInt32 tmp = value;
                    if (tmp > 4294967040u)
                        tmp = 4294967040u;
                    else if (tmp < 0u)
                        tmp = 0u;
                    if (IsValidID(tmp))
                    {
                        _BEAMREPORT.ID = tmp;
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
            get { return _BEAMREPORT.RmrLabel; }
            set
            {
                // Accepts up to 255 characters; longer text or null is ignored, the same as for
                // RmrType.
                if (value != _BEAMREPORT.RmrLabel)
                {
                    string tmp = value;
                    if (IsValidRmrLabel(tmp))
                    {
                        _BEAMREPORT.RmrLabel = tmp;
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
            get { return _BEAMREPORT.RmrType; }
            set
            {
                if (value != _BEAMREPORT.RmrType)
                {
                    string tmp = value;
                    if (IsValidRmrType(tmp))
                    {
                        _BEAMREPORT.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #region Parameter Number/Max Parameter Sizes/Property IDs
        /// <summary>
        /// Parameter numbers 0 to 7 match the numbers GetEPAConfigString writes and the cases
        /// GetEPAMacroString handles.
        /// </summary>
        public static uint BEAMREPORT_BXNL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Field width of 4 passed to C1Packet when this number is packed; it also counts toward
        /// the total that GetEPAPayloadLength reports.
        /// </summary>
        public static uint BEAMREPORT_BXNL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// The hex IDs 0x14E6 to 0x14ED run consecutively alongside parameter numbers 0 to 7.
        /// </summary>
        public static uint BEAMREPORT_BXNL_PropertyID
        {
            get
            {
                return 0x14E6;
            }
        }

        public static uint BEAMREPORT_BXN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Zero: the text is appended at its actual length, and on read its length comes from
        /// BEAMREPORT_BXNL instead of a fixed width.
        /// </summary>
        public static uint BEAMREPORT_BXN_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint BEAMREPORT_BXN_PropertyID
        {
            get
            {
                return 0x14E7;
            }
        }

        public static uint BEAMREPORT_TOV_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint BEAMREPORT_TOV_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint BEAMREPORT_TOV_PropertyID
        {
            get
            {
                return 0x14E8;
            }
        }

        public static uint BEAMREPORT_RN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint BEAMREPORT_RN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint BEAMREPORT_RN_PropertyID
        {
            get
            {
                return 0x14E9;
            }
        }

        public static uint BEAMREPORT_PVL_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint BEAMREPORT_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint BEAMREPORT_PVL_PropertyID
        {
            get
            {
                return 0x14EA;
            }
        }

        public static uint BEAMREPORT_PV_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint BEAMREPORT_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint BEAMREPORT_PV_PropertyID
        {
            get
            {
                return 0x14EB;
            }
        }

        public static uint BEAMREPORT_MSGL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint BEAMREPORT_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint BEAMREPORT_MSGL_PropertyID
        {
            get
            {
                return 0x14EC;
            }
        }

        public static uint BEAMREPORT_MSG_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint BEAMREPORT_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint BEAMREPORT_MSG_PropertyID
        {
            get
            {
                return 0x14ED;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0; none of them is
        /// written to the command payload or as a per-parameter config line.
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
                return 65538;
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
                return 65539;
            }
        }

        #endregion


        #region Methods

        public virtual void SetDefaultValues()
        {
            // 0.000m compares equal to the struct's existing zero, so the setter skips the store
            // and the field keeps a scale-0 zero whose ToString is "0" rather than "0.000" in
            // config and payload output.
            BEAMREPORT_BXNL = new decimal(0000, 0, 0, false, 3);
            BEAMREPORT_BXN = "";
            BEAMREPORT_TOV = new decimal(0000, 0, 0, false, 3);
            BEAMREPORT_RN = new decimal(0000, 0, 0, false, 3);
            BEAMREPORT_PVL = new decimal(0000, 0, 0, false, 3);
            BEAMREPORT_PV = "";
            BEAMREPORT_MSGL = new decimal(0000, 0, 0, false, 3);
            BEAMREPORT_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Copies field by field through the setters, so each value is clamped and validated and a
        /// notification fires per property; event subscribers of the source are not copied.
        /// </summary>
        public void SetValues(CBEAMREPORT beamreport)
        {
            BEAMREPORT_BXNL = beamreport.BEAMREPORT_BXNL;
            BEAMREPORT_BXN = beamreport.BEAMREPORT_BXN;
            BEAMREPORT_TOV = beamreport.BEAMREPORT_TOV;
            BEAMREPORT_RN = beamreport.BEAMREPORT_RN;
            BEAMREPORT_PVL = beamreport.BEAMREPORT_PVL;
            BEAMREPORT_PV = beamreport.BEAMREPORT_PV;
            BEAMREPORT_MSGL = beamreport.BEAMREPORT_MSGL;
            BEAMREPORT_MSG = beamreport.BEAMREPORT_MSG;
            ID = beamreport.ID;
            RmrLabel = beamreport.RmrLabel;
            RmrType = beamreport.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the raw struct fields: decimals by value regardless of scale (1.5 equals
            // 1.500) and strings ordinally, so the result follows what the setters stored, not
            // what ToString prints.
            return (other is CBEAMREPORT) && _BEAMREPORT.BEAMREPORT_BXNL == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_BXNL &&
 _BEAMREPORT.BEAMREPORT_BXN == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_BXN &&
 _BEAMREPORT.BEAMREPORT_TOV == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_TOV &&
 _BEAMREPORT.BEAMREPORT_RN == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_RN &&
 _BEAMREPORT.BEAMREPORT_PVL == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_PVL &&
 _BEAMREPORT.BEAMREPORT_PV == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_PV &&
 _BEAMREPORT.BEAMREPORT_MSGL == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_MSGL &&
 _BEAMREPORT.BEAMREPORT_MSG == ((CBEAMREPORT)other)._BEAMREPORT.BEAMREPORT_MSG &&
 _BEAMREPORT.ID == ((CBEAMREPORT)other)._BEAMREPORT.ID &&
 _BEAMREPORT.RmrLabel == ((CBEAMREPORT)other)._BEAMREPORT.RmrLabel &&
 _BEAMREPORT.RmrType == ((CBEAMREPORT)other)._BEAMREPORT.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Read by every setter and again in OnPropertyChanged; the field initializer makes it true
        /// before any constructor body runs, so construction itself raises events.
        /// </summary>
        protected bool _SendNotification = true;

        public virtual bool IsValid()
        {
            return

 IsValidBEAMREPORT_BXNL(_BEAMREPORT.BEAMREPORT_BXNL) ||
 IsValidBEAMREPORT_BXN(_BEAMREPORT.BEAMREPORT_BXN) ||
 IsValidBEAMREPORT_TOV(_BEAMREPORT.BEAMREPORT_TOV) ||
 IsValidBEAMREPORT_RN(_BEAMREPORT.BEAMREPORT_RN) ||
 IsValidBEAMREPORT_PVL(_BEAMREPORT.BEAMREPORT_PVL) ||
 IsValidBEAMREPORT_PV(_BEAMREPORT.BEAMREPORT_PV) ||
 IsValidBEAMREPORT_MSGL(_BEAMREPORT.BEAMREPORT_MSGL) ||
 IsValidBEAMREPORT_MSG(_BEAMREPORT.BEAMREPORT_MSG) ||
 IsValidID(_BEAMREPORT.ID) ||
 IsValidRmrLabel(_BEAMREPORT.RmrLabel) ||
 IsValidRmrType(_BEAMREPORT.RmrType);
        }


        #region C1 CONFIG File I/O Methods


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "0,<ID>,"; ID 7, for example, gives "0,7,", so every line
            // carries the record's ID.
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each parameter 0 to 7 and never clears
        /// configString, so several records can be accumulated into one string. Each line is the
        /// prefix, a literal 0, the parameter number and the value: with prefix "0,7," and TOV 12.5
        /// the third line is "0,7,0,2,12.5". Values are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                0, BEAMREPORT_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                1, BEAMREPORT_BXN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                2, BEAMREPORT_TOV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                3, BEAMREPORT_RN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                4, BEAMREPORT_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                5, BEAMREPORT_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                6, BEAMREPORT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                7, BEAMREPORT_MSG);
        }


        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString, leaving only "0,&lt;ID&gt;" with
        /// no trailing comma or newline.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter when subBlockNumber is 0 and parameterNumber
        /// is 0 to 7; for example, prefix "M" with parameter 2 and TOV 12.5 gives "M,12.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // Cleared first so that any other sub-block or parameter number returns an empty
            // string rather than the caller's earlier text.
            macrostring = string.Empty;
            string tmpString1 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_BXNL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_BXN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_TOV);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_RN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_PVL);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_PV);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_MSGL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, BEAMREPORT_MSG);
                        break;
                    default:
                        break;
                }
            }
        }


        #endregion


        #region EPA Packet I/O Methods


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the fixed numeric widths add up: 4+4+4+4+4 = 20 from BXNL, TOV, RN, PVL and
            // MSGL, while the texts and ID contribute 0, so the result is "20" whatever the text
            // lengths.
            uint length = BEAMREPORT_BXNL_MaxParameterSize +
                BEAMREPORT_BXN_MaxParameterSize +
                BEAMREPORT_TOV_MaxParameterSize +
                BEAMREPORT_RN_MaxParameterSize +
                BEAMREPORT_PVL_MaxParameterSize +
                BEAMREPORT_PV_MaxParameterSize +
                BEAMREPORT_MSGL_MaxParameterSize +
                BEAMREPORT_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }


        /// <summary>
        /// Appends without clearing payload, in the fixed order BXNL, BXN, TOV, RN, PVL, PV, MSGL,
        /// MSG. Each number goes to C1Packet.ConvertNumberToString with its width of 4 and the
        /// length of its default string form, and each text is appended as is. SetEPACommandPayload
        /// takes the lengths of BXN, PV and MSG from BXNL, PVL and MSGL, so the payload reads back
        /// intact only when those numbers equal the text lengths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            payload += C1Packet.ConvertNumberToString(BEAMREPORT_BXNL, BEAMREPORT_BXNL_MaxParameterSize, BEAMREPORT_BXNL.ToString().Length);
            payload += BEAMREPORT_BXN;
            payload += C1Packet.ConvertNumberToString(BEAMREPORT_TOV, BEAMREPORT_TOV_MaxParameterSize, BEAMREPORT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BEAMREPORT_RN, BEAMREPORT_RN_MaxParameterSize, BEAMREPORT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BEAMREPORT_PVL, BEAMREPORT_PVL_MaxParameterSize, BEAMREPORT_PVL.ToString().Length);
            payload += BEAMREPORT_PV;
            payload += C1Packet.ConvertNumberToString(BEAMREPORT_MSGL, BEAMREPORT_MSGL_MaxParameterSize, BEAMREPORT_MSGL.ToString().Length);
            payload += BEAMREPORT_MSG;
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads fields in the order GetEPACommandPayload writes them, sharing one cursor:
            // numeric reads receive it by ref, and text reads advance it by hand. Every value
            // passes through its setter, so clamping and validation apply as on any assignment.
            int position = 0;
            BEAMREPORT_BXNL = C1Packet.ConvertStringToNumber(payload, ref position, BEAMREPORT_BXNL_MaxParameterSize);

            int length = 0;
            // The length is read back from the property, so if the setter rejected the parsed
            // number the previous BXNL decides it. Convert.ToInt32 rounds to the nearest even
            // integer (12.5 gives 12, 13.5 gives 14). A negative length, or one that runs past the
            // payload end, makes Substring throw ArgumentOutOfRangeException.
            length = Convert.ToInt32(BEAMREPORT_BXNL);
            // Leading and trailing NUL characters are trimmed, so padding inside the declared
            // length never reaches the stored text.
            BEAMREPORT_BXN = payload.Substring(position, length).Trim("\0".ToCharArray());
            position += length;
            BEAMREPORT_TOV = C1Packet.ConvertStringToNumber(payload, ref position, BEAMREPORT_TOV_MaxParameterSize);

            BEAMREPORT_RN = C1Packet.ConvertStringToNumber(payload, ref position, BEAMREPORT_RN_MaxParameterSize);

            BEAMREPORT_PVL = C1Packet.ConvertStringToNumber(payload, ref position, BEAMREPORT_PVL_MaxParameterSize);

            // Same scheme as BXN: the PVL value sets how many characters PV takes, and MSGL does
            // the same for MSG below.
            length = Convert.ToInt32(BEAMREPORT_PVL);
            BEAMREPORT_PV = payload.Substring(position, length).Trim("\0".ToCharArray());
            position += length;
            BEAMREPORT_MSGL = C1Packet.ConvertStringToNumber(payload, ref position, BEAMREPORT_MSGL_MaxParameterSize);

            length = Convert.ToInt32(BEAMREPORT_MSGL);
            BEAMREPORT_MSG = payload.Substring(position, length).Trim("\0".ToCharArray());
            position += length;
        }

        #endregion


        #region Set Notification Methods

        public virtual void SetSendNotification(bool send = true)
        {
            // False stops every setter, and OnPropertyChanged, from raising PropertyChanged until
            // this is called again with true; values are still stored while events are off.
            _SendNotification = send;
        }

        #endregion

        #region Parameter Range Validation Methods

        //Property: BEAMREPORT_BXNL
        protected bool IsValidBEAMREPORT_BXNL(decimal beamreport_bxnl)
        {
            bool valid = true;
            // Works in thousandths: the value times 1000 is rounded to a long and must lie within
            // -999000..9999000 and be a multiple of 10, which means whole hundredths. For example,
            // 12.34 gives 12340 and passes, while 12.345 gives 12345, leaves 5 and fails. TOV, RN,
            // PVL and MSGL repeat this exact rule.
            if (Convert.ToInt64(beamreport_bxnl * 1000) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64(beamreport_bxnl * 1000) > Convert.ToInt64(9999.000m * 1000))
            {
                valid = false;

            }
            else if (Convert.ToInt64(beamreport_bxnl * 1000) % Convert.ToInt64(0.010m * 1000) != 0 &&
                     beamreport_bxnl != 9999.000m)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_BXN
        protected bool IsValidBEAMREPORT_BXN(string beamreport_bxn)
        {
            bool valid = true;
            // Accepts any non-null text up to 65535 characters, empty included; PV and MSG use the
            // same limit.
            if (beamreport_bxn == null || beamreport_bxn.Length < 0 || beamreport_bxn.Length > 65535)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_TOV
        protected bool IsValidBEAMREPORT_TOV(decimal beamreport_tov)
        {
            bool valid = true;
            if (Convert.ToInt64(beamreport_tov * 1000) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64(beamreport_tov * 1000) > Convert.ToInt64(9999.000m * 1000))
            {
                valid = false;

            }
            else if (Convert.ToInt64(beamreport_tov * 1000) % Convert.ToInt64(0.010m * 1000) != 0 &&
                     beamreport_tov != 9999.000m)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_RN
        protected bool IsValidBEAMREPORT_RN(decimal beamreport_rn)
        {
            bool valid = true;
            if (Convert.ToInt64(beamreport_rn * 1000) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64(beamreport_rn * 1000) > Convert.ToInt64(9999.000m * 1000))
            {
                valid = false;

            }
            else if (Convert.ToInt64(beamreport_rn * 1000) % Convert.ToInt64(0.010m * 1000) != 0 &&
                     beamreport_rn != 9999.000m)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_PVL
        protected bool IsValidBEAMREPORT_PVL(decimal beamreport_pvl)
        {
            bool valid = true;
            if (Convert.ToInt64(beamreport_pvl * 1000) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64(beamreport_pvl * 1000) > Convert.ToInt64(9999.000m * 1000))
            {
                valid = false;

            }
            else if (Convert.ToInt64(beamreport_pvl * 1000) % Convert.ToInt64(0.010m * 1000) != 0 &&
                     beamreport_pvl != 9999.000m)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_PV
        protected bool IsValidBEAMREPORT_PV(string beamreport_pv)
        {
            bool valid = true;
            if (beamreport_pv == null || beamreport_pv.Length < 0 || beamreport_pv.Length > 65535)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_MSGL
        protected bool IsValidBEAMREPORT_MSGL(decimal beamreport_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64(beamreport_msgl * 1000) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64(beamreport_msgl * 1000) > Convert.ToInt64(9999.000m * 1000))
            {
                valid = false;

            }
            else if (Convert.ToInt64(beamreport_msgl * 1000) % Convert.ToInt64(0.010m * 1000) != 0 &&
                     beamreport_msgl != 9999.000m)
            {
                valid = false;

            }

            return valid;
        }

        //Property: BEAMREPORT_MSG
        protected bool IsValidBEAMREPORT_MSG(string beamreport_msg)
        {
            bool valid = true;
            if (beamreport_msg == null || beamreport_msg.Length < 0 || beamreport_msg.Length > 65535)
            {
                valid = false;

            }

            return valid;
        }

        //Property: ID
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0u || id > 4294967040u)
            {
                valid = false;

            }
            else if (id % 1 != 0 &&
                     id != 4294967040u)
            {
                valid = false;

            }

            return valid;
        }

        //Property: RmrLabel
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // RmrLabel and RmrType share a 255-character limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;

            }

            return valid;
        }

        //Property: RmrType
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;

            }

            return valid;
        }


        #endregion


        #region Notification Methods

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter with the property's name; it raises the event only when a handler
        /// is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #endregion

    }

}
