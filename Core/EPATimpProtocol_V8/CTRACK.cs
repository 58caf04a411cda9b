/*
 * Holds one track record: nine values kept in a private struct, exposed through properties that
 * clamp and validate every write and raise PropertyChanged. Static members give each field its
 * parameter number, its fixed byte size (0 for the text fields) and a property ID. The record is
 * turned into config lines, single-value macro strings and a command payload. SetEPACommandPayload
 * reads a payload back in the same field order that GetEPACommandPayload writes it. A flag set
 * through SetSendNotification controls whether setters raise change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTRACK : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. It is a struct held in a field, so assignments such as
        /// _TRACK.TRACK_BXN = x change this instance's data in place. Equals compares it field by
        /// field.
        /// </summary>
        private STRACK _TRACK;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked twice: once in each setter and again in OnPropertyChanged. Turning it off with
        /// SetSendNotification stops every change event.
        /// </summary>
        protected bool _SendNotification = true;

        public CTRACK()
        {
            // The struct's string fields start as null. Filling them first means the string
            // getters return empty strings, not null, even before SetDefaultValues runs.
            _TRACK.TRACK_BXN = String.Empty;
            _TRACK.TRACK_MSG = String.Empty;
            _TRACK.RmrLabel = String.Empty;
            _TRACK.RmrType = String.Empty;

            // Runs through the public setters, so the defaults pass the same clamping and
            // validation as any other write.
            SetDefaultValues();
        }

        public CTRACK(CTRACK track) : this()
        {
            // Copies through the setters after this() has applied the defaults. No handler can be
            // attached yet, so no events reach anyone during the copy.
            SetValues(track);
        }

        ~CTRACK()
        {
        }

        public Decimal TRACK_BXNL
        {
            get
            {
                return _TRACK.TRACK_BXNL;
            }
            // The pattern used by every numeric setter: clamp to [-999, 9999], then store only if
            // the IsValid check passes. A rejected value leaves the old one in place without any
            // error. The event still fires even when nothing changed or the value was rejected.
            // For example, 12000 is clamped to 9999 and stored; 1.255 is rejected.
            set
            {
                if (value != _TRACK.TRACK_BXNL)
                {
                    Decimal num = value;
                    if (num > 9999.000M)
                    {
                        num = 9999.000M;
                    }
                    if (num < -999.000M)
                    {
                        num = -999.000M;
                    }
                    if (this.IsValidTRACK_BXNL(num))
                    {
                        _TRACK.TRACK_BXNL = num;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_BXNL");
            }
        }

        public string TRACK_BXN
        {
            get
            {
                return _TRACK.TRACK_BXN;
            }
            // A string setter stores only what IsValidTRACK_BXN accepts. Null or over-long text
            // keeps the previous value, and the event still fires.
            set
            {
                if (value != _TRACK.TRACK_BXN)
                {
                    string track_bxn = value;
                    if (this.IsValidTRACK_BXN(track_bxn))
                    {
                        _TRACK.TRACK_BXN = track_bxn;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_BXN");
            }
        }

        public Decimal TRACK_DID
        {
            get
            {
                return _TRACK.TRACK_DID;
            }
            set
            {
                if (value != _TRACK.TRACK_DID)
                {
                    Decimal num = value;
                    if (num > 9999.000M)
                    {
                        num = 9999.000M;
                    }
                    if (num < -999.000M)
                    {
                        num = -999.000M;
                    }
                    if (this.IsValidTRACK_DID(num))
                    {
                        _TRACK.TRACK_DID = num;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_DID");
            }
        }

        public Decimal TRACK_ENABLE
        {
            get
            {
                return _TRACK.TRACK_ENABLE;
            }
            set
            {
                if (value != _TRACK.TRACK_ENABLE)
                {
                    Decimal num = value;
                    if (num > 9999.000M)
                    {
                        num = 9999.000M;
                    }
                    if (num < -999.000M)
                    {
                        num = -999.000M;
                    }
                    if (this.IsValidTRACK_ENABLE(num))
                    {
                        _TRACK.TRACK_ENABLE = num;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_ENABLE");
            }
        }

        public Decimal TRACK_MSGL
        {
            get
            {
                return _TRACK.TRACK_MSGL;
            }
            set
            {
                if (value != _TRACK.TRACK_MSGL)
                {
                    Decimal num = value;
                    if (num > 9999.000M)
                    {
                        num = 9999.000M;
                    }
                    if (num < -999.000M)
                    {
                        num = -999.000M;
                    }
                    if (this.IsValidTRACK_MSGL(num))
                    {
                        _TRACK.TRACK_MSGL = num;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_MSGL");
            }
        }

        public string TRACK_MSG
        {
            get
            {
                return _TRACK.TRACK_MSG;
            }
            set
            {
                if (value != _TRACK.TRACK_MSG)
                {
                    string track_msg = value;
                    if (this.IsValidTRACK_MSG(track_msg))
                    {
                        _TRACK.TRACK_MSG = track_msg;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TRACK_MSG");
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TRACK.ID;
            }
            // The value is capped at 4294967040 before the check, so any larger input is stored as
            // that cap.
            set
            {
                if (value != _TRACK.ID)
                {
                    UInt32 num = value;
                    if (num > 4294967040U)
                    {
                        num = 4294967040U;
                    }
                    if (num < 0U)
                    {
                        num = 0U;
                    }
                    if (IsValidID(num))
                    {
                        _TRACK.ID = num;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TRACK.RmrLabel;
            }
            set
            {
                if (value != _TRACK.RmrLabel)
                {
                    string rmrLabel = value;
                    if (this.IsValidRmrLabel(rmrLabel))
                    {
                        _TRACK.RmrLabel = rmrLabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TRACK.RmrType;
            }
            set
            {
                if (value != _TRACK.RmrType)
                {
                    string rmrType = value;
                    if (this.IsValidRmrType(rmrType))
                    {
                        _TRACK.RmrType = rmrType;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 0–5 for the six TRACK_ fields match the second number in each
        /// GetEPAConfigString line and the case labels in GetEPAMacroString. ID, RmrLabel and
        /// RmrType return 0 and appear in neither.
        /// </summary>
        public static UInt32 TRACK_BXNL_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        /// <summary>
        /// Byte size of the field in the command payload. The numeric fields use 4. The text fields
        /// use 0 because their length is carried by the number written before them.
        /// </summary>
        public static UInt32 TRACK_BXNL_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 TRACK_BXNL_PropertyID
        {
            get
            {
                return 5466U;
            }
        }

        public static UInt32 TRACK_BXN_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        public static UInt32 TRACK_BXN_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 TRACK_BXN_PropertyID
        {
            get
            {
                return 5467U;
            }
        }

        public static UInt32 TRACK_DID_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        public static UInt32 TRACK_DID_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 TRACK_DID_PropertyID
        {
            get
            {
                return 5468U;
            }
        }

        public static UInt32 TRACK_ENABLE_ParameterNumber
        {
            get
            {
                return 3U;
            }
        }

        public static UInt32 TRACK_ENABLE_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 TRACK_ENABLE_PropertyID
        {
            get
            {
                return 5469U;
            }
        }

        public static UInt32 TRACK_MSGL_ParameterNumber
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 TRACK_MSGL_MaxParameterSize
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 TRACK_MSGL_PropertyID
        {
            get
            {
                return 5470U;
            }
        }

        public static UInt32 TRACK_MSG_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }

        public static UInt32 TRACK_MSG_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 TRACK_MSG_PropertyID
        {
            get
            {
                return 5471U;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }

        /// <summary>
        /// Virtual and called from the constructor. Each assignment goes through its setter, so
        /// with notifications on and a handler attached, this raises nine PropertyChanged events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TRACK_BXNL = 0.0M;
            this.TRACK_BXN = "";
            this.TRACK_DID = 0.0M;
            this.TRACK_ENABLE = 0.0M;
            this.TRACK_MSGL = 0.0M;
            this.TRACK_MSG = "";
            this.ID = 0U;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters, not by copying the struct. Values are
        /// re-validated on the way in, and one event is raised per property.
        /// </summary>
        public void SetValues(CTRACK track)
        {
            this.TRACK_BXNL = track.TRACK_BXNL;
            this.TRACK_BXN = track.TRACK_BXN;
            this.TRACK_DID = track.TRACK_DID;
            this.TRACK_ENABLE = track.TRACK_ENABLE;
            this.TRACK_MSGL = track.TRACK_MSGL;
            this.TRACK_MSG = track.TRACK_MSG;
            this.ID = track.ID;
            this.RmrLabel = track.RmrLabel;
            this.RmrType = track.RmrType;
        }

        /// <summary>
        /// Compares stored fields directly, not through the getters. Decimal comparison is numeric,
        /// so 1.0M and 1.00M count as equal even though they print differently.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTRACK && this._TRACK.TRACK_BXNL == ((CTRACK)other)._TRACK.TRACK_BXNL && this._TRACK.TRACK_BXN == ((CTRACK)other)._TRACK.TRACK_BXN && this._TRACK.TRACK_DID == ((CTRACK)other)._TRACK.TRACK_DID && this._TRACK.TRACK_ENABLE == ((CTRACK)other)._TRACK.TRACK_ENABLE && this._TRACK.TRACK_MSGL == ((CTRACK)other)._TRACK.TRACK_MSGL && this._TRACK.TRACK_MSG == ((CTRACK)other)._TRACK.TRACK_MSG && this._TRACK.ID == ((CTRACK)other)._TRACK.ID && this._TRACK.RmrLabel == ((CTRACK)other)._TRACK.RmrLabel && this._TRACK.RmrType == ((CTRACK)other)._TRACK.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTRACK_BXNL(this._TRACK.TRACK_BXNL) || this.IsValidTRACK_BXN(this._TRACK.TRACK_BXN) || this.IsValidTRACK_DID(this._TRACK.TRACK_DID) || this.IsValidTRACK_ENABLE(this._TRACK.TRACK_ENABLE) || this.IsValidTRACK_MSGL(this._TRACK.TRACK_MSGL) || this.IsValidTRACK_MSG(this._TRACK.TRACK_MSG) || this.IsValidID(this._TRACK.ID) || this.IsValidRmrLabel(this._TRACK.RmrLabel) || this.IsValidRmrType(this._TRACK.RmrType);
        }

        /// <summary>
        /// Builds the line prefix "0,{ID}," and appends the six field lines. With ID 1 and
        /// TRACK_DID 5, the DID line reads "0,1,0,2,5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{0},{ID}," ;
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so the caller decides what comes
        /// before. Decimals keep their scale and are formatted with the current culture, so a value
        /// stored as 5.0M prints as "5.0".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{0},{0},{TRACK_BXNL}\r\n";
            configString += $"{configBeginning}{0},{1},{TRACK_BXN}\r\n";
            configString += $"{configBeginning}{0},{2},{TRACK_DID}\r\n";
            configString += $"{configBeginning}{0},{3},{TRACK_ENABLE}\r\n";
            configString += $"{configBeginning}{0},{4},{TRACK_MSGL}\r\n";
            configString += $"{configBeginning}{0},{5},{TRACK_MSG}\r\n";
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, leaving just "0,{ID}".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{0},{ID}";
        }

        /// <summary>
        /// The output is cleared first. Only sub-block 0 with parameter numbers 0–5 produces text;
        /// any other combination returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 0)
            {

                switch (parameterNumber)
                {
                    case 0:
                        {
                            macrostring = $"{prefix},{TRACK_BXNL}";
                            break;
                        }
                    case 1:
                        {
                            macrostring = $"{prefix},{TRACK_BXN}";
                            break;
                        }
                    case 2:
                        {
                            macrostring = $"{prefix},{TRACK_DID}";
                            break;
                        }
                    case 3:
                        {
                            macrostring = $"{prefix},{TRACK_ENABLE}";
                            break;
                        }
                    case 4:
                        {
                            macrostring = $"{prefix},{TRACK_MSGL}";
                            break;
                        }
                    case 5:
                        {
                            macrostring = $"{prefix},{TRACK_MSG}";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Adds up the fixed sizes: 4+0+4+4+4+0+0 = 16. Because the text fields count as 0, the
        /// result covers only the four numeric fields, not the variable-length text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TRACK_BXNL_MaxParameterSize + TRACK_BXN_MaxParameterSize + TRACK_DID_MaxParameterSize + TRACK_ENABLE_MaxParameterSize + TRACK_MSGL_MaxParameterSize + TRACK_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{length}";
        }

        /// <summary>
        /// Appends fields in the same order SetEPACommandPayload reads them. On reading, TRACK_BXNL
        /// and TRACK_MSGL serve as the lengths of the text that follows them. For a round trip,
        /// each must equal the length of its string; nothing here computes those lengths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TRACK_BXNL, TRACK_BXNL_MaxParameterSize, TRACK_BXNL.ToString().Length);
            payload += TRACK_BXN;
            payload += C1Packet.ConvertNumberToString(TRACK_DID, TRACK_DID_MaxParameterSize, TRACK_DID.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TRACK_ENABLE, TRACK_ENABLE_MaxParameterSize, TRACK_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TRACK_MSGL, TRACK_MSGL_MaxParameterSize, TRACK_MSGL.ToString().Length);
            payload += TRACK_MSG;
        }

        /// <summary>
        /// Parsing depends on field order. payloadStartIndex is passed by ref so each
        /// ConvertStringToNumber call can leave it after the field it read, and the text fields
        /// advance it by hand.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadStartIndex = 0;
            TRACK_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TRACK_BXNL_MaxParameterSize);
            int length = 0;
            // The length comes from the property after its setter ran, so it is the clamped or
            // previously stored value. Convert.ToInt32 rounds a fractional decimal to the nearest
            // integer, with ties going to even. If the length runs past the end of the payload,
            // Substring throws.
            length = System.Convert.ToInt32(TRACK_BXNL);
            // Trim('\0') removes NUL padding from both ends of the text.
            TRACK_BXN = payload.Substring(payloadStartIndex, length).Trim('\0');
            payloadStartIndex += length;
            TRACK_DID = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TRACK_DID_MaxParameterSize);
            TRACK_ENABLE = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TRACK_ENABLE_MaxParameterSize);
            TRACK_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TRACK_MSGL_MaxParameterSize);
            // Same length-prefix step as for TRACK_BXN, this time driven by TRACK_MSGL.
            length = System.Convert.ToInt32(TRACK_MSGL);
            TRACK_MSG = payload.Substring(payloadStartIndex, length).Trim('\0');
            payloadStartIndex += length;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With the default argument, calling this with no value turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Works on thousandths. The value times 1000 is rounded to a whole number by
        /// Convert.ToInt64 and must lie between -999000 and 9999000. It must also be a multiple of
        /// 10, which means at most two decimal places, unless the value is exactly 9999.000.
        /// Example: 1.25 gives 1250, which is accepted; 1.255 gives 1255, which leaves a remainder
        /// of 5 and is rejected.
        /// </summary>
        protected bool IsValidTRACK_BXNL(Decimal track_bxnl)
        {
            bool flag = true;

            if ((Convert.ToInt64(track_bxnl * 1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(track_bxnl * 1000.0M) > Convert.ToInt64(9999000.000M)))
            {
                flag = false;
            }
            else if ((Convert.ToInt64(track_bxnl * 1000.0M) % Convert.ToInt64(10.000M) != 0) && (track_bxnl != 9999.000M))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Rejects null and text longer than 65535 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidTRACK_BXN(string track_bxn)
        {
            bool flag = true;
            if ((track_bxn == null) || (track_bxn.Length < 0) || (track_bxn.Length > 65535))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Same thousandths rule as IsValidTRACK_BXNL: in range [-999, 9999] with at most two
        /// decimals, except that 9999.000 is always accepted.
        /// </summary>
        protected bool IsValidTRACK_DID(Decimal track_did)
        {
            bool flag = true;

            if ((Convert.ToInt64(track_did * 1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(track_did * 1000.0M) > Convert.ToInt64(9999000.000M)))
            {
                flag = false;
            }
            else if ((Convert.ToInt64(track_did * 1000.0M) % Convert.ToInt64(10.000M) != 0) && (track_did != 9999.000M))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Same thousandths range and two-decimal rule as the other numeric checks.
        /// </summary>
        protected bool IsValidTRACK_ENABLE(Decimal track_enable)
        {
            bool flag = true;

            if ((Convert.ToInt64(track_enable * 1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(track_enable * 1000.0M) > Convert.ToInt64(9999000.000M)))
            {
                flag = false;
            }
            else if ((Convert.ToInt64(track_enable * 1000.0M) % Convert.ToInt64(10.000M) != 0) && (track_enable != 9999.000M))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Same thousandths range and two-decimal rule as the other numeric checks.
        /// </summary>
        protected bool IsValidTRACK_MSGL(Decimal track_msgl)
        {
            bool flag = true;

            if ((Convert.ToInt64(track_msgl * 1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(track_msgl * 1000.0M) > Convert.ToInt64(9999000.000M)))
            {
                flag = false;
            }
            else if ((Convert.ToInt64(track_msgl * 1000.0M) % Convert.ToInt64(10.000M) != 0) && (track_msgl != 9999.000M))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Same null and 65535-character limit as IsValidTRACK_BXN.
        /// </summary>
        protected bool IsValidTRACK_MSG(string track_msg)
        {
            bool flag = true;
            if ((track_msg == null) || (track_msg.Length < 0) || (track_msg.Length > 65535))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Accepts any value from 0 up to 4294967040. The ID setter has already capped its input at
        /// that bound.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool flag = true;
            if ((id < 0) || (id > 4294967040U))
            {
                flag = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040U))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Rejects null and labels over 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool flag = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Rejects null and type text over 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool flag = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The event is raised synchronously on the calling thread with the property name given,
        /// only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding. The string
        /// fields hold references, not inline text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STRACK
        {
            public Decimal TRACK_BXNL;
            public string TRACK_BXN;
            public Decimal TRACK_DID;
            public Decimal TRACK_ENABLE;
            public Decimal TRACK_MSGL;
            public string TRACK_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
