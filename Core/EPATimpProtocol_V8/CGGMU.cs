/*
 * Holds eight numeric and text parameters, an ID and two label strings in a private struct, and
 * converts them to and from the text forms of a device protocol: per-parameter config lines,
 * single macro values and a packed command payload. Each public property setter validates its
 * input, stores only accepted values, and then raises PropertyChanged unless notifications are
 * switched off; numeric setters also clamp to a range first. The payload is written and read in
 * one fixed field order in which each length field comes before its text, so encoding and decoding
 * must change together. CGGMUCmd wraps one CGGMU, gives it ID 1 by default, and exposes the
 * payload calls under a fixed command type.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Change events go through OnPropertyChanged, gated by _SendNotification; while no handler is
    /// attached, as during construction, nothing is raised.
    /// </summary>
    public class CGGMU : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; Equals, IsValid and the constructor touch it directly,
        /// bypassing the setters.
        /// </summary>
        private SGGMU _GGMU;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store accepted values but raise no PropertyChanged; toggled by
        /// SetSendNotification, for example around a SetEPACommandPayload that would otherwise
        /// raise one event per field.
        /// </summary>
        protected bool _SendNotification = true;
        public CGGMU()
        {
            // The struct's strings start as null; setting them to empty first makes them non-null
            // before the virtual SetDefaultValues runs, which matters to a derived override
            // because it executes before the derived constructor body.
            _GGMU.GGMU_PV = String.Empty;
            _GGMU.GGMU_MSG = String.Empty;
            _GGMU.RmrLabel = String.Empty;
            _GGMU.RmrType = String.Empty;

            // Runs every setter, so defaults pass the same clamping and validation as later input.
            this.SetDefaultValues();
        }
        public CGGMU(CGGMU ggmu)
            : this()
        {
            // Copies through the setters after the defaults are in place, so each value is clamped
            // and validated again rather than copied raw from the other struct.
            this.SetValues(ggmu);
        }
        ~CGGMU()
        {
        }
        public decimal GGMU_GGN
        {
            get { return _GGMU.GGMU_GGN; }
            // Clamps to -9..99 first, so the validator can only reject values that are not whole
            // hundredths once scaled to thousandths: 150 becomes 99 and is stored, 1.234 gives
            // 1234 % 10 = 4 and is dropped with the old value kept, while 1.2304 scales to 1230
            // after rounding and is stored unchanged as 1.2304.
            set
            {
                if (value != _GGMU.GGMU_GGN)
                {
                    decimal val = value;
                    if (val > 99.000m) val = 99.000m;
                    if (val < -9.000m) val = -9.000m;
                    if (this.IsValidGGMU_GGN(val))
                        _GGMU.GGMU_GGN = val;
                }

                // Raised even when the value was equal or rejected, so listeners may see a change
                // event with nothing changed.
                if (_SendNotification)
                    OnPropertyChanged("GGMU_GGN");
            }
        }
        public decimal GGMU_EPT
        {
            get { return _GGMU.GGMU_EPT; }
            set
            {
                if (value != _GGMU.GGMU_EPT)
                {
                    decimal val = value;
                    if (val > 99.000m) val = 99.000m;
                    if (val < -9.000m) val = -9.000m;
                    if (this.IsValidGGMU_EPT(val))
                        _GGMU.GGMU_EPT = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_EPT");
            }
        }
        public decimal GGMU_EPN
        {
            get { return _GGMU.GGMU_EPN; }
            set
            {
                // Same pattern as GGMU_GGN over the wider -999..9999 range; 12345 is stored as
                // 9999.
                if (value != _GGMU.GGMU_EPN)
                {
                    decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    if (this.IsValidGGMU_EPN(val))
                        _GGMU.GGMU_EPN = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_EPN");
            }
        }
        public decimal GGMU_PN
        {
            get { return _GGMU.GGMU_PN; }
            set
            {
                if (value != _GGMU.GGMU_PN)
                {
                    decimal val = value;
                    if (val > 99.000m) val = 99.000m;
                    if (val < -9.000m) val = -9.000m;
                    if (this.IsValidGGMU_PN(val))
                        _GGMU.GGMU_PN = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_PN");
            }
        }
        public decimal GGMU_PVL
        {
            get { return _GGMU.GGMU_PVL; }
            set
            {
                // Also the character count SetEPACommandPayload uses to cut GGMU_PV out of a
                // payload, so it has to match GGMU_PV's length when a payload is built;
                // GetEPACommandPayload does not derive it.
                if (value != _GGMU.GGMU_PVL)
                {
                    decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    if (this.IsValidGGMU_PVL(val))
                        _GGMU.GGMU_PVL = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_PVL");
            }
        }
        public string GGMU_PV
        {
            get { return _GGMU.GGMU_PV; }
            set
            {
                // Null fails IsValidGGMU_PV and is dropped, keeping the previous text; text longer
                // than 0xFFFF characters is dropped too.
                if (value != _GGMU.GGMU_PV)
                {
                    String val = value;
                    if (this.IsValidGGMU_PV(val))
                        _GGMU.GGMU_PV = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_PV");
            }
        }
        /// <summary>
        /// Plays the same role for GGMU_MSG that GGMU_PVL plays for GGMU_PV: it is the length used
        /// to cut GGMU_MSG out of a decoded payload.
        /// </summary>
        public decimal GGMU_MSGL
        {
            get { return _GGMU.GGMU_MSGL; }
            set
            {
                if (value != _GGMU.GGMU_MSGL)
                {
                    decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    if (this.IsValidGGMU_MSGL(val))
                        _GGMU.GGMU_MSGL = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_MSGL");
            }
        }
        /// <summary>
        /// Same rules as GGMU_PV; when decoding, its length comes from GGMU_MSGL.
        /// </summary>
        public string GGMU_MSG
        {
            get { return _GGMU.GGMU_MSG; }
            set
            {
                if (value != _GGMU.GGMU_MSG)
                {
                    String val = value;
                    if (this.IsValidGGMU_MSG(val))
                        _GGMU.GGMU_MSG = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("GGMU_MSG");
            }
        }
        public UInt32 ID
        {
            get { return _GGMU.ID; }
            set
            {
                // Values above 0xffffff00 are clamped down to it, so 0xffffffff is stored as
                // 0xffffff00.
                if (value != _GGMU.ID)
                {
                    UInt32 val = value;
                    if (val > 0xffffff00) val = 0xffffff00;
                    if (val < 0) val = 0;
                    if (this.IsValidID(val))
                        _GGMU.ID = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts non-null text up to 255 characters; longer or null input is ignored. RmrType
        /// follows the same rule.
        /// </summary>
        public string RmrLabel
        {
            get { return _GGMU.RmrLabel; }
            set
            {
                if (value != _GGMU.RmrLabel)
                {
                    String val = value;
                    if (this.IsValidRmrLabel(val))
                        _GGMU.RmrLabel = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _GGMU.RmrType; }
            set
            {
                if (value != _GGMU.RmrType)
                {
                    String val = value;
                    if (this.IsValidRmrType(val))
                        _GGMU.RmrType = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Each field has three fixed descriptors: ParameterNumber is its index in config lines and
        /// in the GetEPAMacroString switch, MaxParameterSize is the width handed to C1Packet for
        /// payload encoding and summed by GetEPAPayloadLength, and PropertyID is a fixed
        /// identifier.
        /// </summary>
        public static UInt32 GGMU_GGN_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 GGMU_GGN_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 GGMU_GGN_PropertyID
        {
            get { return 5048; }
        }
        public static UInt32 GGMU_EPT_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 GGMU_EPT_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 GGMU_EPT_PropertyID
        {
            get { return 5049; }
        }
        public static UInt32 GGMU_EPN_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 GGMU_EPN_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GGMU_EPN_PropertyID
        {
            get { return 5050; }
        }
        public static UInt32 GGMU_PN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 GGMU_PN_MaxParameterSize
        {
            get { return 2; }
        }
        public static UInt32 GGMU_PN_PropertyID
        {
            get { return 5051; }
        }
        public static UInt32 GGMU_PVL_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 GGMU_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GGMU_PVL_PropertyID
        {
            get { return 5052; }
        }
        public static UInt32 GGMU_PV_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 GGMU_PV_MaxParameterSize
        {
            // Zero for the text fields: their width varies and is given by GGMU_PVL, so they add
            // nothing to GetEPAPayloadLength.
            get { return 0; }
        }
        public static UInt32 GGMU_PV_PropertyID
        {
            get { return 5053; }
        }
        public static UInt32 GGMU_MSGL_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 GGMU_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GGMU_MSGL_PropertyID
        {
            get { return 5054; }
        }
        public static UInt32 GGMU_MSG_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 GGMU_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 GGMU_MSG_PropertyID
        {
            get { return 5055; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have ParameterNumber 0 and size 0; none of them is written as a
        /// config line or payload field.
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
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged when notifications are
        /// on and a handler is attached; CGGMUCmd sets the ID to 1 afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.GGMU_GGN = 0.000m;
            this.GGMU_EPT = 0.000m;
            this.GGMU_EPN = 0.000m;
            this.GGMU_PN = 0.000m;
            this.GGMU_PVL = 0.000m;
            this.GGMU_PV = "";
            this.GGMU_MSGL = 0.000m;
            this.GGMU_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies field by field in declaration order; a null ggmu throws NullReferenceException at
        /// the first read.
        /// </summary>
        public void SetValues(CGGMU ggmu)
        {
            this.GGMU_GGN = ggmu.GGMU_GGN;
            this.GGMU_EPT = ggmu.GGMU_EPT;
            this.GGMU_EPN = ggmu.GGMU_EPN;
            this.GGMU_PN = ggmu.GGMU_PN;
            this.GGMU_PVL = ggmu.GGMU_PVL;
            this.GGMU_PV = ggmu.GGMU_PV;
            this.GGMU_MSGL = ggmu.GGMU_MSGL;
            this.GGMU_MSG = ggmu.GGMU_MSG;
            this.ID = ggmu.ID;
            this.RmrLabel = ggmu.RmrLabel;
            this.RmrType = ggmu.RmrType;
        }
        /// <summary>
        /// Compares the stored fields directly, decimals by value so 1.0 equals 1.000, strings by
        /// ordinal content; null or a non-CGGMU gives false.
        /// </summary>
        public override bool Equals(object? other)
        {
            return (other is CGGMU &&
                    _GGMU.GGMU_GGN == ((other as CGGMU)!)._GGMU.GGMU_GGN &&
                    _GGMU.GGMU_EPT == ((other as CGGMU)!)._GGMU.GGMU_EPT &&
                    _GGMU.GGMU_EPN == ((other as CGGMU)!)._GGMU.GGMU_EPN &&
                    _GGMU.GGMU_PN == ((other as CGGMU)!)._GGMU.GGMU_PN &&
                    _GGMU.GGMU_PVL == ((other as CGGMU)!)._GGMU.GGMU_PVL &&
                    _GGMU.GGMU_PV == ((other as CGGMU)!)._GGMU.GGMU_PV &&
                    _GGMU.GGMU_MSGL == ((other as CGGMU)!)._GGMU.GGMU_MSGL &&
                    _GGMU.GGMU_MSG == ((other as CGGMU)!)._GGMU.GGMU_MSG &&
                    _GGMU.ID == ((other as CGGMU)!)._GGMU.ID &&
                    _GGMU.RmrLabel == ((other as CGGMU)!)._GGMU.RmrLabel &&
                    _GGMU.RmrType == ((other as CGGMU)!)._GGMU.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Re-applies the per-field validators to the stored values without going through the
        /// setters.
        /// </summary>
        public virtual bool IsValid()
        {
            if (this.IsValidGGMU_GGN(_GGMU.GGMU_GGN) == false &&
                this.IsValidGGMU_EPT(_GGMU.GGMU_EPT) == false &&
                this.IsValidGGMU_EPN(_GGMU.GGMU_EPN) == false &&
                this.IsValidGGMU_PN(_GGMU.GGMU_PN) == false &&
                this.IsValidGGMU_PVL(_GGMU.GGMU_PVL) == false &&
                this.IsValidGGMU_PV(_GGMU.GGMU_PV) == false &&
                this.IsValidGGMU_MSGL(_GGMU.GGMU_MSGL) == false &&
                this.IsValidGGMU_MSG(_GGMU.GGMU_MSG) == false &&
                this.IsValidID(_GGMU.ID) == false &&
                this.IsValidRmrLabel(_GGMU.RmrLabel) == false &&
                this.IsValidRmrType(_GGMU.RmrType) == false)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Builds the shared line prefix from 0 and the ID and delegates; ID 1 gives "0,1,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)0, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends, never clears, one line per GGMU_ field as prefix, "0,", ParameterNumber, a
        /// comma, the value and CRLF; with prefix "0,1," and GGMU_GGN 0.000 the first line is
        /// "0,1,0,0,0.000". Decimals keep their scale and are formatted with the current culture;
        /// ID, RmrLabel and RmrType produce no lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_GGN_ParameterNumber, this.GGMU_GGN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_EPT_ParameterNumber, this.GGMU_EPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_EPN_ParameterNumber, this.GGMU_EPN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_PN_ParameterNumber, this.GGMU_PN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_PVL_ParameterNumber, this.GGMU_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_PV_ParameterNumber, this.GGMU_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_MSGL_ParameterNumber, this.GGMU_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)GGMU_MSG_ParameterNumber, this.GGMU_MSG);
        }
        /// <summary>
        /// Overwrites rather than appends, e.g. "0,1" for the CGGMUCmd default ID.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0, this.ID);
        }
        /// <summary>
        /// Clears the output first, so unmatched input leaves it empty: only subBlockNumber 0 with
        /// parameterNumber 0..7, the ParameterNumber values of the eight GGMU_ fields, yields
        /// prefix plus value, e.g. prefix "M", parameter 2 and GGMU_EPN 12.5 give "M,12.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string combinedMacroString;
            combinedMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_GGN);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_EPT);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_EPN);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_PN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_PVL);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_PV);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_MSGL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.GGMU_MSG);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sums the fixed widths 2+2+4+2+4+0+4+0+0 = 18 and reports "18" whatever text GGMU_PV and
        /// GGMU_MSG hold.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = GGMU_GGN_MaxParameterSize +
                GGMU_EPT_MaxParameterSize +
                GGMU_EPN_MaxParameterSize +
                GGMU_PN_MaxParameterSize +
                GGMU_PVL_MaxParameterSize +
                GGMU_PV_MaxParameterSize +
                GGMU_MSGL_MaxParameterSize +
                GGMU_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends in the order GGN, EPT, EPN, PN, PVL, PV, MSGL, MSG, which is exactly the order
        /// SetEPACommandPayload reads. Numbers go through C1Packet with their MaxParameterSize and
        /// the length of their default text form; the two strings are appended as they stand, with
        /// no padding or terminator.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.GGMU_GGN, GGMU_GGN_MaxParameterSize, this.GGMU_GGN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GGMU_EPT, GGMU_EPT_MaxParameterSize, this.GGMU_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GGMU_EPN, GGMU_EPN_MaxParameterSize, this.GGMU_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GGMU_PN, GGMU_PN_MaxParameterSize, this.GGMU_PN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.GGMU_PVL, GGMU_PVL_MaxParameterSize, this.GGMU_PVL.ToString().Length);
            payload += this.GGMU_PV;
            payload += C1Packet.ConvertNumberToString(this.GGMU_MSGL, GGMU_MSGL_MaxParameterSize, this.GGMU_MSGL.ToString().Length);
            payload += this.GGMU_MSG;
        }
        /// <summary>
        /// Decodes in the same order as GetEPACommandPayload with one offset, passed by reference
        /// to each C1Packet read and advanced here past each text field. Every value passes through
        /// its setter, so decoded numbers are clamped, may be rejected, and raise PropertyChanged
        /// unless notifications are off.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            this.GGMU_GGN = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_GGN_MaxParameterSize);
            this.GGMU_EPT = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_EPT_MaxParameterSize);
            this.GGMU_EPN = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_EPN_MaxParameterSize);
            this.GGMU_PN = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_PN_MaxParameterSize);
            this.GGMU_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_PVL_MaxParameterSize);
            Int32 GGMU_PV_Length = 0;
            // The length is the stored GGMU_PVL after its setter ran, not the raw decoded number,
            // so a rejected value leaves the previous length in use; Convert.ToInt32 rounds, so
            // 5.00 gives 5 and the next five characters become GGMU_PV.
            GGMU_PV_Length = System.Convert.ToInt32(this.GGMU_PVL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the payload end; Trim strips NUL padding from both ends, while the offset still
            // advances by the full length.
            this.GGMU_PV = payload.Substring(offset, GGMU_PV_Length).Trim('\0');
            offset += GGMU_PV_Length;

            this.GGMU_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, GGMU_MSGL_MaxParameterSize);
            Int32 GGMU_MSG_Length = 0;
            // Same scheme for GGMU_MSG, with GGMU_MSGL as its length.
            GGMU_MSG_Length = System.Convert.ToInt32(this.GGMU_MSGL);
            this.GGMU_MSG = payload.Substring(offset, GGMU_MSG_Length).Trim('\0');
            offset += GGMU_MSG_Length;
        }
        /// <summary>
        /// Default true; pass false to silence PropertyChanged, e.g. during a full decode, and call
        /// again to re-enable. Events suppressed meanwhile are not replayed.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Value container behind the properties; StructLayout governs how it would be marshalled,
        /// while inside this class it is only read and written field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGGMU
        {
            public decimal GGMU_GGN;
            public decimal GGMU_EPT;
            public decimal GGMU_EPN;
            public decimal GGMU_PN;
            public decimal GGMU_PVL;
            public string GGMU_PV;
            public decimal GGMU_MSGL;
            public string GGMU_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Scales to thousandths with Convert.ToInt64, which rounds half to even, then requires
        /// -9000..99000 and a multiple of 10, i.e. whole hundredths: 2.50 gives 2500 and passes,
        /// 2.505 gives 2505 and fails, 2.5005 rounds to 2500 and passes.
        /// </summary>
        protected bool IsValidGGMU_GGN(decimal ggmu_ggn)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_ggn * 1000) < Convert.ToInt64(-9000.000m) || Convert.ToInt64(ggmu_ggn * 1000) > Convert.ToInt64(99000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_ggn * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_ggn != 99.000m) { valid = false; }
            return valid;
        }
        protected bool IsValidGGMU_EPT(decimal ggmu_ept)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_ept * 1000) < Convert.ToInt64(-9000.000m) || Convert.ToInt64(ggmu_ept * 1000) > Convert.ToInt64(99000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_ept * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_ept != 99.000m) { valid = false; }
            return valid;
        }
        /// <summary>
        /// Same test over -999000..9999000 thousandths, i.e. -999 to 9999 in hundredth steps;
        /// GGMU_PVL and GGMU_MSGL use the same rule.
        /// </summary>
        protected bool IsValidGGMU_EPN(decimal ggmu_epn)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_epn * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(ggmu_epn * 1000) > Convert.ToInt64(9999000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_epn * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_epn != 9999.000m) { valid = false; }
            return valid;
        }
        protected bool IsValidGGMU_PN(decimal ggmu_pn)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_pn * 1000) < Convert.ToInt64(-9000.000m) || Convert.ToInt64(ggmu_pn * 1000) > Convert.ToInt64(99000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_pn * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_pn != 99.000m) { valid = false; }
            return valid;
        }
        protected bool IsValidGGMU_PVL(decimal ggmu_pvl)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_pvl * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(ggmu_pvl * 1000) > Convert.ToInt64(9999000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_pvl * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_pvl != 9999.000m) { valid = false; }
            return valid;
        }
        /// <summary>
        /// Only null and text over 0xFFFF (65535) characters fail; empty text is accepted.
        /// </summary>
        protected bool IsValidGGMU_PV(string ggmu_pv)
        {
            bool valid = true;
            if (ggmu_pv == null || ggmu_pv.Length < 0 || ggmu_pv.Length > 0xFFFF) { valid = false; }
            return valid;
        }
        protected bool IsValidGGMU_MSGL(decimal ggmu_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64(ggmu_msgl * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(ggmu_msgl * 1000) > Convert.ToInt64(9999000.000m)) { valid = false; }
            else if ((Convert.ToInt64(ggmu_msgl * 1000) % Convert.ToInt64(10.000m)) != 0 && ggmu_msgl != 9999.000m) { valid = false; }
            return valid;
        }
        protected bool IsValidGGMU_MSG(string ggmu_msg)
        {
            bool valid = true;
            if (ggmu_msg == null || ggmu_msg.Length < 0 || ggmu_msg.Length > 0xFFFF) { valid = false; }
            return valid;
        }
        /// <summary>
        /// Rejects values above 0xffffff00, which the ID setter never passes because it clamps
        /// first.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 0xffffff00) { valid = false; }
            else if ((id % 1) != 0 && id != 0xffffff00) { valid = false; }
            return valid;
        }
        /// <summary>
        /// Same null and length rule as IsValidGGMU_PV but capped at 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { valid = false; }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { valid = false; }
            return valid;
        }
        /// <summary>
        /// Checks the flag again so direct callers of OnPropertyChanged are silenced too; handlers
        /// run synchronously on the caller's thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
    /// <summary>
    /// Command envelope around one CGGMU: supplies the command type and delegates payload length,
    /// encoding and decoding to the wrapped object.
    /// </summary>
    public class CGGMUCmd
    {
        /// <summary>
        /// Created here, then reset by the constructor's SetDefaultValues; replaced wholesale by
        /// SetValues or the GGMU setter.
        /// </summary>
        private CGGMU _GGMU = new CGGMU();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public CGGMUCmd()
        {
            // The field initializer has already produced a CGGMU with ID 0; this resets it and
            // sets ID to 1.
            this.SetDefaultValues();
        }
        public CGGMUCmd(CGGMUCmd ggmucmd)
            : this()
        {
            this.SetValues(ggmucmd);
        }
        ~CGGMUCmd()
        {
        }
        public CGGMU GGMU
        {
            get { return _GGMU; }
            // Stores the reference as given, so caller and command share one object; unlike
            // SetValues it makes no copy, and after a null assignment the delegating methods throw
            // NullReferenceException.
            set
            {
                _GGMU = value;
            }
        }
        public virtual void SetDefaultValues()
        {
            this.GGMU.SetDefaultValues();
            this.GGMU.ID = 1;
        }
        public void SetValues(CGGMUCmd ggmucmd)
        {
            // Replaces the wrapped object with a fresh copy, so later edits to ggmucmd.GGMU do not
            // leak in; handlers attached to the previous wrapped object are not carried over.
            this.GGMU = new CGGMU(ggmucmd.GGMU);
        }
        public override bool Equals(object? other)
        {
            // Equal when the wrapped objects hold equal field values, per CGGMU.Equals.
            return (other is CGGMUCmd && _GGMU.Equals((other as CGGMUCmd)!.GGMU));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return true;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Writes the fixed command type as the decimal text "44".
            commandType = ((uint)44).ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Delegates to the wrapped object, giving "18" for a plain CGGMU.
            _GGMU.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CGGMU.GetEPACommandPayload appends, so the result holds only
            // this command's payload.
            payload = string.Empty;
            _GGMU.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Decodes into the existing wrapped object, so its handlers see one PropertyChanged
            // per field unless its notifications are off.
            _GGMU.SetEPACommandPayload(payload);
        }
        public bool GGMUEquals(CGGMU other)
        {
            // Compares the wrapped object with a bare CGGMU; a null other gives false.
            return _GGMU.Equals(other);
        }
    }
}
