/*
 * Holds one system-check statistics record and converts it to and from comma- and CRLF-based text.
 * The record has six numeric and text fields, an ID and two free-text tags, all kept in one
 * private struct. Each property setter clamps numeric input into range and validates it. It stores
 * the value only when it is valid, then raises PropertyChanged unless notifications are turned
 * off. GetEPACommandPayload and SetEPACommandPayload walk the fields in the same order, and each
 * text field is sized by the numeric length field read just before it. Static members give each
 * field a parameter number, a maximum encoded size and a property ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Plain value container for the record, with sequential layout and 1-byte packing; the class
    /// keeps one instance of it as a field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SSYSTEMCHECKSTATS
    {
        public decimal SYSTEMCHECKSTATS_EPT;
        public decimal SYSTEMCHECKSTATS_EPN;
        /// <summary>
        /// When a payload is decoded, SVL holds the character count of SV and MSGL holds that of
        /// MSG.
        /// </summary>
        public decimal SYSTEMCHECKSTATS_SVL;
        public string SYSTEMCHECKSTATS_SV;
        public decimal SYSTEMCHECKSTATS_MSGL;
        public string SYSTEMCHECKSTATS_MSG;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }

    public class CSYSTEMCHECKSTATS : INotifyPropertyChanged
    {
        /// <summary>
        /// All record state lives here; because it is a field and not a property, assignments such
        /// as _SYSTEMCHECKSTATS.ID = x change it in place rather than a copy.
        /// </summary>
        private SSYSTEMCHECKSTATS _SYSTEMCHECKSTATS;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        //Property changed notification
        protected bool _SendNotification = true;

        public CSYSTEMCHECKSTATS()
        {
            // The text fields start non-null before the virtual SetDefaultValues runs, so getters,
            // Equals and the string builders see empty text even if an override skips them.
            _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV = string.Empty;
            _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG = string.Empty;
            _SYSTEMCHECKSTATS.RmrLabel = string.Empty;
            _SYSTEMCHECKSTATS.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CSYSTEMCHECKSTATS(CSYSTEMCHECKSTATS systemcheckstats)
            : this()
        {
            // Starts from defaults via this(), then copies every value through the public setters,
            // so the copy goes through the same clamping and validation.
            SetValues(systemcheckstats);
        }

        ~CSYSTEMCHECKSTATS()
        {
        }

        //EPT
        public decimal SYSTEMCHECKSTATS_EPT
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT;
            }
            set
            {
                // Input is clamped to -9..99 before validation. For example, 150 becomes 99 and is
                // stored. A value that is in range but not on a 0.01 step, such as 12.345, fails
                // IsValidSYSTEMCHECKSTATS_EPT, and the old value is kept without an error.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT)
                {
                    decimal valueToValidate = value;
                    if (valueToValidate > new decimal(99000, 0, 0, false, 3))
                    {
                        valueToValidate = new decimal(99000, 0, 0, false, 3);
                    }
                    if (valueToValidate < new decimal(9000, 0, 0, true, 3))
                    {
                        valueToValidate = new decimal(9000, 0, 0, true, 3);
                    }
                    if (IsValidSYSTEMCHECKSTATS_EPT(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT = valueToValidate;
                    }
                }
                // The notification is raised even when the value was unchanged or rejected, so
                // listeners cannot take it as proof that the stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_EPT");
                }
            }
        }

        //EPN
        public decimal SYSTEMCHECKSTATS_EPN
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN;
            }
            set
            {
                // Clamped to -999..9999, then stored only if it lies on a 0.01 step; for example,
                // 20000 is stored as 9999.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN)
                {
                    decimal valueToValidate = value;
                    if (valueToValidate > new decimal(9999000, 0, 0, false, 3))
                    {
                        valueToValidate = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (valueToValidate < new decimal(999000, 0, 0, true, 3))
                    {
                        valueToValidate = new decimal(999000, 0, 0, true, 3);
                    }
                    if (IsValidSYSTEMCHECKSTATS_EPN(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_EPN");
                }
            }
        }

        //SVL
        public decimal SYSTEMCHECKSTATS_SVL
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL;
            }
            set
            {
                // Same clamping and step rule as EPN. During decoding, this value also decides how
                // many characters of SV are read.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL)
                {
                    decimal valueToValidate = value;
                    if (valueToValidate > new decimal(9999000, 0, 0, false, 3))
                    {
                        valueToValidate = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (valueToValidate < new decimal(999000, 0, 0, true, 3))
                    {
                        valueToValidate = new decimal(999000, 0, 0, true, 3);
                    }
                    if (IsValidSYSTEMCHECKSTATS_SVL(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_SVL");
                }
            }
        }

        //SV
        public string SYSTEMCHECKSTATS_SV
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV;
            }
            set
            {
                // No clamping for text: null, or anything longer than 65535 characters, is
                // rejected and the previous text stays.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV)
                {
                    string valueToValidate = value;
                    if (IsValidSYSTEMCHECKSTATS_SV(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_SV");
                }
            }
        }

        //MSGL
        public decimal SYSTEMCHECKSTATS_MSGL
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL;
            }
            set
            {
                // Same clamping and step rule as EPN. During decoding, this value also decides how
                // many characters of MSG are read.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL)
                {
                    decimal valueToValidate = value;
                    if (valueToValidate > new decimal(9999000, 0, 0, false, 3))
                    {
                        valueToValidate = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (valueToValidate < new decimal(999000, 0, 0, true, 3))
                    {
                        valueToValidate = new decimal(999000, 0, 0, true, 3);
                    }
                    if (IsValidSYSTEMCHECKSTATS_MSGL(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_MSGL");
                }
            }
        }

        //MSG
        public string SYSTEMCHECKSTATS_MSG
        {
            get
            {
                return _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG;
            }
            set
            {
                // Null, or text longer than 65535 characters, is rejected silently and the
                // previous text stays.
                if (value != _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG)
                {
                    string valueToValidate = value;
                    if (IsValidSYSTEMCHECKSTATS_MSG(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEMCHECKSTATS_MSG");
                }
            }
        }

        //ID
        public uint ID
        {
            get
            {
                return _SYSTEMCHECKSTATS.ID;
            }
            set
            {
                if (value != _SYSTEMCHECKSTATS.ID)
                {
                    uint valueToValidate = value;
                    // Values above 4294967040 are clamped down to it. Every value up to that limit
                    // passes IsValidID.
                    if (valueToValidate > 4294967040)
                    {
                        valueToValidate = 4294967040;
                    }
                    if (valueToValidate < 0)
                    {
                        valueToValidate = 0;
                    }
                    if (IsValidID(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.ID = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        //RmrLabel
        public string RmrLabel
        {
            get
            {
                return _SYSTEMCHECKSTATS.RmrLabel;
            }
            set
            {
                if (value != _SYSTEMCHECKSTATS.RmrLabel)
                {
                    string valueToValidate = value;
                    // Null, or a label longer than 255 characters, is rejected silently.
                    if (IsValidRmrLabel(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.RmrLabel = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        //RmrType
        public string RmrType
        {
            get
            {
                return _SYSTEMCHECKSTATS.RmrType;
            }
            set
            {
                if (value != _SYSTEMCHECKSTATS.RmrType)
                {
                    string valueToValidate = value;
                    // Null, or text longer than 255 characters, is rejected silently.
                    if (IsValidRmrType(valueToValidate))
                    {
                        _SYSTEMCHECKSTATS.RmrType = valueToValidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber matches the index written into the config and macro strings for the six
        /// record fields. MaxParameterSize is handed to C1Packet when encoding and decoding, and
        /// GetEPAPayloadLength sums it.
        /// </summary>
        public static uint SYSTEMCHECKSTATS_EPT_ParameterNumber => 0;
        public static uint SYSTEMCHECKSTATS_EPT_MaxParameterSize => 2;
        public static uint SYSTEMCHECKSTATS_EPT_PropertyID => 5031;
        public static uint SYSTEMCHECKSTATS_EPN_ParameterNumber => 1;
        public static uint SYSTEMCHECKSTATS_EPN_MaxParameterSize => 4;
        public static uint SYSTEMCHECKSTATS_EPN_PropertyID => 5032;
        public static uint SYSTEMCHECKSTATS_SVL_ParameterNumber => 2;
        public static uint SYSTEMCHECKSTATS_SVL_MaxParameterSize => 4;
        public static uint SYSTEMCHECKSTATS_SVL_PropertyID => 5033;
        public static uint SYSTEMCHECKSTATS_SV_ParameterNumber => 3;
        public static uint SYSTEMCHECKSTATS_SV_MaxParameterSize => 0;
        public static uint SYSTEMCHECKSTATS_SV_PropertyID => 5034;
        public static uint SYSTEMCHECKSTATS_MSGL_ParameterNumber => 4;
        public static uint SYSTEMCHECKSTATS_MSGL_MaxParameterSize => 4;
        public static uint SYSTEMCHECKSTATS_MSGL_PropertyID => 5035;
        public static uint SYSTEMCHECKSTATS_MSG_ParameterNumber => 5;
        public static uint SYSTEMCHECKSTATS_MSG_MaxParameterSize => 0;
        public static uint SYSTEMCHECKSTATS_MSG_PropertyID => 5036;
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 0x10002;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 0x10003;

        //Action items
        public virtual void SetDefaultValues()
        {
            // Runs through the setters, so resets also raise notifications. Decimal comparison is
            // numeric, so on a fresh object 0.000 equals the struct's initial 0 and is not stored.
            // The field therefore keeps the unscaled zero, which prints as "0" rather than
            // "0.000".
            SYSTEMCHECKSTATS_EPT = new decimal(0, 0, 0, false, 3);
            SYSTEMCHECKSTATS_EPN = new decimal(0, 0, 0, false, 3);
            SYSTEMCHECKSTATS_SVL = new decimal(0, 0, 0, false, 3);
            SYSTEMCHECKSTATS_SV = "";
            SYSTEMCHECKSTATS_MSGL = new decimal(0, 0, 0, false, 3);
            SYSTEMCHECKSTATS_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CSYSTEMCHECKSTATS systemcheckstats)
        {
            // Copies in field order through the setters; a null argument throws
            // NullReferenceException on this first read.
            SYSTEMCHECKSTATS_EPT = systemcheckstats.SYSTEMCHECKSTATS_EPT;
            SYSTEMCHECKSTATS_EPN = systemcheckstats.SYSTEMCHECKSTATS_EPN;
            SYSTEMCHECKSTATS_SVL = systemcheckstats.SYSTEMCHECKSTATS_SVL;
            SYSTEMCHECKSTATS_SV = systemcheckstats.SYSTEMCHECKSTATS_SV;
            SYSTEMCHECKSTATS_MSGL = systemcheckstats.SYSTEMCHECKSTATS_MSGL;
            SYSTEMCHECKSTATS_MSG = systemcheckstats.SYSTEMCHECKSTATS_MSG;
            ID = systemcheckstats.ID;
            RmrLabel = systemcheckstats.RmrLabel;
            RmrType = systemcheckstats.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields directly. Decimals compare by numeric value, so 1.0
            // equals 1.00, and strings compare by content.
            return other is CSYSTEMCHECKSTATS &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL &&
                this._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG &&
                this._SYSTEMCHECKSTATS.ID == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.ID &&
                this._SYSTEMCHECKSTATS.RmrLabel == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.RmrLabel &&
                this._SYSTEMCHECKSTATS.RmrType == ((CSYSTEMCHECKSTATS)other)._SYSTEMCHECKSTATS.RmrType;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same nine fields that Equals compares, using 17 and 31. Null
                // strings contribute 0, and unchecked lets the arithmetic wrap on overflow.
                int hash = 17;
                hash = hash * 31 + _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT.GetHashCode();
                hash = hash * 31 + _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN.GetHashCode();
                hash = hash * 31 + _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL.GetHashCode();
                hash = hash * 31 + (_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV?.GetHashCode() ?? 0);
                hash = hash * 31 + _SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL.GetHashCode();
                hash = hash * 31 + (_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG?.GetHashCode() ?? 0);
                hash = hash * 31 + _SYSTEMCHECKSTATS.ID.GetHashCode();
                hash = hash * 31 + (_SYSTEMCHECKSTATS.RmrLabel?.GetHashCode() ?? 0);
                hash = hash * 31 + (_SYSTEMCHECKSTATS.RmrType?.GetHashCode() ?? 0);
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its check, stopping at the first that
            // does.
            return IsValidSYSTEMCHECKSTATS_EPT(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPT) ||
                IsValidSYSTEMCHECKSTATS_EPN(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_EPN) ||
                IsValidSYSTEMCHECKSTATS_SVL(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SVL) ||
                IsValidSYSTEMCHECKSTATS_SV(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_SV) ||
                IsValidSYSTEMCHECKSTATS_MSGL(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSGL) ||
                IsValidSYSTEMCHECKSTATS_MSG(_SYSTEMCHECKSTATS.SYSTEMCHECKSTATS_MSG) ||
                IsValidID(_SYSTEMCHECKSTATS.ID) ||
                IsValidRmrLabel(_SYSTEMCHECKSTATS.RmrLabel) ||
                IsValidRmrType(_SYSTEMCHECKSTATS.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix carries the ID. With ID 7 and EPT 12.34, the first line becomes
            // "0,7,0,0,12.34" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (ushort)0x0000, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends six lines, each holding the prefix, 0, a hard-coded parameter index 0 to 5
            // and the value. ID, RmrLabel and RmrType are not written as lines. Values are
            // formatted with the current culture. Text goes in unchanged, so commas or line breaks
            // inside SV or MSG appear inside the line.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0000, SYSTEMCHECKSTATS_EPT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0001, SYSTEMCHECKSTATS_EPN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0002, SYSTEMCHECKSTATS_SVL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0003, SYSTEMCHECKSTATS_SV);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0004, SYSTEMCHECKSTATS_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0000, (ushort)0x0005, SYSTEMCHECKSTATS_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, leaving just "0," followed by the ID.
            configString = string.Format("{0},{1}", (ushort)0x0000, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 0, or a parameter above 5, returns an empty
            // string.
            macrostring = string.Empty;
            string SubBlockBegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 0: //SYSTEMCHECKSTATS
                    switch (parameterNumber)
                    {
                        case 0x0000: //SYSTEMCHECKSTATS_EPT
                            // The result omits the sub-block and parameter numbers; for example,
                            // prefix "M" with EPN 250 gives "M,250".
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_EPT);
                            break;
                        case 0x0001: //SYSTEMCHECKSTATS_EPN
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_EPN);
                            break;
                        case 0x0002: //SYSTEMCHECKSTATS_SVL
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_SVL);
                            break;
                        case 0x0003: //SYSTEMCHECKSTATS_SV
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_SV);
                            break;
                        case 0x0004: //SYSTEMCHECKSTATS_MSGL
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_MSGL);
                            break;
                        case 0x0005: //SYSTEMCHECKSTATS_MSG
                            macrostring = string.Format("{0},{1}", prefix, SYSTEMCHECKSTATS_MSG);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current sizes this is 2+4+4+0+4+0+0 = 14, returned as "14". The text fields
            // count as 0, so the result does not depend on the SV or MSG content.
            uint length = SYSTEMCHECKSTATS_EPT_MaxParameterSize +
                SYSTEMCHECKSTATS_EPN_MaxParameterSize +
                SYSTEMCHECKSTATS_SVL_MaxParameterSize +
                SYSTEMCHECKSTATS_SV_MaxParameterSize +
                SYSTEMCHECKSTATS_MSGL_MaxParameterSize +
                SYSTEMCHECKSTATS_MSG_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// The field order must match SetEPACommandPayload: EPT, EPN, SVL, SV, MSGL, MSG. Each
        /// text is written raw right after its length field. The length fields are not recomputed
        /// from the strings, so SVL and MSGL must already hold the text lengths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever payload already holds. The last argument is the character count
            // of the value's ToString() form, such as 5 for 12.34 or 1 for a fresh zero.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_EPT, SYSTEMCHECKSTATS_EPT_MaxParameterSize, SYSTEMCHECKSTATS_EPT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_EPN, SYSTEMCHECKSTATS_EPN_MaxParameterSize, SYSTEMCHECKSTATS_EPN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_SVL, SYSTEMCHECKSTATS_SVL_MaxParameterSize, SYSTEMCHECKSTATS_SVL.ToString().Length);
            payload = payload + SYSTEMCHECKSTATS_SV;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECKSTATS_MSGL, SYSTEMCHECKSTATS_MSGL_MaxParameterSize, SYSTEMCHECKSTATS_MSGL.ToString().Length);
            payload = payload + SYSTEMCHECKSTATS_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Each ConvertStringToNumber call advances index through ref, so the reads must stay
            // in encoding order.
            int index = 0;
            SYSTEMCHECKSTATS_EPT = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_EPT_MaxParameterSize);
            SYSTEMCHECKSTATS_EPN = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_EPN_MaxParameterSize);
            SYSTEMCHECKSTATS_SVL = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_SVL_MaxParameterSize);
            // The width is read back from the property after the setter ran. A parsed length above
            // 9999 is therefore clamped, and one that fails validation leaves the previous SVL in
            // use. Convert.ToInt32 rounds any fraction. Substring throws
            // ArgumentOutOfRangeException if the width is negative or runs past the end of the
            // payload.
            int size = Convert.ToInt32(SYSTEMCHECKSTATS_SVL);
            // Takes a fixed-width slice and then trims NUL characters from both ends, so padding
            // is not kept in SV.
            SYSTEMCHECKSTATS_SV = payload.Substring(index, size).Trim('\0');
            // Moves past the text so that MSGL is read from the right position.
            index += size;
            SYSTEMCHECKSTATS_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, SYSTEMCHECKSTATS_MSGL_MaxParameterSize);
            // Sized the same way as SV: clamping, rejection and rounding act through the stored
            // MSGL.
            size = Convert.ToInt32(SYSTEMCHECKSTATS_MSGL);
            SYSTEMCHECKSTATS_MSG = payload.Substring(index, size).Trim('\0');
            index += size;
        }

        //Property Change Notification
        public virtual void SetSendNotification(bool send = true)
        {
            // When false, both the setters and OnPropertyChanged skip raising events; useful
            // around bulk calls such as SetValues.
            _SendNotification = send;
        }

        //Validation functions
        protected bool IsValidSYSTEMCHECKSTATS_EPT(decimal systemcheckstats_ept)
        {
            bool isValid = true;
            // Works in thousandths: value × 1000 is rounded to a long and must lie in
            // -9000..99000, which is -9 to 99. It must also be a multiple of 10, which is 0.01,
            // unless it is exactly 99. For example, 12.34 gives 12340, remainder 0, so it is
            // valid; 12.345 gives 12345, remainder 5, so it is invalid.
            if (Convert.ToInt64((systemcheckstats_ept) * 1000) < Convert.ToInt64(new decimal(9000000, 0, 0, true, 3)) ||
                Convert.ToInt64((systemcheckstats_ept) * 1000) > Convert.ToInt64(new decimal(99000000, 0, 0, false, 3)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((systemcheckstats_ept) * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && systemcheckstats_ept != new decimal(99000, 0, 0, false, 3)) //Factor
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidSYSTEMCHECKSTATS_EPN(decimal systemcheckstats_epn)
        {
            bool isValid = true;
            // The upper constant is 1409065408 + 2·2^32 = 9999000000 at scale 3, which is 9999000
            // thousandths or 9999. The range is therefore -999 to 9999 in 0.01 steps.
            if (Convert.ToInt64((systemcheckstats_epn) * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
                Convert.ToInt64((systemcheckstats_epn) * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((systemcheckstats_epn) * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && systemcheckstats_epn != new decimal(9999000, 0, 0, false, 3)) //Factor
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidSYSTEMCHECKSTATS_SVL(decimal systemcheckstats_svl)
        {
            bool isValid = true;
            // Same bounds and 0.01 step as EPN.
            if (Convert.ToInt64((systemcheckstats_svl) * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
                Convert.ToInt64((systemcheckstats_svl) * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((systemcheckstats_svl) * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && systemcheckstats_svl != new decimal(9999000, 0, 0, false, 3)) //Factor
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidSYSTEMCHECKSTATS_SV(string systemcheckstats_sv)
        {
            bool isValid = true;
            // An empty string is valid; only null or more than 65535 characters fail.
            if (systemcheckstats_sv == null || systemcheckstats_sv.Length < 0 || systemcheckstats_sv.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidSYSTEMCHECKSTATS_MSGL(decimal systemcheckstats_msgl)
        {
            bool isValid = true;
            // Same bounds and 0.01 step as EPN.
            if (Convert.ToInt64((systemcheckstats_msgl) * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3)) ||
                Convert.ToInt64((systemcheckstats_msgl) * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64((systemcheckstats_msgl) * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0 && systemcheckstats_msgl != new decimal(9999000, 0, 0, false, 3)) //Factor
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidSYSTEMCHECKSTATS_MSG(string systemcheckstats_msg)
        {
            bool isValid = true;
            // An empty string is valid; only null or more than 65535 characters fail.
            if (systemcheckstats_msg == null || systemcheckstats_msg.Length < 0 || systemcheckstats_msg.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Only values above 4294967040 fail.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040) //Factor
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // An empty string is valid; only null or more than 255 characters fail.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // An empty string is valid; only null or more than 255 characters fail.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when there is a subscriber and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
