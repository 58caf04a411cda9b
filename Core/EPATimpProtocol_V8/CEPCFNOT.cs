/*
 * Holds three length/text pairs (BXNL/BXN, PVL/PV, MSGL/MSG), an ID and two label strings in a
 * private struct, and converts them to and from several text forms: comma-separated config lines,
 * macro strings and a command payload. Each public setter clamps numeric input and checks it with
 * the matching IsValid method before writing the struct, so rejected input leaves the previous
 * value in place. A property-change event follows each assignment unless SetSendNotification turns
 * events off. GetEPACommandPayload and SetEPACommandPayload write and read the six parameters in
 * the same order, each length before its text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each setter call; the event is raised
    /// even when a setter ignores or rejects the value.
    /// </summary>
    public class CEPCFNOT : INotifyPropertyChanged
    {
        public CEPCFNOT()
        {
            // Struct string fields start as null; setting them to empty here keeps them non-null
            // before SetDefaultValues runs, and its assignments of "" then find no change and skip
            // the store.
            _EPCFNOT.EPCFNOT_BXN = string.Empty;
            _EPCFNOT.EPCFNOT_PV = string.Empty;
            _EPCFNOT.EPCFNOT_MSG = string.Empty;
            _EPCFNOT.RmrLabel = string.Empty;
            _EPCFNOT.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, then every field is copied from epcfnot through the
        /// public setters, so the copy is clamped and validated again; a null epcfnot throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CEPCFNOT(CEPCFNOT epcfnot) : this()
        {
            SetValues(epcfnot);
        }

        ~CEPCFNOT()
        {

        }

        /// <summary>
        /// Values outside -999..9999 are clamped to the nearest bound, then IsValidEPCFNOT_BXNL
        /// requires a whole number of hundredths: 12.34 is stored, 10000 becomes 9999 and is
        /// stored, but 12.345 fails and the old value silently stays. Assigning the current value
        /// skips the store.
        /// </summary>
        public decimal EPCFNOT_BXNL
        {
            get
            {
                return _EPCFNOT.EPCFNOT_BXNL;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_BXNL)
                {
                    decimal epcfnot_bxnl = value;


                    if (epcfnot_bxnl > 9999.000m)
                    {
                        epcfnot_bxnl = 9999.000m;
                    }

                    if (epcfnot_bxnl < -999.000m)
                    {
                        epcfnot_bxnl = -999.000m;
                    }

                    if (IsValidEPCFNOT_BXNL(epcfnot_bxnl))
                    {
                        _EPCFNOT.EPCFNOT_BXNL = epcfnot_bxnl;
                    }
                }

                // Raised whenever notifications are on, even if the value was unchanged or
                // rejected, so a listener must re-read the property rather than assume the new
                // value took.
                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_BXNL");
                }
            }
        }

        /// <summary>
        /// Null, or text longer than 65535 characters, fails IsValidEPCFNOT_BXN and is dropped
        /// silently; != compares string contents, so an equal string is not stored again.
        /// </summary>
        public string EPCFNOT_BXN
        {
            get
            {
                return _EPCFNOT.EPCFNOT_BXN;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_BXN)
                {
                    string epcfnot_bxn = value;


                    if (IsValidEPCFNOT_BXN(epcfnot_bxn))
                    {
                        _EPCFNOT.EPCFNOT_BXN = epcfnot_bxn;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_BXN");
                }
            }
        }

        /// <summary>
        /// Same clamping and hundredths rule as EPCFNOT_BXNL; SetEPACommandPayload uses this value
        /// as the character count of EPCFNOT_PV.
        /// </summary>
        public decimal EPCFNOT_PVL
        {
            get
            {
                return _EPCFNOT.EPCFNOT_PVL;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_PVL)
                {
                    decimal epcfnot_pvl = value;


                    if (epcfnot_pvl > 9999.000m)
                    {
                        epcfnot_pvl = 9999.000m;
                    }

                    if (epcfnot_pvl < -999.000m)
                    {
                        epcfnot_pvl = -999.000m;
                    }

                    if (IsValidEPCFNOT_PVL(epcfnot_pvl))
                    {
                        _EPCFNOT.EPCFNOT_PVL = epcfnot_pvl;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_PVL");
                }
            }
        }

        /// <summary>
        /// Same null and 65535-character limits as EPCFNOT_BXN.
        /// </summary>
        public string EPCFNOT_PV
        {
            get
            {
                return _EPCFNOT.EPCFNOT_PV;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_PV)
                {
                    string epcfnot_pv = value;


                    if (IsValidEPCFNOT_PV(epcfnot_pv))
                    {
                        _EPCFNOT.EPCFNOT_PV = epcfnot_pv;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_PV");
                }
            }
        }

        /// <summary>
        /// Same rules as EPCFNOT_BXNL; SetEPACommandPayload reads it back as the character count of
        /// EPCFNOT_MSG.
        /// </summary>
        public decimal EPCFNOT_MSGL
        {
            get
            {
                return _EPCFNOT.EPCFNOT_MSGL;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_MSGL)
                {
                    decimal epcfnot_msgl = value;


                    if (epcfnot_msgl > 9999.000m)
                    {
                        epcfnot_msgl = 9999.000m;
                    }

                    if (epcfnot_msgl < -999.000m)
                    {
                        epcfnot_msgl = -999.000m;
                    }

                    if (IsValidEPCFNOT_MSGL(epcfnot_msgl))
                    {
                        _EPCFNOT.EPCFNOT_MSGL = epcfnot_msgl;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_MSGL");
                }
            }
        }

        public string EPCFNOT_MSG
        {
            get
            {
                return _EPCFNOT.EPCFNOT_MSG;
            }
            set
            {
                if (value != _EPCFNOT.EPCFNOT_MSG)
                {
                    string epcfnot_msg = value;


                    if (IsValidEPCFNOT_MSG(epcfnot_msg))
                    {
                        _EPCFNOT.EPCFNOT_MSG = epcfnot_msg;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EPCFNOT_MSG");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are lowered to it and every other UInt32 passes IsValidID. ID
        /// goes into the config string prefix but not into the command payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _EPCFNOT.ID;
            }
            set
            {
                if (value != _EPCFNOT.ID)
                {
                    UInt32 id = value;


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
                        _EPCFNOT.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters by IsValidRmrLabel. RmrLabel and RmrType take part in Equals
        /// but appear in none of the EPA string outputs.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _EPCFNOT.RmrLabel;
            }
            set
            {
                if (value != _EPCFNOT.RmrLabel)
                {
                    string rmrlabel = value;


                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _EPCFNOT.RmrLabel = rmrlabel;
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
                return _EPCFNOT.RmrType;
            }
            set
            {
                if (value != _EPCFNOT.RmrType)
                {
                    string rmrtype = value;


                    if (IsValidRmrType(rmrtype))
                    {
                        _EPCFNOT.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 0-5 match the parameter indexes written by GetEPAConfigString and
        /// chosen in GetEPAMacroString. MaxParameterSize is 4 for each numeric length field and 0
        /// for text; GetEPAPayloadLength sums these sizes, and the command payload methods pass
        /// them to C1Packet.
        /// </summary>
        public static UInt32 EPCFNOT_BXNL_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 EPCFNOT_BXNL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 EPCFNOT_BXNL_PropertyID
        {
            get { return 5145; }
        }

        public static UInt32 EPCFNOT_BXN_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 EPCFNOT_BXN_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 EPCFNOT_BXN_PropertyID
        {
            get { return 5146; }
        }

        public static UInt32 EPCFNOT_PVL_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 EPCFNOT_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 EPCFNOT_PVL_PropertyID
        {
            get { return 5147; }
        }

        public static UInt32 EPCFNOT_PV_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 EPCFNOT_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 EPCFNOT_PV_PropertyID
        {
            get { return 5148; }
        }

        public static UInt32 EPCFNOT_MSGL_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 EPCFNOT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 EPCFNOT_MSGL_PropertyID
        {
            get { return 5149; }
        }

        public static UInt32 EPCFNOT_MSG_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 EPCFNOT_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 EPCFNOT_MSG_PropertyID
        {
            get { return 5150; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number and size 0; ID's size is still added in
        /// GetEPAPayloadLength, where it contributes nothing.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }




        /// <summary>
        /// Assigns through the public setters, so each line raises PropertyChanged when
        /// notifications are on. The 0.000m literals keep three decimal places, so the defaults
        /// print as 0.000 in the EPA strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EPCFNOT_BXNL = 0.000m;
            EPCFNOT_BXN = ("");
            EPCFNOT_PVL = 0.000m;
            EPCFNOT_PV = ("");
            EPCFNOT_MSGL = 0.000m;
            EPCFNOT_MSG = ("");
            ID = 0;
            RmrLabel = ("");
            RmrType = ("");
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each value is re-clamped and
        /// re-validated and one notification is raised per property.
        /// </summary>
        public void SetValues(CEPCFNOT epcfnot)
        {
            EPCFNOT_BXNL = epcfnot.EPCFNOT_BXNL;
            EPCFNOT_BXN = epcfnot.EPCFNOT_BXN;
            EPCFNOT_PVL = epcfnot.EPCFNOT_PVL;
            EPCFNOT_PV = epcfnot.EPCFNOT_PV;
            EPCFNOT_MSGL = epcfnot.EPCFNOT_MSGL;
            EPCFNOT_MSG = epcfnot.EPCFNOT_MSG;

            ID = epcfnot.ID;

            RmrLabel = epcfnot.RmrLabel;
            RmrType = epcfnot.RmrType;
        }

        /// <summary>
        /// Compares all nine struct fields directly, including ID, RmrLabel and RmrType; decimals
        /// compare by value, so 1.0m equals 1.000m even though they format differently.
        /// </summary>
        public override bool Equals(Object other)
        {
            return

                ((other is CEPCFNOT)

                && (_EPCFNOT.EPCFNOT_BXNL == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_BXNL)
                && (_EPCFNOT.EPCFNOT_BXN == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_BXN)
                && (_EPCFNOT.EPCFNOT_PVL == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_PVL)
                && (_EPCFNOT.EPCFNOT_PV == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_PV)
                && (_EPCFNOT.EPCFNOT_MSGL == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_MSGL)
                && (_EPCFNOT.EPCFNOT_MSG == ((CEPCFNOT)other)._EPCFNOT.EPCFNOT_MSG)
                && (_EPCFNOT.ID == ((CEPCFNOT)other)._EPCFNOT.ID)
                && (_EPCFNOT.RmrLabel == ((CEPCFNOT)other)._EPCFNOT.RmrLabel)
                && (_EPCFNOT.RmrType == ((CEPCFNOT)other)._EPCFNOT.RmrType)

                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        public virtual bool IsValid()
        {
            return
                (IsValidEPCFNOT_BXNL(_EPCFNOT.EPCFNOT_BXNL))
                || (IsValidEPCFNOT_BXN(_EPCFNOT.EPCFNOT_BXN))
                || (IsValidEPCFNOT_PVL(_EPCFNOT.EPCFNOT_PVL))
                || (IsValidEPCFNOT_PV(_EPCFNOT.EPCFNOT_PV))
                || (IsValidEPCFNOT_MSGL(_EPCFNOT.EPCFNOT_MSGL))
                || (IsValidEPCFNOT_MSG(_EPCFNOT.EPCFNOT_MSG))
                || (IsValidID(_EPCFNOT.ID))
                || (IsValidRmrLabel(_EPCFNOT.RmrLabel))
                || (IsValidRmrType(_EPCFNOT.RmrType))
                ;
        }
        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and passes it to the overload; with ID 7 and
        /// EPCFNOT_BXNL 5.000, the first line appended is 0,7,0,0,5.000 followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string config_beginning = string.Format("{0},{1},", 0x0000, ID);
            GetEPAConfigString(config_beginning, ref configString);
        }
        /// <summary>
        /// Appends six CRLF-terminated lines, one for each parameter 0-5 in sub-block 0, and keeps
        /// the caller's string as the start. string.Format prints 0x0000 as 0 and formats decimals
        /// with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0000, EPCFNOT_BXNL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0001, EPCFNOT_BXN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0002, EPCFNOT_PVL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0003, EPCFNOT_PV);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0004, EPCFNOT_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0000, 0x0005, EPCFNOT_MSG);
        }
        /// <summary>
        /// Replaces configString entirely with "0,&lt;ID&gt;", with no trailing comma, unlike the
        /// prefix built in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x0000, ID);
        }
        /// <summary>
        /// macrostring is cleared first, so any sub-block other than 0, or a parameter number
        /// outside 0-5, returns an empty string. For prefix "P", parameter 1 and EPCFNOT_BXN "abc",
        /// the result is P,abc.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0x0000)     /// specific Sub-Block to select
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_BXNL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_BXN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_PVL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_PV);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_MSGL);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, EPCFNOT_MSG);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sums the fixed sizes only: 4+0+4+0+4+0+0 gives "12", the three length fields; text
        /// fields count as 0 because their size varies.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint uiPayloadLength = EPCFNOT_BXNL_MaxParameterSize
            + EPCFNOT_BXN_MaxParameterSize
            + EPCFNOT_PVL_MaxParameterSize
            + EPCFNOT_PV_MaxParameterSize
            + EPCFNOT_MSGL_MaxParameterSize
            + EPCFNOT_MSG_MaxParameterSize
            + ID_MaxParameterSize
            ;

            payloadLength = string.Format("{0}", uiPayloadLength);
        }
        /// <summary>
        /// Appends length then text for each pair, in the order SetEPACommandPayload reads them.
        /// Each length is written as stored, not computed from its text, so EPCFNOT_BXNL must equal
        /// EPCFNOT_BXN.Length (and likewise for the other pairs) for the payload to read back
        /// correctly.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            payload += C1Packet.ConvertNumberToString(EPCFNOT_BXNL, EPCFNOT_BXNL_MaxParameterSize, EPCFNOT_BXNL.ToString().Length);
            payload += EPCFNOT_BXN;
            payload += C1Packet.ConvertNumberToString(EPCFNOT_PVL, EPCFNOT_PVL_MaxParameterSize, EPCFNOT_PVL.ToString().Length);
            payload += EPCFNOT_PV;
            payload += C1Packet.ConvertNumberToString(EPCFNOT_MSGL, EPCFNOT_MSGL_MaxParameterSize, EPCFNOT_MSGL.ToString().Length);
            payload += EPCFNOT_MSG;
            }
        /// <summary>
        /// Walks the payload with a running offset. C1Packet.ConvertStringToNumber gets the offset
        /// by ref and reads each length field. That many characters are then taken as the text, NUL
        /// characters are trimmed from both ends, and the offset moves past them.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            EPCFNOT_BXNL = C1Packet.ConvertStringToNumber(payload, ref offset, EPCFNOT_BXNL_MaxParameterSize);
            int length = 0;
            // The length comes from the property after its setter runs, not from the raw number. A
            // read value of 12000 is clamped to 9999, and a rejected value leaves the previous
            // length in place. Convert.ToInt32 rounds any fraction to the nearest integer.
            length = Convert.ToInt32(EPCFNOT_BXNL);
            // Substring throws ArgumentOutOfRangeException if the length is negative or runs past
            // the end of payload; fields set before that point keep their new values.
            EPCFNOT_BXN = payload.Substring(offset, length).Trim('\0');
            offset += length;
            EPCFNOT_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, EPCFNOT_PVL_MaxParameterSize);
            length = 0;
            length = Convert.ToInt32(EPCFNOT_PVL);
            EPCFNOT_PV = payload.Substring(offset, length).Trim('\0');
            offset += length;
            EPCFNOT_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, EPCFNOT_MSGL_MaxParameterSize);
            length = 0;
            length = Convert.ToInt32(EPCFNOT_MSGL);
            EPCFNOT_MSG = payload.Substring(offset, length).Trim('\0');
            offset += length;
        }
        /// <summary>
        /// With send false, both the setters and OnPropertyChanged skip raising events, but values
        /// are still stored; calling with no argument turns events back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
#region private to class
        /// <summary>
        /// Backing store for every property. It is held by value in _EPCFNOT, so setters write its
        /// fields in place and Equals reads them without the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SEPCFNOT
        {
            public decimal EPCFNOT_BXNL;
            public string EPCFNOT_BXN;
            public decimal EPCFNOT_PVL;
            public string EPCFNOT_PV;
            public decimal EPCFNOT_MSGL;
            public string EPCFNOT_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

#endregion

#region to enforce parameter boundaries
        /// <summary>
        /// Scales by 1000 and converts to Int64, so the range test works on -999000..9999000 and
        /// the step test is integer modulo 10: a value must be a whole number of hundredths, with
        /// 9999.000 always allowed. Convert.ToInt64 rounds half to even, so 12.3405 scales to
        /// 12340.5, becomes 12340 and passes.
        /// </summary>
        protected bool IsValidEPCFNOT_BXNL(decimal epcfnot_bxnl)
        {
            bool result = true;

            if ((System.Convert.ToInt64(epcfnot_bxnl * 1000.000m) < System.Convert.ToInt64(-999.000m * 1000))
                || (System.Convert.ToInt64(epcfnot_bxnl * 1000.000m) > System.Convert.ToInt64(9999.000m * 1000)))
            {
                result = false;
            }
            else
            {
                if ((System.Convert.ToInt64(epcfnot_bxnl * 1000.000m) % System.Convert.ToInt64(0.010m * 1000) != 0) &&
                (epcfnot_bxnl != 9999.000m))
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Only null or more than 65535 characters fails; the empty string is valid.
        /// </summary>
        protected bool IsValidEPCFNOT_BXN(string epcfnot_bxn)
        {
            bool result = true;

            if ((epcfnot_bxn == null)
                || (epcfnot_bxn.Length < 0)
                || (epcfnot_bxn.Length > 65535))

            {
                result = false;
            }
            return result;
        }
        protected bool IsValidEPCFNOT_PVL(decimal epcfnot_pvl)
        {
            bool result = true;

            if ((System.Convert.ToInt64(epcfnot_pvl * 1000.000m) < System.Convert.ToInt64(-999.000m * 1000))
                || (System.Convert.ToInt64(epcfnot_pvl * 1000.000m) > System.Convert.ToInt64(9999.000m * 1000)))
            {
                result = false;
            }
            else
            {
                if ((System.Convert.ToInt64(epcfnot_pvl * 1000.000m) % System.Convert.ToInt64(0.010m * 1000) != 0) &&
                (epcfnot_pvl != 9999.000m))
                {
                    result = false;
                }
            }
            return result;
        }
        protected bool IsValidEPCFNOT_PV(string epcfnot_pv)
        {
            bool result = true;

            if ((epcfnot_pv == null)
                || (epcfnot_pv.Length < 0)
                || (epcfnot_pv.Length > 65535))

            {
                result = false;
            }
            return result;
        }
        protected bool IsValidEPCFNOT_MSGL(decimal epcfnot_msgl)
        {
            bool result = true;

            if ((System.Convert.ToInt64(epcfnot_msgl * 1000.000m) < System.Convert.ToInt64(-999.000m * 1000))
                || (System.Convert.ToInt64(epcfnot_msgl * 1000.000m) > System.Convert.ToInt64(9999.000m * 1000)))
            {
                result = false;
            }
            else
            {
                if ((System.Convert.ToInt64(epcfnot_msgl * 1000.000m) % System.Convert.ToInt64(0.010m * 1000) != 0) &&
                (epcfnot_msgl != 9999.000m))
                {
                    result = false;
                }
            }
            return result;
        }
        protected bool IsValidEPCFNOT_MSG(string epcfnot_msg)
        {
            bool result = true;

            if ((epcfnot_msg == null)
                || (epcfnot_msg.Length < 0)
                || (epcfnot_msg.Length > 65535))

            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Every UInt32 from 0 to 4294967040 passes, so only larger values fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if ((id < 0)
                || (id > 4294967040))
            {
                result = false;
            }
            else
            {
                if ((id % 1 != 0)
                && (id != 4294967040))
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Null or more than 255 characters fails; empty passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            if ((rmrlabel == null)
                || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 255))

            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            if ((rmrtype == null)
                || (rmrtype.Length < 0)
                || (rmrtype.Length > 255))

            {
                result = false;
            }
            return result;
        }

        SEPCFNOT _EPCFNOT;

#endregion

#region public interface INotifyPropertyChanged events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event to a local first, so a handler removed between the null check and the
        /// call cannot make it null; the _SendNotification test repeats the one in each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
    	    PropertyChangedEventHandler handler = PropertyChanged;

    	    if (handler != null && _SendNotification == true)
    	    {
	    	    handler(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
#region private to class
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// True from construction, so constructor assignments try to raise events, though no
        /// handler can be attached yet.
        /// </summary>
        protected bool _SendNotification = true;
#endregion

    }

}
