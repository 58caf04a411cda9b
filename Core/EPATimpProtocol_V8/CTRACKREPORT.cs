/*
 * Models one track report record as clamped, validated properties backed by a private struct, and
 * converts it to and from the EPA text forms: config lines, macro strings and a command payload.
 * Each setter clamps numeric input, checks it with a matching IsValid method, stores it only if it
 * passes, and then raises PropertyChanged while notifications are enabled. In the payload, each
 * string follows a numeric length field. BXNL, PVL and MSGL must match the lengths of BXN, PV and
 * MSG for SetEPACommandPayload to read back what GetEPACommandPayload wrote. CTRACKREPORTCmd wraps
 * one report with ID 1 by default, clears the payload before delegating, and supplies the command
 * type text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CTrackReport
    /// <summary>
    /// Each public property maps onto one field of _TRACKREPORT. The parameter indexes hard-coded
    /// in the config, macro and payload methods match the ParameterNumber constants declared below.
    /// </summary>
    public class CTRACKREPORT : INotifyPropertyChanged
    {

        /// <summary>
        /// Value-type backing store whose fields the setters assign in place; its decimals start at
        /// 0M and its strings start null until the constructor sets them.
        /// </summary>
        private STRACKREPORT _TRACKREPORT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; toggled by SetSendNotification and checked both in every setter
        /// and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        public CTRACKREPORT() 
        {
            // Strings are set to empty before SetDefaultValues runs, so they are non-null even
            // when a derived class overrides that virtual method; the virtual call runs such an
            // override before the derived constructor body.
            _TRACKREPORT.TRACKREPORT_BXN = string.Empty;
            _TRACKREPORT.TRACKREPORT_PV = string.Empty;
            _TRACKREPORT.TRACKREPORT_MSG = string.Empty;
            _TRACKREPORT.RmrLabel = string.Empty;
            _TRACKREPORT.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first, then every value is copied through the public setters, so
        /// the copy is clamped and validated like any other input; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTRACKREPORT(CTRACKREPORT trackreport): this()
        {
            SetValues(trackreport);
        }
        ~CTRACKREPORT() { }

        #region PUBLIC PROPERTIES

        public decimal TRACKREPORT_BXNL
        {
            get { return _TRACKREPORT.TRACKREPORT_BXNL; }
            // Clamps to -999..9999 and keeps the result only if it is a multiple of 0.01. For
            // example, 12345 becomes 9999 and is stored, while 1.234 fails IsValidTRACKREPORT_BXNL
            // and the old value stays. The notification fires in every case, including rejected
            // and unchanged values.
            set 
            {
                if(value != _TRACKREPORT.TRACKREPORT_BXNL)
                {
                    decimal trackreport_bxnl = value;
                    if (trackreport_bxnl > 9999.000M)
                    {
                        trackreport_bxnl = 9999.000M;
                    }
                    if (trackreport_bxnl < -999.000M)
                    {
                        trackreport_bxnl = -999.000M;
                    }
                    if (IsValidTRACKREPORT_BXNL(trackreport_bxnl))
                    {
                        _TRACKREPORT.TRACKREPORT_BXNL = trackreport_bxnl;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_BXNL"); 
            }
        }
        public string TRACKREPORT_BXN
        {
            get { return _TRACKREPORT.TRACKREPORT_BXN; }
            // A null string or one longer than 65535 characters is ignored. TRACKREPORT_BXNL is
            // not updated here, so callers must set that length themselves before building a
            // payload.
            set 
            {
                if (value != _TRACKREPORT.TRACKREPORT_BXN)
                {
                    string trackreport_bxn = value;
                    if(IsValidTRACKREPORT_BXN(trackreport_bxn))
                    {
                        _TRACKREPORT.TRACKREPORT_BXN = trackreport_bxn;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_BXN"); 
            }
        }
        public decimal TRACKREPORT_DID
        {
            get { return _TRACKREPORT.TRACKREPORT_DID; }
            // Same clamp, validate and store sequence as TRACKREPORT_BXNL.
            set 
            {
                if(value != _TRACKREPORT.TRACKREPORT_DID)
                {
                    decimal trackreport_did = value;
                    if (trackreport_did > 9999.000M)
                    {
                        trackreport_did = 9999.000M;
                    }
                    if (trackreport_did < -999.000M)
                    {
                        trackreport_did = -999.000M;
                    }
                    if (IsValidTRACKREPORT_DID(trackreport_did))
                    {
                        _TRACKREPORT.TRACKREPORT_DID = trackreport_did;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_DID"); 
            }
        }
        public decimal TRACKREPORT_ENABLE
        {
            get { return _TRACKREPORT.TRACKREPORT_ENABLE; }
            // Same clamp, validate and store sequence as TRACKREPORT_BXNL.
            set 
            {
                if(value != _TRACKREPORT.TRACKREPORT_ENABLE)
                {
                    decimal trackreport_enable = value;
                    if (trackreport_enable > 9999.000M)
                    {
                        trackreport_enable = 9999.000M;
                    }
                    if (trackreport_enable < -999.000M)
                    {
                        trackreport_enable = -999.000M;
                    }
                    if (IsValidTRACKREPORT_ENABLE(trackreport_enable))
                    {
                        _TRACKREPORT.TRACKREPORT_ENABLE = trackreport_enable;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_ENABLE"); 
            }
        }
        public decimal TRACKREPORT_PVL
        {
            get { return _TRACKREPORT.TRACKREPORT_PVL; }
            // SetEPACommandPayload uses this value as the number of characters to cut out for
            // TRACKREPORT_PV.
            set 
            {
                if(value != _TRACKREPORT.TRACKREPORT_PVL)
                {
                    decimal trackreport_pvl = value;
                    if (trackreport_pvl > 9999.000M)
                    {
                        trackreport_pvl = 9999.000M;
                    }
                    if (trackreport_pvl < -999.000M)
                    {
                        trackreport_pvl = -999.000M;
                    }
                    if (IsValidTRACKREPORT_PVL(trackreport_pvl))
                    {
                        _TRACKREPORT.TRACKREPORT_PVL = trackreport_pvl;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_PVL"); 
            }
        }
        public string TRACKREPORT_PV
        {
            get { return _TRACKREPORT.TRACKREPORT_PV; }
            // Up to 65535 characters; keep TRACKREPORT_PVL equal to its length or the payload will
            // not parse back.
            set 
            {
                if (value != _TRACKREPORT.TRACKREPORT_PV)
                {
                    string trackreport_pv = value;
                    if(IsValidTRACKREPORT_PV(trackreport_pv))
                    {
                        _TRACKREPORT.TRACKREPORT_PV = trackreport_pv;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_PV"); 
            }
        }
        public decimal TRACKREPORT_MSGL
        {
            get { return _TRACKREPORT.TRACKREPORT_MSGL; }
            // SetEPACommandPayload uses this value as the number of characters to cut out for
            // TRACKREPORT_MSG.
            set 
            {
                if(value != _TRACKREPORT.TRACKREPORT_MSGL)
                {
                    decimal trackreport_msgl = value;
                    if (trackreport_msgl > 9999.000M)
                    {
                        trackreport_msgl = 9999.000M;
                    }
                    if (trackreport_msgl < -999.000M)
                    {
                        trackreport_msgl = -999.000M;
                    }
                    if (IsValidTRACKREPORT_MSGL(trackreport_msgl))
                    {
                        _TRACKREPORT.TRACKREPORT_MSGL = trackreport_msgl;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_MSGL"); 
            }
        }
        public string TRACKREPORT_MSG
        {
            get { return _TRACKREPORT.TRACKREPORT_MSG; }
            // Up to 65535 characters; keep TRACKREPORT_MSGL equal to its length or the payload
            // will not parse back.
            set 
            {
                if (value != _TRACKREPORT.TRACKREPORT_MSG)
                {
                    string trackreport_msg = value;
                    if(IsValidTRACKREPORT_MSG(trackreport_msg))
                    {
                        _TRACKREPORT.TRACKREPORT_MSG = trackreport_msg;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TRACKREPORT_MSG"); 
            }
        }
        public uint ID
        {
            get { return _TRACKREPORT.ID; }
            // Values above 4294967040 clamp down to it, and IsValidID accepts everything the clamp
            // leaves, so every input ends up stored.
            set 
            {
                if(value != _TRACKREPORT.ID)
                {
                    uint id = value;
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _TRACKREPORT.ID = id;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TRACKREPORT.RmrLabel; }
            // Accepts up to 255 characters; null or longer input is dropped without error while
            // the notification still fires.
            set 
            {
                if (value != _TRACKREPORT.RmrLabel)
                {
                    string rmrlabel = value;
                    if(IsValidRmrLabel(rmrlabel))
                    {
                        _TRACKREPORT.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel"); 
            }
        }
        public string RmrType
        {
            get { return _TRACKREPORT.RmrType; }
            // Accepts up to 255 characters; null or longer input is dropped without error while
            // the notification still fires.
            set 
            {
                if (value != _TRACKREPORT.RmrType)
                {
                    string rmrtype = value;
                    if(IsValidRmrType(rmrtype))
                    {
                        _TRACKREPORT.RmrType = rmrtype;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType"); 
            }
        }

        /// <summary>
        /// Per-field constants. ParameterNumber is the index used in the config and macro strings.
        /// MaxParameterSize is the fixed width passed to C1Packet for numeric fields and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TRACKREPORT_BXNL_ParameterNumber
        {
            get { return 0; }
        }
        public static uint TRACKREPORT_BXNL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_BXNL_PropertyID
        {
            get { return 5472; }
        }

        public static uint TRACKREPORT_BXN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Zero for string fields, whose width comes at run time from the preceding length field
        /// rather than from a fixed size.
        /// </summary>
        public static uint TRACKREPORT_BXN_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint TRACKREPORT_BXN_PropertyID
        {
            get { return 5473; }
        }

        public static uint TRACKREPORT_DID_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TRACKREPORT_DID_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_DID_PropertyID
        {
            get { return 5474; }
        }

        public static uint TRACKREPORT_ENABLE_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TRACKREPORT_ENABLE_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_ENABLE_PropertyID
        {
            get { return 5475; }
        }

        public static uint TRACKREPORT_PVL_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_PVL_PropertyID
        {
            get { return 5476; }
        }

        public static uint TRACKREPORT_PV_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TRACKREPORT_PV_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint TRACKREPORT_PV_PropertyID
        {
            get { return 5477; }
        }

        public static uint TRACKREPORT_MSGL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TRACKREPORT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TRACKREPORT_MSGL_PropertyID
        {
            get { return 5478; }
        }

        public static uint TRACKREPORT_MSG_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TRACKREPORT_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint TRACKREPORT_MSG_PropertyID
        {
            get { return 5479; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType share ParameterNumber 0 and size 0 and are not written into the
        /// command payload.
        /// </summary>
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

        #endregion // PUBLIC PROPERTIES

        #region PUBLIC METHODS

        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged when notifications are
        /// on. Setters skip values equal to the current one, so 0.000M does not replace the
        /// struct's initial 0M. A fresh report therefore formats its numbers as "0", not "0.000".
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TRACKREPORT_BXNL = 0.000M;
            TRACKREPORT_BXN = "";
            TRACKREPORT_DID = 0.000M;
            TRACKREPORT_ENABLE = 0.000M;
            TRACKREPORT_PVL = 0.000M;
            TRACKREPORT_PV = "";
            TRACKREPORT_MSGL = 0.000M;
            TRACKREPORT_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field in parameter order; with notifications on, listeners receive one
        /// event per property.
        /// </summary>
        public void SetValues(CTRACKREPORT trackreport)
        {
            TRACKREPORT_BXNL = trackreport.TRACKREPORT_BXNL;
            TRACKREPORT_BXN = trackreport.TRACKREPORT_BXN;
            TRACKREPORT_DID = trackreport.TRACKREPORT_DID;
            TRACKREPORT_ENABLE = trackreport.TRACKREPORT_ENABLE;
            TRACKREPORT_PVL = trackreport.TRACKREPORT_PVL;
            TRACKREPORT_PV = trackreport.TRACKREPORT_PV;
            TRACKREPORT_MSGL = trackreport.TRACKREPORT_MSGL;
            TRACKREPORT_MSG = trackreport.TRACKREPORT_MSG;
            ID = trackreport.ID;
            RmrLabel = trackreport.RmrLabel;
            RmrType = trackreport.RmrType;
        }

        // Inherited from Object
        public override bool Equals(Object other)
        {
            // Compares all eleven backing fields directly, bypassing the getters. Decimals compare
            // by value, so 1.0M equals 1.000M, and strings compare ordinally. A null or
            // non-CTRACKREPORT argument gives false.
            if (other is CTRACKREPORT)
            {
                return (_TRACKREPORT.TRACKREPORT_BXNL == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_BXNL &&
                        _TRACKREPORT.TRACKREPORT_BXN == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_BXN &&
                        _TRACKREPORT.TRACKREPORT_DID == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_DID &&
                        _TRACKREPORT.TRACKREPORT_ENABLE == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_ENABLE &&
                        _TRACKREPORT.TRACKREPORT_PVL == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_PVL &&
                        _TRACKREPORT.TRACKREPORT_PV == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_PV &&
                        _TRACKREPORT.TRACKREPORT_MSGL == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_MSGL &&
                        _TRACKREPORT.TRACKREPORT_MSG == ((CTRACKREPORT)other)._TRACKREPORT.TRACKREPORT_MSG &&
                        _TRACKREPORT.ID == ((CTRACKREPORT)other)._TRACKREPORT.ID &&
                        _TRACKREPORT.RmrLabel == ((CTRACKREPORT)other)._TRACKREPORT.RmrLabel &&
                        _TRACKREPORT.RmrType == ((CTRACKREPORT)other)._TRACKREPORT.RmrType);
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Uses the identity-based object hash rather than the fields that Equals compares.
            return base.GetHashCode();
        }

        public virtual bool IsValid() 
        {
            // Short-circuit OR: returns true as soon as one field passes its check, so it reports
            // false only when every field fails.
            return (IsValidTRACKREPORT_BXNL(_TRACKREPORT.TRACKREPORT_BXNL) ||
                    IsValidTRACKREPORT_BXN(_TRACKREPORT.TRACKREPORT_BXN) ||
                    IsValidTRACKREPORT_DID(_TRACKREPORT.TRACKREPORT_DID) ||
                    IsValidTRACKREPORT_ENABLE(_TRACKREPORT.TRACKREPORT_ENABLE) ||
                    IsValidTRACKREPORT_PVL(_TRACKREPORT.TRACKREPORT_PVL) ||
                    IsValidTRACKREPORT_PV(_TRACKREPORT.TRACKREPORT_PV) ||
                    IsValidTRACKREPORT_MSGL(_TRACKREPORT.TRACKREPORT_MSGL) ||
                    IsValidTRACKREPORT_MSG(_TRACKREPORT.TRACKREPORT_MSG) ||
                    IsValidID(_TRACKREPORT.ID) ||
                    IsValidRmrLabel(_TRACKREPORT.RmrLabel) ||
                    IsValidRmrType(_TRACKREPORT.RmrType));
        }

        public virtual void GetEPAConfigString( ref string configString )
        {
            // Builds the prefix "0,{ID},", so with ID 1 every line starts "0,1,".
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Appends rather than replaces. Each line is the prefix, sub-block 0, the parameter
            // index 0 to 7 and the value, e.g. "0,1,0,0,0\r\n" for a fresh report with ID 1.
            // Decimals are formatted with the current culture, and ID, RmrLabel and RmrType get no
            // line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, TRACKREPORT_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, TRACKREPORT_BXN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, TRACKREPORT_DID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, TRACKREPORT_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, TRACKREPORT_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, TRACKREPORT_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, TRACKREPORT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, TRACKREPORT_MSG);
        }

        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            // Overwrites rather than appends: with ID 1 the result is "0,1".
            configString = string.Format("{0},{1}", 0, ID);
        }

        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            // Cleared first, so any sub-block other than 0, or a parameter number outside 0 to 7,
            // leaves an empty string.
            macrostring = string.Empty;
            string macropath = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                switch(parameterNumber)
                {
                    // Output is the prefix and the value only; prefix "P" with parameter 3 and
                    // TRACKREPORT_ENABLE 1 gives "P,1".
                    case 0: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_BXNL); break;
                    case 1: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_BXN); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_DID); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_ENABLE); break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_PVL); break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_PV); break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_MSGL); break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, TRACKREPORT_MSG); break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums only the fixed sizes, 4+0+4+4+4+0+4+0+0 = 20, so the result is "20" whatever
            // the string contents.
            uint length = TRACKREPORT_BXNL_MaxParameterSize + TRACKREPORT_BXN_MaxParameterSize + TRACKREPORT_DID_MaxParameterSize +
                TRACKREPORT_ENABLE_MaxParameterSize + TRACKREPORT_PVL_MaxParameterSize + TRACKREPORT_PV_MaxParameterSize +
                TRACKREPORT_MSGL_MaxParameterSize + TRACKREPORT_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Appends in parameter order. Each numeric field goes through
            // C1Packet.ConvertNumberToString with its fixed size and the length of its decimal
            // text. Each string is appended raw right after its length field. Lengths are not
            // recomputed here, so BXNL, PVL and MSGL must already equal the string lengths.
            payload += C1Packet.ConvertNumberToString(_TRACKREPORT.TRACKREPORT_BXNL, TRACKREPORT_BXNL_MaxParameterSize, _TRACKREPORT.TRACKREPORT_BXNL.ToString().Length);
            payload += _TRACKREPORT.TRACKREPORT_BXN;
            payload += C1Packet.ConvertNumberToString(_TRACKREPORT.TRACKREPORT_DID, TRACKREPORT_DID_MaxParameterSize, _TRACKREPORT.TRACKREPORT_DID.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TRACKREPORT.TRACKREPORT_ENABLE, TRACKREPORT_ENABLE_MaxParameterSize, _TRACKREPORT.TRACKREPORT_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(_TRACKREPORT.TRACKREPORT_PVL, TRACKREPORT_PVL_MaxParameterSize, _TRACKREPORT.TRACKREPORT_PVL.ToString().Length);
            payload += _TRACKREPORT.TRACKREPORT_PV;
            payload += C1Packet.ConvertNumberToString(_TRACKREPORT.TRACKREPORT_MSGL, TRACKREPORT_MSGL_MaxParameterSize, _TRACKREPORT.TRACKREPORT_MSGL.ToString().Length);
            payload += _TRACKREPORT.TRACKREPORT_MSG;
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            int offset = 0;
            // offset is passed by ref, and the Substring below starts at whatever position
            // ConvertStringToNumber leaves in it.
            TRACKREPORT_BXNL = C1Packet.ConvertStringToNumber(payload, ref offset, TRACKREPORT_BXNL_MaxParameterSize);
            int strLength = 0;
            // Length is read from the stored field after the setter has run, so a clamped or
            // rejected input changes how many characters are taken. Convert.ToInt32 rounds a
            // fractional decimal to the nearest integer, halves to even.
            strLength = Convert.ToInt32(_TRACKREPORT.TRACKREPORT_BXNL);
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than the
            // declared length or the length is negative. Trim strips NUL padding at both ends, but
            // offset advances by the full declared length. For example, length 5 over "ab\0\0\0"
            // yields "ab" and moves offset by 5.
            TRACKREPORT_BXN = payload.Substring(offset, strLength).Trim('\0');
            offset += strLength;
            // DID and ENABLE are fixed-size numbers read back to back with no string between them.
            TRACKREPORT_DID = C1Packet.ConvertStringToNumber(payload, ref offset, TRACKREPORT_DID_MaxParameterSize);
            TRACKREPORT_ENABLE = C1Packet.ConvertStringToNumber(payload, ref offset, TRACKREPORT_ENABLE_MaxParameterSize);
            TRACKREPORT_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, TRACKREPORT_PVL_MaxParameterSize);
            // PV and MSG are cut the same way as BXN, each by the length field read just before
            // it.
            strLength = Convert.ToInt32(_TRACKREPORT.TRACKREPORT_PVL);
            TRACKREPORT_PV = payload.Substring(offset, strLength).Trim('\0');
            offset += strLength;
            TRACKREPORT_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, TRACKREPORT_MSGL_MaxParameterSize);
            strLength = Convert.ToInt32(_TRACKREPORT.TRACKREPORT_MSGL);
            TRACKREPORT_MSG = payload.Substring(offset, strLength).Trim('\0');
            offset += strLength;
        }

        /// <summary>
        /// Calling with no argument re-enables notifications; while disabled, setters still store
        /// values but raise no events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion // PUBLIC METHODS
        
        #region PROTECTED METHODS

        protected bool IsValidTRACKREPORT_BXNL(decimal trackreport_bxnl)
        {
            bool result = true;
            // Works in thousandths. The bounds are -999000 and 9999000 (values -999 to 9999), and
            // the step test takes the scaled value modulo 10, so only multiples of 0.01 pass. 1.23
            // gives 1230 and passes, 1.234 gives 1234 and fails, and 1.2345 rounds to 1234 and
            // fails.
            if (Convert.ToInt64(trackreport_bxnl * 1000) < Convert.ToInt64(-999000000.000M * 0.001M) || Convert.ToInt64(trackreport_bxnl * 1000) > Convert.ToInt64(9999000000.000M * 0.001M))
            {
                result = false;
            }
            else if (Convert.ToInt64(trackreport_bxnl * 1000) % Convert.ToInt64(10000.000M * 0.001M) != 0 && trackreport_bxnl != 9999.000M)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidTRACKREPORT_BXN(string trackreport_bxn)
        {
            bool result = true;
            // Rejects null and anything over 65535 characters; the empty string is valid.
            if(trackreport_bxn == null || trackreport_bxn.Length < 0 || trackreport_bxn.Length > 65535)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidTRACKREPORT_DID(decimal trackreport_did)
        {
            bool result = true;
            // Same thousandths range and 0.01 step check as IsValidTRACKREPORT_BXNL.
            if (Convert.ToInt64(trackreport_did * 1000) < Convert.ToInt64(-999000000.000M * 0.001M) || Convert.ToInt64(trackreport_did * 1000) > Convert.ToInt64(9999000000.000M * 0.001M))
            {
                result = false;
            }
            else if (Convert.ToInt64(trackreport_did * 1000) % Convert.ToInt64(10000.000M * 0.001M) != 0 && trackreport_did != 9999.000M)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidTRACKREPORT_ENABLE(decimal trackreport_enable)
        {
            bool result = true;
            // Same thousandths range and 0.01 step check as IsValidTRACKREPORT_BXNL.
            if (Convert.ToInt64(trackreport_enable * 1000) < Convert.ToInt64(-999000000.000M * 0.001M) || Convert.ToInt64(trackreport_enable * 1000) > Convert.ToInt64(9999000000.000M * 0.001M))
            {
                result = false;
            }
            else if (Convert.ToInt64(trackreport_enable * 1000) % Convert.ToInt64(10000.000M * 0.001M) != 0 && trackreport_enable != 9999.000M)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidTRACKREPORT_PVL(decimal trackreport_pvl)
        {
            bool result = true;
            // Same thousandths range and 0.01 step check as IsValidTRACKREPORT_BXNL.
            if (Convert.ToInt64(trackreport_pvl * 1000) < Convert.ToInt64(-999000000.000M * 0.001M) || Convert.ToInt64(trackreport_pvl * 1000) > Convert.ToInt64(9999000000.000M * 0.001M))
            {
                result = false;
            }
            else if (Convert.ToInt64(trackreport_pvl * 1000) % Convert.ToInt64(10000.000M * 0.001M) != 0 && trackreport_pvl != 9999.000M)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidTRACKREPORT_PV(string trackreport_pv)
        {
            bool result = true;
            if(trackreport_pv == null || trackreport_pv.Length < 0 || trackreport_pv.Length > 65535)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidTRACKREPORT_MSGL(decimal trackreport_msgl)
        {
            bool result = true;
            // Same thousandths range and 0.01 step check as IsValidTRACKREPORT_BXNL.
            if (Convert.ToInt64(trackreport_msgl * 1000) < Convert.ToInt64(-999000000.000M * 0.001M) || Convert.ToInt64(trackreport_msgl * 1000) > Convert.ToInt64(9999000000.000M * 0.001M))
            {
                result = false;
            }
            else if (Convert.ToInt64(trackreport_msgl * 1000) % Convert.ToInt64(10000.000M * 0.001M) != 0 && trackreport_msgl != 9999.000M)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidTRACKREPORT_MSG(string trackreport_msg)
        {
            bool result = true;
            if(trackreport_msg == null || trackreport_msg.Length < 0 || trackreport_msg.Length > 65535)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            // Every value from 0 to 4294967040 passes, which covers all values the ID setter can
            // leave after clamping.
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

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            // Limit is 255 characters, tighter than the 65535 used for the payload strings.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            return result;
        }
        #endregion PROTECTED METHODS

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again so that direct calls to this method also respect
            // SetSendNotification.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region PRIVATE PROPERTIES

        /// <summary>
        /// Pack and CharSet only affect marshaling; in managed use this is a plain value holder.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STRACKREPORT
        {
            public decimal TRACKREPORT_BXNL;
            public string TRACKREPORT_BXN;
            public decimal TRACKREPORT_DID;
            public decimal TRACKREPORT_ENABLE;
            public decimal TRACKREPORT_PVL;
            public string TRACKREPORT_PV;
            public decimal TRACKREPORT_MSGL;
            public string TRACKREPORT_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion // PRIVATE PROPERTIES
    }
    #endregion // CTrackReport

    #region CTrackReport Cmd
    /// <summary>
    /// Holds one CTRACKREPORT as the body of a command and forwards the payload work to it.
    /// </summary>
    public class CTRACKREPORTCmd
    {
        /// <summary>
        /// Created here, so the constructor's SetDefaultValues call resets a report that already
        /// holds its defaults.
        /// </summary>
        private CTRACKREPORT _TRACKREPORT = new CTRACKREPORT();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public CTRACKREPORTCmd() 
        {
            SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first and sets ID 1, then SetValues replaces the inner
        /// report with a copy of the source's, including the source ID.
        /// </summary>
        public CTRACKREPORTCmd(CTRACKREPORTCmd trackreportcmd) : 
            this()
        {
            SetValues(trackreportcmd);
        }
        ~CTRACKREPORTCmd() { }

        #region PUBLIC PROPERTIES
        public CTRACKREPORT TRACKREPORT
        {
            get { return _TRACKREPORT; }
            // There is no null check; after a null assignment the forwarding methods throw
            // NullReferenceException.
            set { _TRACKREPORT = value; }
        }
        #endregion // PUBLIC PROPERTIES

        #region PUBLIC METHODS

        public virtual void SetDefaultValues()
        {
            TRACKREPORT.SetDefaultValues();
            // The command's default ID is 1, whereas a bare CTRACKREPORT defaults to 0.
            TRACKREPORT.ID = 1;
        }

        public void SetValues(CTRACKREPORTCmd trackreportcmd)
        {
            // Swaps in a new object, so PropertyChanged handlers attached to the previous inner
            // report no longer see changes; the source keeps its own instance.
            TRACKREPORT = new CTRACKREPORT(trackreportcmd.TRACKREPORT);
        }

        // Inherited from Object
        public override bool Equals(Object other)
        {
            if (other is CTRACKREPORTCmd)
            {
                // Equality is the field-by-field comparison of the two inner reports.
                return _TRACKREPORT.Equals(((CTRACKREPORTCmd)other)._TRACKREPORT);
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid() 
        {
            // Returns true without calling the wrapped report's IsValid.
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Always sets commandType to the text "95".
            commandType = Convert.ToString(95);
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Always yields "20"; see CTRACKREPORT.GetEPAPayloadLength.
            TRACKREPORT.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Cleared here because the inner method appends to whatever payload already holds.
            payload = string.Empty;
            TRACKREPORT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload( string payload )
        {
            // The length-field rules and Substring exceptions of CTRACKREPORT.SetEPACommandPayload
            // apply unchanged.
            TRACKREPORT.SetEPACommandPayload(payload);
        }

        public bool TRACKREPORTEquals(CTRACKREPORT other)
        {
            // A null other gives false, since CTRACKREPORT.Equals starts with a type test.
            return TRACKREPORT.Equals(other);
        }

        #endregion // PUBLIC METHODS
    }
    #endregion // CTrackReport Cmd
}
