/*
 * Holds one record of seven protocol parameters, an ID and two text tags, and converts it to and
 * from the protocol's config lines, macro text and command payload string. Every property setter
 * clamps numbers to a fixed range and runs the matching IsValid check. It stores only values that
 * pass, then raises PropertyChanged unless notifications are switched off. GetEPACommandPayload
 * and SetEPACommandPayload walk the seven parameters in the same fixed order. Each text field
 * takes its length from the number just before it, so encode, decode and the ParameterNumber
 * constants must stay in step.
 */
namespace EPADravetroProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Collections.Generic;
    using PelreTix;

    public class CGGMIC : INotifyPropertyChanged
    {
        /// <summary>
        /// All values live in this one struct, so Equals can compare raw fields directly; besides
        /// the property setters, only the constructor writes here directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SGGMIC
        {
            public decimal GGMIC_GGN;
            public decimal GGMIC_BN;
            public decimal GGMIC_PN;
            public decimal GGMIC_PVL;
            public string GGMIC_PV;
            public decimal GGMIC_MSGL;
            public string GGMIC_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private SGGMIC _GGMIC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The string fields start empty instead of null, then SetDefaultValues runs everything
        /// through the setters; since the setters reject null, no text field is null after
        /// construction.
        /// </summary>
        public CGGMIC()
        {
            _GGMIC.GGMIC_PV = string.Empty;
            _GGMIC.GGMIC_MSG = string.Empty;
            _GGMIC.RmrLabel = string.Empty;
            _GGMIC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through SetValues, so each copied
        /// value passes the same clamp and checks as any other assignment.
        /// </summary>
        public CGGMIC(EPADravetroProtocol_V8.CGGMIC ggmic)
        : this()
        {
            SetValues(ggmic);
        }

        ~CGGMIC()
        {
        }

        public decimal GGMIC_GGN
        {
            get { return _GGMIC.GGMIC_GGN; }
            set
            { 
                // Compared by numeric value, so assigning 5.0 over a stored 5 keeps the stored
                // decimal and its scale, which decides what ToString and the config strings print.
                if (value != _GGMIC.GGMIC_GGN)
                {
                    decimal ggmic_ggn = value;
                    // Out-of-range input is pinned to the nearest bound instead of being rejected,
                    // e.g. 12345 becomes 9999 and -5000 becomes -999.
                    if (ggmic_ggn > 9999000e-3M) 
                    { 
                        ggmic_ggn = 9999000e-3M; 
                    }
                    if (ggmic_ggn < -999000e-3M) 
                    { 
                        ggmic_ggn = -999000e-3M; 
                    }
                    // The check then rejects values with more than two decimals, e.g. 1.005 (1005
                    // after scaling, not a multiple of 10); a rejected value is dropped without
                    // error and the old value stays.
                    if (IsValidGGMIC_GGN(ggmic_ggn)) 
                    { 
                        _GGMIC.GGMIC_GGN = ggmic_ggn; 
                    }
                }
                // The event fires on every assignment, including equal or rejected ones, whenever
                // notifications are on.
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_GGN");  
                }
            }
        }

        /// <summary>
        /// Same clamp to -999 through 9999 and same two-decimal rule as GGMIC_GGN.
        /// </summary>
        public decimal GGMIC_BN
        {
            get { return _GGMIC.GGMIC_BN; }
            set
            { 
                if (value != _GGMIC.GGMIC_BN)
                {
                    decimal ggmic_bn = value;
                    if (ggmic_bn > 9999000e-3M) 
                    { 
                        ggmic_bn = 9999000e-3M; 
                    }
                    if (ggmic_bn < -999000e-3M) 
                    { 
                        ggmic_bn = -999000e-3M; 
                    }
                    if (IsValidGGMIC_BN(ggmic_bn)) 
                    { 
                        _GGMIC.GGMIC_BN = ggmic_bn; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_BN");  
                }
            }
        }

        /// <summary>
        /// Narrower range than the other numbers: clamped to -9 through 99, still in steps of 0.01.
        /// </summary>
        public decimal GGMIC_PN
        {
            get { return _GGMIC.GGMIC_PN; }
            set
            { 
                if (value != _GGMIC.GGMIC_PN)
                {
                    decimal ggmic_pn = value;
                    if (ggmic_pn > 99000e-3M) 
                    { 
                        ggmic_pn = 99000e-3M; 
                    }
                    if (ggmic_pn < -9000e-3M) 
                    { 
                        ggmic_pn = -9000e-3M; 
                    }
                    if (IsValidGGMIC_PN(ggmic_pn)) 
                    { 
                        _GGMIC.GGMIC_PN = ggmic_pn; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_PN");  
                }
            }
        }

        /// <summary>
        /// SetEPACommandPayload also uses this stored value as the character count of GGMIC_PV, so
        /// clamping it changes how much text is read.
        /// </summary>
        public decimal GGMIC_PVL
        {
            get { return _GGMIC.GGMIC_PVL; }
            set
            { 
                if (value != _GGMIC.GGMIC_PVL)
                {
                    decimal ggmic_pvl = value;
                    if (ggmic_pvl > 9999000e-3M) 
                    { 
                        ggmic_pvl = 9999000e-3M; 
                    }
                    if (ggmic_pvl < -999000e-3M) 
                    { 
                        ggmic_pvl = -999000e-3M; 
                    }
                    if (IsValidGGMIC_PVL(ggmic_pvl)) 
                    { 
                        _GGMIC.GGMIC_PVL = ggmic_pvl; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_PVL");  
                }
            }
        }

        /// <summary>
        /// Text has no clamping: null or text longer than 65535 characters is dropped whole, not
        /// cut, and the old value stays.
        /// </summary>
        public string GGMIC_PV
        {
            get { return _GGMIC.GGMIC_PV; }
            set
            { 
                if (value != _GGMIC.GGMIC_PV)
                {
                    string ggmic_pv = value;
                    if (IsValidGGMIC_PV(ggmic_pv)) 
                    { 
                        _GGMIC.GGMIC_PV = ggmic_pv; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_PV");  
                }
            }
        }

        /// <summary>
        /// Serves as the character count of GGMIC_MSG during decoding, with the same clamp and step
        /// rule as GGMIC_PVL.
        /// </summary>
        public decimal GGMIC_MSGL
        {
            get { return _GGMIC.GGMIC_MSGL; }
            set
            { 
                if (value != _GGMIC.GGMIC_MSGL)
                {
                    decimal ggmic_msgl = value;
                    if (ggmic_msgl > 9999000e-3M) 
                    { 
                        ggmic_msgl = 9999000e-3M; 
                    }
                    if (ggmic_msgl < -999000e-3M) 
                    { 
                        ggmic_msgl = -999000e-3M; 
                    }
                    if (IsValidGGMIC_MSGL(ggmic_msgl)) 
                    { 
                        _GGMIC.GGMIC_MSGL = ggmic_msgl; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_MSGL");  
                }
            }
        }

        /// <summary>
        /// Same null and 65535-character rule as GGMIC_PV.
        /// </summary>
        public string GGMIC_MSG
        {
            get { return _GGMIC.GGMIC_MSG; }
            set
            { 
                if (value != _GGMIC.GGMIC_MSG)
                {
                    string ggmic_msg = value;
                    if (IsValidGGMIC_MSG(ggmic_msg)) 
                    { 
                        _GGMIC.GGMIC_MSG = ggmic_msg; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("GGMIC_MSG");  
                }
            }
        }

        /// <summary>
        /// Clamped to at most 4294967040 before IsValidID; ID is not part of the config lines or
        /// the payload, only of the config prefix and group string.
        /// </summary>
        public uint ID
        {
            get { return _GGMIC.ID; }
            set
            { 
                if (value != _GGMIC.ID)
                {
                    uint id = value;
                    if (id > 4294967040u) 
                    { 
                        id = 4294967040u; 
                    }
                    if (id < 0u) 
                    { 
                        id = 0u; 
                    }
                    if (IsValidID(id)) 
                    { 
                        _GGMIC.ID = id; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("ID");  
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters; null or longer text is ignored.
        /// </summary>
        public string RmrLabel
        {
            get { return _GGMIC.RmrLabel; }
            set
            { 
                if (value != _GGMIC.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel)) 
                    { 
                        _GGMIC.RmrLabel = rmrlabel; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("RmrLabel");  
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _GGMIC.RmrType; }
            set
            { 
                if (value != _GGMIC.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype)) 
                    { 
                        _GGMIC.RmrType = rmrtype; 
                    }
                }
                if (_SendNotification)    
                {   
                    OnPropertyChanged("RmrType");  
                }
            }
        }

        /// <summary>
        /// Each property has three static constants. ParameterNumber is its position, 0 to 6, in
        /// the config lines, the macro switch and the payload order. MaxParameterSize is the size
        /// handed to the C1Packet conversions and summed in GetEPAPayloadLength, with 0 for the
        /// text fields.
        /// </summary>
        public static uint GGMIC_GGN_ParameterNumber
        {
            get { return 0; }
        }

        public static uint GGMIC_GGN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GGMIC_GGN_PropertyID
        {
            get { return 5103; }
        }

        public static uint GGMIC_BN_ParameterNumber
        {
            get { return 1; }
        }

        public static uint GGMIC_BN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GGMIC_BN_PropertyID
        {
            get { return 5104; }
        }

        public static uint GGMIC_PN_ParameterNumber
        {
            get { return 2; }
        }

        public static uint GGMIC_PN_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint GGMIC_PN_PropertyID
        {
            get { return 5105; }
        }

        public static uint GGMIC_PVL_ParameterNumber
        {
            get { return 3; }
        }

        public static uint GGMIC_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GGMIC_PVL_PropertyID
        {
            get { return 5106; }
        }

        public static uint GGMIC_PV_ParameterNumber
        {
            get { return 4; }
        }

        public static uint GGMIC_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GGMIC_PV_PropertyID
        {
            get { return 5107; }
        }

        public static uint GGMIC_MSGL_ParameterNumber
        {
            get { return 5; }
        }

        public static uint GGMIC_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GGMIC_MSGL_PropertyID
        {
            get { return 5108; }
        }

        public static uint GGMIC_MSG_ParameterNumber
        {
            get { return 6; }
        }

        public static uint GGMIC_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GGMIC_MSG_PropertyID
        {
            get { return 5109; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Goes through the setters, so change events fire when notifications are on. Because the
        /// setters compare decimals by value, 0.0e-3M equals the struct's initial 0 and does not
        /// replace it, so on a new object the numbers keep scale 0 and print as "0", not "0.000".
        /// </summary>
        public virtual void SetDefaultValues()
        {   
            GGMIC_GGN = 0.0e-3M;
            GGMIC_BN = 0.0e-3M;
            GGMIC_PN = 0.0e-3M;
            GGMIC_PVL = 0.0e-3M;
            GGMIC_PV = "";
            GGMIC_MSGL = 0.0e-3M;
            GGMIC_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so each value is checked again and a change event fires for
        /// every property; a null argument throws on the first read.
        /// </summary>
        public void SetValues(CGGMIC ggmic)
        {
            GGMIC_GGN = ggmic.GGMIC_GGN;
            GGMIC_BN = ggmic.GGMIC_BN;
            GGMIC_PN = ggmic.GGMIC_PN;
            GGMIC_PVL = ggmic.GGMIC_PVL;
            GGMIC_PV = ggmic.GGMIC_PV;
            GGMIC_MSGL = ggmic.GGMIC_MSGL;
            GGMIC_MSG = ggmic.GGMIC_MSG;
            ID = ggmic.ID;
            RmrLabel = ggmic.RmrLabel;
            RmrType = ggmic.RmrType;
        }

        /// <summary>
        /// Compares all ten stored fields, strings by value; null or any other type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CGGMIC)
                && _GGMIC.GGMIC_GGN == ((CGGMIC)other)._GGMIC.GGMIC_GGN
                && _GGMIC.GGMIC_BN == ((CGGMIC)other)._GGMIC.GGMIC_BN
                && _GGMIC.GGMIC_PN == ((CGGMIC)other)._GGMIC.GGMIC_PN
                && _GGMIC.GGMIC_PVL == ((CGGMIC)other)._GGMIC.GGMIC_PVL
                && _GGMIC.GGMIC_PV == ((CGGMIC)other)._GGMIC.GGMIC_PV
                && _GGMIC.GGMIC_MSGL == ((CGGMIC)other)._GGMIC.GGMIC_MSGL
                && _GGMIC.GGMIC_MSG == ((CGGMIC)other)._GGMIC.GGMIC_MSG
                && _GGMIC.ID == ((CGGMIC)other)._GGMIC.ID
                && _GGMIC.RmrLabel == ((CGGMIC)other)._GGMIC.RmrLabel
                && _GGMIC.RmrType == ((CGGMIC)other)._GGMIC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates left to right and returns true as soon as one field passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidGGMIC_GGN(_GGMIC.GGMIC_GGN)
                || IsValidGGMIC_BN(_GGMIC.GGMIC_BN)
                || IsValidGGMIC_PN(_GGMIC.GGMIC_PN)
                || IsValidGGMIC_PVL(_GGMIC.GGMIC_PVL)
                || IsValidGGMIC_PV(_GGMIC.GGMIC_PV)
                || IsValidGGMIC_MSGL(_GGMIC.GGMIC_MSGL)
                || IsValidGGMIC_MSG(_GGMIC.GGMIC_MSG)
                || IsValidID(_GGMIC.ID)
                || IsValidRmrLabel(_GGMIC.RmrLabel)
                || IsValidRmrType(_GGMIC.RmrType);
        }

        /// <summary>
        /// The default prefix is "0,&lt;ID&gt;,", so with ID 7 and GGMIC_GGN 12 the first line is
        /// "0,7,0,0,12".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", "0", ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines for parameters 0 to 6. Each line holds the prefix, a
        /// fixed 0 (the only sub-block GetEPAMacroString handles), the parameter number and the
        /// value. It appends rather than replaces, so the caller clears configString first when
        /// needed.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "0", GGMIC_GGN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "1", GGMIC_BN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "2", GGMIC_PN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "3", GGMIC_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "4", GGMIC_PV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "5", GGMIC_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, "0", "6", GGMIC_MSG);
        }

        /// <summary>
        /// Overwrites instead of appending, giving "0,&lt;ID&gt;", e.g. "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", "0", ID);
        }

        /// <summary>
        /// Only sub-block 0 with parameter 0 to 6 gives text, as "&lt;prefix&gt;,&lt;value&gt;";
        /// e.g. prefix "M" with GGMIC_PN 3 gives "M,3". Any other pair leaves the output empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch(subBlockNumber)
            {
                case 0:
                    switch(parameterNumber)
                    {
                        case 0:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_GGN);
                            break;
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_BN);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_PN);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_PVL);
                            break;
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_PV);
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_MSGL);
                            break;
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, GGMIC_MSG);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed sizes, 4+4+2+4+0+4+0+0 = 18, so the result is always "18"; the text
        /// fields count as 0 and their real lengths are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = 
                  GGMIC_GGN_MaxParameterSize
                + GGMIC_BN_MaxParameterSize
                + GGMIC_PN_MaxParameterSize
                + GGMIC_PVL_MaxParameterSize
                + GGMIC_PV_MaxParameterSize
                + GGMIC_MSGL_MaxParameterSize
                + GGMIC_MSG_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = String.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Appends in the order SetEPACommandPayload reads. Numbers go through
        /// C1Packet.ConvertNumberToString with their MaxParameterSize and the length of their
        /// current text (1 for a fresh "0"). The two text fields are appended raw with no
        /// terminator, so the decoder finds the next field only when GGMIC_PVL and GGMIC_MSGL equal
        /// those texts' lengths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GGMIC_GGN, GGMIC_GGN_MaxParameterSize, GGMIC_GGN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GGMIC_BN, GGMIC_BN_MaxParameterSize, GGMIC_BN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GGMIC_PN, GGMIC_PN_MaxParameterSize, GGMIC_PN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GGMIC_PVL, GGMIC_PVL_MaxParameterSize, GGMIC_PVL.ToString().Length);
            payload += GGMIC_PV;
            payload += C1Packet.ConvertNumberToString(GGMIC_MSGL, GGMIC_MSGL_MaxParameterSize, GGMIC_MSGL.ToString().Length);
            payload += GGMIC_MSG;
        }

        /// <summary>
        /// Decodes in fixed order with one shared cursor, index, that each conversion and
        /// ReadVariableField advances. The text lengths are read from the stored properties after
        /// the setters ran, so a parsed length of 20000 is used as 9999.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            GGMIC_GGN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_GGN_MaxParameterSize);
            GGMIC_BN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_BN_MaxParameterSize);
            GGMIC_PN = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_PN_MaxParameterSize);
            GGMIC_PVL = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_PVL_MaxParameterSize);
            int variableLength = 0;
            // Sonderbehandlung: Variable Längen -  Länge steht im passenden Parameter
            variableLength = Convert.ToInt32(GGMIC_PVL);
            GGMIC_PV = ReadVariableField(payload, ref index, variableLength);
            GGMIC_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, GGMIC_MSGL_MaxParameterSize);
            // Sonderbehandlung: Variable Längen -  Länge steht im passenden Parameter
            variableLength = Convert.ToInt32(GGMIC_MSGL);
            GGMIC_MSG = ReadVariableField(payload, ref index, variableLength);
        }

        /// <summary>
        /// Clamps start and count to the payload, so a length past the end or below zero does not
        /// throw. With a 10-character payload, index 8 and length 5, it returns the last 2
        /// characters and moves index to 10. A negative length returns "" and leaves index in
        /// place. NUL characters are trimmed from both ends.
        /// </summary>
        private static string ReadVariableField(string payload, ref int index, int length)
        {
            int start = Math.Min(Math.Max(index, 0), payload.Length);
            int count = Math.Min(Math.Max(length, 0), payload.Length - start);
            index = start + count;
            return payload.Substring(start, count).Trim('\0');
        }

        /// <summary>
        /// When false, setters and OnPropertyChanged skip the event, but values are still stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales by 1000 and rounds to a whole number, then requires -999000 to 9999000 and a
        /// multiple of 10, i.e. -999 to 9999 in steps of 0.01. For example, 12.34 gives 12340 and
        /// passes, while 12.345 gives 12345 and fails.
        /// </summary>
        protected bool IsValidGGMIC_GGN(decimal ggmic_ggn)
        {
            bool isvalid = true;
            if (Convert.ToInt64(ggmic_ggn * 1000) < Convert.ToInt64(-999000000e-3M) || 
                Convert.ToInt64(ggmic_ggn * 1000) > Convert.ToInt64(9999000000e-3M))
            {
                isvalid = false;
            }
            else if (Convert.ToInt64(ggmic_ggn * 1000) % Convert.ToInt64(10000e-3M) != 0 && 
                ggmic_ggn != 9999000e-3M)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same bounds and step rule as IsValidGGMIC_GGN.
        /// </summary>
        protected bool IsValidGGMIC_BN(decimal ggmic_bn)
        {
            bool isvalid = true;
            if (Convert.ToInt64(ggmic_bn * 1000) < Convert.ToInt64(-999000000e-3M) || 
                Convert.ToInt64(ggmic_bn * 1000) > Convert.ToInt64(9999000000e-3M))
            {
                isvalid = false;
            }
            else if (Convert.ToInt64(ggmic_bn * 1000) % Convert.ToInt64(10000e-3M) != 0 && 
                ggmic_bn != 9999000e-3M)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Range -9 to 99 in steps of 0.01: 98.75 gives 98750 and passes, 99.01 gives 99010 and
        /// fails.
        /// </summary>
        protected bool IsValidGGMIC_PN(decimal ggmic_pn)
        {
            bool isvalid = true;
            if (Convert.ToInt64(ggmic_pn * 1000) < Convert.ToInt64(-9000000e-3M) || 
                Convert.ToInt64(ggmic_pn * 1000) > Convert.ToInt64(99000000e-3M))
            {
                isvalid = false;
            }
            else if (Convert.ToInt64(ggmic_pn * 1000) % Convert.ToInt64(10000e-3M) != 0 && 
                ggmic_pn != 99000e-3M)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same bounds and step rule as IsValidGGMIC_GGN.
        /// </summary>
        protected bool IsValidGGMIC_PVL(decimal ggmic_pvl)
        {
            bool isvalid = true;
            if (Convert.ToInt64(ggmic_pvl * 1000) < Convert.ToInt64(-999000000e-3M) || 
                Convert.ToInt64(ggmic_pvl * 1000) > Convert.ToInt64(9999000000e-3M))
            {
                isvalid = false;
            }
            else if (Convert.ToInt64(ggmic_pvl * 1000) % Convert.ToInt64(10000e-3M) != 0 && 
                ggmic_pvl != 9999000e-3M)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any non-null text up to 65535 characters, including empty text.
        /// </summary>
        protected bool IsValidGGMIC_PV(string ggmic_pv)
        {
            bool isvalid = true;
            if (ggmic_pv == null || ggmic_pv.Length < 0 || ggmic_pv.Length > 65535)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same bounds and step rule as IsValidGGMIC_GGN.
        /// </summary>
        protected bool IsValidGGMIC_MSGL(decimal ggmic_msgl)
        {
            bool isvalid = true;
            if (Convert.ToInt64(ggmic_msgl * 1000) < Convert.ToInt64(-999000000e-3M) || 
                Convert.ToInt64(ggmic_msgl * 1000) > Convert.ToInt64(9999000000e-3M))
            {
                isvalid = false;
            }
            else if (Convert.ToInt64(ggmic_msgl * 1000) % Convert.ToInt64(10000e-3M) != 0 && 
                ggmic_msgl != 9999000e-3M)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidGGMIC_MSG(string ggmic_msg)
        {
            bool isvalid = true;
            if (ggmic_msg == null || ggmic_msg.Length < 0 || ggmic_msg.Length > 65535)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Any value from 0 to 4294967040 passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
            if (id < 0 || id > 4294967040u)
            {
                isvalid = false;
            }
            else if (id % 1 != 0 && id != 4294967040u)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts non-null text of at most 255 characters, empty included.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both for a subscriber and for _SendNotification, so a direct call stays silent
        /// while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null
            && _SendNotification) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
