/*
 * Holds one INFO record of seven parameters plus an ID and two Rmr strings, and converts it to and
 * from config lines, macro strings and a command payload. Each property setter clamps numeric
 * input to its range and runs the matching IsValid check. If the check fails, the setter keeps the
 * old value. It then raises PropertyChanged unless SetSendNotification has switched notifications
 * off. The static ParameterNumber members give the index written into config and macro strings,
 * and MaxParameterSize gives the width used for numeric payload fields and summed into the payload
 * length. GetEPACommandPayload and SetEPACommandPayload walk the fields in the same order, and
 * each length field is read before the text it measures.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CINFO : INotifyPropertyChanged
    {
        /// <summary>
        /// Equals, IsValid and the property getters all read this struct directly; its strings
        /// start as null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SINFO
        {
            /// <summary>
            /// When a payload is parsed, SetEPACommandPayload uses this value as the character
            /// count of INFO_BXN.
            /// </summary>
            public decimal INFO_BXNL;
            public string INFO_BXN;
            public decimal INFO_IT;
            public decimal INFO_PVL;
            public string INFO_PV;
            public decimal INFO_MSGL;
            public string INFO_MSG;
            /// <summary>
            /// ID is written into config strings but never into the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType are copied, compared and validated, but no config, macro or
            /// payload method writes them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        private SINFO _INFO;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Both each setter and OnPropertyChanged check this flag. It starts true, so the
        /// SetDefaultValues call in the constructor raises events, although no handler can be
        /// attached yet.
        /// </summary>
        protected bool _SendNotification = true;

        public CINFO()
        {
            // Setting the strings to empty first means any string property read during
            // SetDefaultValues, including from a derived override, sees a non-null value.
            this._INFO.INFO_BXN = string.Empty;
            this._INFO.INFO_PV = string.Empty;
            this._INFO.INFO_MSG = string.Empty;
            this._INFO.RmrLabel = string.Empty;
            this._INFO.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            this.SetDefaultValues();
        }

        public CINFO(CINFO info) : this()
        {
            // this() has already reset every field to its default. SetValues then copies through
            // the setters, so each copied value is clamped and validated again. Passing null
            // throws NullReferenceException at the first property read.
            this.SetValues(info);
        }

        ~CINFO()
        {

        }
        # region INFO_BXNL

        public decimal INFO_BXNL
        {
            get
            {
                return this._INFO.INFO_BXNL;
            }
            set
            {
                // Only a changed value is clamped and validated; an equal value skips both but
                // still raises PropertyChanged below.
                if (value != this._INFO.INFO_BXNL)
                {
                    // Clamping comes first, so an input such as 12345.5 becomes 9999.000 and then
                    // passes the range part of IsValidINFO_BXNL.
                    decimal tempValue = value;
                    if (tempValue > 9999.000M)
                    {
                        tempValue = 9999.000M;
                    }
                    else if (tempValue < -999.000M)
                    {
                        tempValue = -999.000M;
                    }

                    // A value that fails the check is dropped silently and the old value stays.
                    // For example, 1.005 fails because it is not a multiple of 0.01.
                    if (IsValidINFO_BXNL(tempValue) == true)
                    {
                        this._INFO.INFO_BXNL = tempValue;
                    }

                }

                // The event is raised whether the value was stored, rejected or unchanged.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_BXNL");
                }
            }
        }

        /// <summary>
        /// Index written as the third field of each config line, and matched by the parameterNumber
        /// switch in GetEPAMacroString.
        /// </summary>
        public static uint INFO_BXNL_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Width passed to C1Packet when encoding and decoding this number, and added up in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint INFO_BXNL_MaxParameterSize { get { return 4; } }
        // property ID: 5205
        public static uint INFO_BXNL_PropertyID { get { return 0x0000145D; } }
        # endregion
        # region INFO_BXN

        public string INFO_BXN
        {
            get
            {
                return this._INFO.INFO_BXN;
            }
            set
            {
                if (value != this._INFO.INFO_BXN)
                {
                    string tempValue = value;


                    if (IsValidINFO_BXN(tempValue) == true)
                    {
                        this._INFO.INFO_BXN = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_BXN");
                }
            }
        }

        public static uint INFO_BXN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Zero means the text has no fixed width. Its length travels in INFO_BXNL, and
        /// GetEPAPayloadLength does not count it.
        /// </summary>
        public static uint INFO_BXN_MaxParameterSize { get { return 0; } }
        // property ID: 5206
        public static uint INFO_BXN_PropertyID { get { return 0x0000145E; } }
        # endregion
        # region INFO_IT

        public decimal INFO_IT
        {
            get
            {
                return this._INFO.INFO_IT;
            }
            set
            {
                // Same clamp, validate and notify sequence as INFO_BXNL, with the range -9.000 to
                // 99.000; for example, 150 is stored as 99.000.
                if (value != this._INFO.INFO_IT)
                {
                    decimal tempValue = value;
                    if (tempValue > 99.000M)
                    {
                        tempValue = 99.000M;
                    }
                    else if (tempValue < -9.000M)
                    {
                        tempValue = -9.000M;
                    }

                    if (IsValidINFO_IT(tempValue) == true)
                    {
                        this._INFO.INFO_IT = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_IT");
                }
            }
        }

        public static uint INFO_IT_ParameterNumber { get { return 2; } }
        public static uint INFO_IT_MaxParameterSize { get { return 2; } }
        // property ID: 5207
        public static uint INFO_IT_PropertyID { get { return 0x0000145F; } }
        # endregion
        # region INFO_PVL

        public decimal INFO_PVL
        {
            get
            {
                return this._INFO.INFO_PVL;
            }
            set
            {
                // Same sequence as INFO_BXNL. SetEPACommandPayload also reads this value as the
                // character count of INFO_PV.
                if (value != this._INFO.INFO_PVL)
                {
                    decimal tempValue = value;
                    if (tempValue > 9999.000M)
                    {
                        tempValue = 9999.000M;
                    }
                    else if (tempValue < -999.000M)
                    {
                        tempValue = -999.000M;
                    }

                    if (IsValidINFO_PVL(tempValue) == true)
                    {
                        this._INFO.INFO_PVL = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_PVL");
                }
            }
        }

        public static uint INFO_PVL_ParameterNumber { get { return 3; } }
        public static uint INFO_PVL_MaxParameterSize { get { return 4; } }
        // property ID: 5208
        public static uint INFO_PVL_PropertyID { get { return 0x00001460; } }
        # endregion
        # region INFO_PV

        public string INFO_PV
        {
            get
            {
                return this._INFO.INFO_PV;
            }
            set
            {
                if (value != this._INFO.INFO_PV)
                {
                    string tempValue = value;


                    if (IsValidINFO_PV(tempValue) == true)
                    {
                        this._INFO.INFO_PV = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_PV");
                }
            }
        }

        public static uint INFO_PV_ParameterNumber { get { return 4; } }
        public static uint INFO_PV_MaxParameterSize { get { return 0; } }
        // property ID: 5209
        public static uint INFO_PV_PropertyID { get { return 0x00001461; } }
        # endregion
        # region INFO_MSGL

        public decimal INFO_MSGL
        {
            get
            {
                return this._INFO.INFO_MSGL;
            }
            set
            {
                // Same sequence as INFO_BXNL. SetEPACommandPayload also reads this value as the
                // character count of INFO_MSG.
                if (value != this._INFO.INFO_MSGL)
                {
                    decimal tempValue = value;
                    if (tempValue > 9999.000M)
                    {
                        tempValue = 9999.000M;
                    }
                    else if (tempValue < -999.000M)
                    {
                        tempValue = -999.000M;
                    }

                    if (IsValidINFO_MSGL(tempValue) == true)
                    {
                        this._INFO.INFO_MSGL = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_MSGL");
                }
            }
        }

        public static uint INFO_MSGL_ParameterNumber { get { return 5; } }
        public static uint INFO_MSGL_MaxParameterSize { get { return 4; } }
        // property ID: 5210
        public static uint INFO_MSGL_PropertyID { get { return 0x00001462; } }
        # endregion
        # region INFO_MSG

        public string INFO_MSG
        {
            get
            {
                return this._INFO.INFO_MSG;
            }
            set
            {
                if (value != this._INFO.INFO_MSG)
                {
                    string tempValue = value;


                    if (IsValidINFO_MSG(tempValue) == true)
                    {
                        this._INFO.INFO_MSG = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("INFO_MSG");
                }
            }
        }

        public static uint INFO_MSG_ParameterNumber { get { return 6; } }
        public static uint INFO_MSG_MaxParameterSize { get { return 0; } }
        // property ID: 5211
        public static uint INFO_MSG_PropertyID { get { return 0x00001463; } }
        # endregion
        # region ID

        public uint ID
        {
            get
            {
                return this._INFO.ID;
            }
            set
            {
                // Values above 4294967040 are clamped to it, and every smaller uint passes
                // IsValidID, so any in-range ID is stored.
                if (value != this._INFO.ID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967040)
                    {
                        tempValue = 4294967040;
                    }
                    else if (tempValue < 0)
                    {
                        tempValue = 0;
                    }

                    if (IsValidID(tempValue) == true)
                    {
                        this._INFO.ID = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all use parameter number 0 and size 0. None of the three is
        /// written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        // property ID: 5480
        public static uint ID_PropertyID { get { return 0x00001570; } }
        # endregion
        # region RmrLabel

        public string RmrLabel
        {
            get
            {
                return this._INFO.RmrLabel;
            }
            set
            {
                // A null string or one longer than 255 characters is rejected by IsValidRmrLabel
                // and the previous value is kept; nothing is truncated.
                if (value != this._INFO.RmrLabel)
                {
                    string tempValue = value;


                    if (IsValidRmrLabel(tempValue) == true)
                    {
                        this._INFO.RmrLabel = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        // property ID: 65538
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        # endregion
        # region RmrType

        public string RmrType
        {
            get
            {
                return this._INFO.RmrType;
            }
            set
            {
                if (value != this._INFO.RmrType)
                {
                    string tempValue = value;


                    if (IsValidRmrType(tempValue) == true)
                    {
                        this._INFO.RmrType = tempValue;
                    }

                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        // property ID: 65539
        public static uint RmrType_PropertyID { get { return 0x00010003; } }
        # endregion

        /// <summary>
        /// Assigns through the setters, so each default is clamped and validated and raises
        /// PropertyChanged when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.INFO_BXNL = 0.000M;
            this.INFO_BXN = "";
            this.INFO_IT = 0.000M;
            this.INFO_PVL = 0.000M;
            this.INFO_PV = "";
            this.INFO_MSGL = 0.000M;
            this.INFO_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// info must not be null. Each assignment raises PropertyChanged on this object when
        /// notifications are on.
        /// </summary>
        public void SetValues(CINFO info)
        {
            this.INFO_BXNL = info.INFO_BXNL;
            this.INFO_BXN = info.INFO_BXN;
            this.INFO_IT = info.INFO_IT;
            this.INFO_PVL = info.INFO_PVL;
            this.INFO_PV = info.INFO_PV;
            this.INFO_MSGL = info.INFO_MSGL;
            this.INFO_MSG = info.INFO_MSG;
            this.ID = info.ID;
            this.RmrLabel = info.RmrLabel;
            this.RmrType = info.RmrType;
        }
        /// <summary>
        /// Compares the stored struct fields directly. Decimal equality ignores scale, so 5.0 and
        /// 5.000 match, and strings compare ordinally and case-sensitively. Null or any non-CINFO
        /// object gives false.
        /// </summary>
        public override bool Equals(object? other)
        {
            if (!(other is CINFO)) return false;

            return (this._INFO.INFO_BXNL == ((CINFO)other)._INFO.INFO_BXNL &&
                    this._INFO.INFO_BXN == ((CINFO)other)._INFO.INFO_BXN &&
                    this._INFO.INFO_IT == ((CINFO)other)._INFO.INFO_IT &&
                    this._INFO.INFO_PVL == ((CINFO)other)._INFO.INFO_PVL &&
                    this._INFO.INFO_PV == ((CINFO)other)._INFO.INFO_PV &&
                    this._INFO.INFO_MSGL == ((CINFO)other)._INFO.INFO_MSGL &&
                    this._INFO.INFO_MSG == ((CINFO)other)._INFO.INFO_MSG &&
                    this._INFO.ID == ((CINFO)other)._INFO.ID &&
                    this._INFO.RmrLabel == ((CINFO)other)._INFO.RmrLabel &&
                    this._INFO.RmrType == ((CINFO)other)._INFO.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates left to right and returns true as soon as any single field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidINFO_BXNL(this._INFO.INFO_BXNL) ||
                    IsValidINFO_BXN(this._INFO.INFO_BXN) ||
                    IsValidINFO_IT(this._INFO.INFO_IT) ||
                    IsValidINFO_PVL(this._INFO.INFO_PVL) ||
                    IsValidINFO_PV(this._INFO.INFO_PV) ||
                    IsValidINFO_MSGL(this._INFO.INFO_MSGL) ||
                    IsValidINFO_MSG(this._INFO.INFO_MSG) ||
                    IsValidID(this._INFO.ID) ||
                    IsValidRmrLabel(this._INFO.RmrLabel) ||
                    IsValidRmrType(this._INFO.RmrType));
        }

        /// <summary>
        /// The prefix is "0,&lt;ID&gt;,". With ID 7 and INFO_IT 5, the INFO_IT line becomes
        /// "0,7,0,2,5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            configBeginning = string.Format("{0},{1},", 0, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never clears. Writes seven lines, one per INFO_ field in ParameterNumber
        /// order 0 to 6, each as "prefix0,number,value" ending in CRLF. ID and the Rmr strings are
        /// not written, and numbers are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              0, this.INFO_BXNL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              1, this.INFO_BXN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              2, this.INFO_IT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              3, this.INFO_PVL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              4, this.INFO_PV);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              5, this.INFO_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,
                                                                              6, this.INFO_MSG);
        }

        /// <summary>
        /// Overwrites configString with "0,&lt;ID&gt;", for example "0,7", with no trailing comma
        /// or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0, this.ID);
        }

        /// <summary>
        /// The result stays empty for any subBlockNumber other than 0 or any parameterNumber above
        /// 6. Otherwise it is "prefix,value"; for example, prefix "X" with parameter 2 and INFO_IT
        /// 5 gives "X,5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_BXNL);
                            break;

                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_BXN);
                            break;

                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_IT);
                            break;

                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_PVL);
                            break;

                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_PV);
                            break;

                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_MSGL);
                            break;

                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, this.INFO_MSG);
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Sums only the fixed numeric widths: 4 + 0 + 2 + 4 + 0 + 4 + 0 + 0 = 14, written as "14".
        /// The text fields add 0, so their characters are not in this figure.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthSize = 0;

            payloadLengthSize += INFO_BXNL_MaxParameterSize;
            payloadLengthSize += INFO_BXN_MaxParameterSize;
            payloadLengthSize += INFO_IT_MaxParameterSize;
            payloadLengthSize += INFO_PVL_MaxParameterSize;
            payloadLengthSize += INFO_PV_MaxParameterSize;
            payloadLengthSize += INFO_MSGL_MaxParameterSize;
            payloadLengthSize += INFO_MSG_MaxParameterSize;
            payloadLengthSize += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever payload already holds. Numeric fields go through C1Packet with
            // their width and the length of their default ToString text. Text fields are appended
            // raw, with no padding or terminator, so SetEPACommandPayload can only split them back
            // if the preceding length fields hold their character counts.
            payload = payload + C1Packet.ConvertNumberToString(this.INFO_BXNL, INFO_BXNL_MaxParameterSize, this.INFO_BXNL.ToString().Length);
            payload = payload + this.INFO_BXN;
            payload = payload + C1Packet.ConvertNumberToString(this.INFO_IT, INFO_IT_MaxParameterSize, this.INFO_IT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.INFO_PVL, INFO_PVL_MaxParameterSize, this.INFO_PVL.ToString().Length);
            payload = payload + this.INFO_PV;
            payload = payload + C1Packet.ConvertNumberToString(this.INFO_MSGL, INFO_MSGL_MaxParameterSize, this.INFO_MSGL.ToString().Length);
            payload = payload + this.INFO_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Cursor into payload. ConvertStringToNumber advances it through its ref parameter,
            // and each text field advances it by its length.
            int payloadIndex = 0;

            this.INFO_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INFO_BXNL_MaxParameterSize);
            int parameterLength = 0;
            // The length comes from the property after its setter ran, so it is the clamped and
            // accepted value, not necessarily the raw decoded number. Convert.ToInt32 rounds a
            // fractional decimal.
            parameterLength = Convert.ToInt32(this.INFO_BXNL);

            // Substring throws ArgumentOutOfRangeException if payload holds fewer characters than
            // the length says. Leading and trailing NUL characters are stripped from the text.
            this.INFO_BXN = payload.Substring(payloadIndex, parameterLength).Trim('\0');
            payloadIndex += parameterLength;
            // Fields must be read in exactly the order GetEPACommandPayload writes them; INFO_IT
            // has no companion text.
            this.INFO_IT = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INFO_IT_MaxParameterSize);
            this.INFO_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INFO_PVL_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.INFO_PVL);

            this.INFO_PV = payload.Substring(payloadIndex, parameterLength).Trim('\0');
            payloadIndex += parameterLength;
            this.INFO_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, INFO_MSGL_MaxParameterSize);
            parameterLength = Convert.ToInt32(this.INFO_MSGL);

            this.INFO_MSG = payload.Substring(payloadIndex, parameterLength).Trim('\0');
            payloadIndex += parameterLength;

        }

        /// <summary>
        /// Turning this off suppresses events from every setter, SetDefaultValues and SetValues
        /// until it is turned back on; the values still change.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        protected bool IsValidINFO_BXNL(decimal info_bxnl)
        {
            bool retVal = true;

            // Compares value*1000, rounded to a whole number, against -999000 and 9999000, which
            // allows -999.000 to 9999.000.
            if ((Convert.ToInt64(info_bxnl * 1000) < Convert.ToInt64(-999000000 / 1000M))
                || (Convert.ToInt64(info_bxnl * 1000) > Convert.ToInt64(9999000000 / 1000M)))
            {
                retVal = false;
            }
            // value*1000 must be divisible by 10, so only steps of 0.01 pass. For example, 12.34
            // gives 12340 and passes, while 12.345 gives 12345 and fails. The upper limit 9999 is
            // exempt.
            if (Convert.ToInt64(info_bxnl * 1000) % Convert.ToInt64(10000 / 1000M) != 0)
            {
                // multiple only valid for signed or unsigned integers
                if (info_bxnl != (9999000 / 1000M))
                {
                    retVal = false;
                }

            }
            return retVal;
        }

        protected bool IsValidINFO_BXN(string info_bxn)
        {
            bool retVal = true;

            // Fails on null or more than 65535 characters; an empty string passes.
            if (info_bxn == null || info_bxn.Length < 0 || info_bxn.Length > 65535)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidINFO_IT(decimal info_it)
        {
            bool retVal = true;

            // Same thousandths scale with the range -9.000 to 99.000. The same 0.01 step rule
            // applies, with 99 exempt.
            if ((Convert.ToInt64(info_it * 1000) < Convert.ToInt64(-9000000 / 1000M))
                || (Convert.ToInt64(info_it * 1000) > Convert.ToInt64(99000000 / 1000M)))
            {
                retVal = false;
            }
            if (Convert.ToInt64(info_it * 1000) % Convert.ToInt64(10000 / 1000M) != 0)
            {
                // multiple only valid for signed or unsigned integers
                if (info_it != (99000 / 1000M))
                {
                    retVal = false;
                }

            }
            return retVal;
        }

        protected bool IsValidINFO_PVL(decimal info_pvl)
        {
            bool retVal = true;

            // Same range (-999.000 to 9999.000) and step rule as IsValidINFO_BXNL.
            if ((Convert.ToInt64(info_pvl * 1000) < Convert.ToInt64(-999000000 / 1000M))
                || (Convert.ToInt64(info_pvl * 1000) > Convert.ToInt64(9999000000 / 1000M)))
            {
                retVal = false;
            }
            if (Convert.ToInt64(info_pvl * 1000) % Convert.ToInt64(10000 / 1000M) != 0)
            {
                // multiple only valid for signed or unsigned integers
                if (info_pvl != (9999000 / 1000M))
                {
                    retVal = false;
                }

            }
            return retVal;
        }

        protected bool IsValidINFO_PV(string info_pv)
        {
            bool retVal = true;

            if (info_pv == null || info_pv.Length < 0 || info_pv.Length > 65535)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidINFO_MSGL(decimal info_msgl)
        {
            bool retVal = true;

            // Same range (-999.000 to 9999.000) and step rule as IsValidINFO_BXNL.
            if ((Convert.ToInt64(info_msgl * 1000) < Convert.ToInt64(-999000000 / 1000M))
                || (Convert.ToInt64(info_msgl * 1000) > Convert.ToInt64(9999000000 / 1000M)))
            {
                retVal = false;
            }
            if (Convert.ToInt64(info_msgl * 1000) % Convert.ToInt64(10000 / 1000M) != 0)
            {
                // multiple only valid for signed or unsigned integers
                if (info_msgl != (9999000 / 1000M))
                {
                    retVal = false;
                }

            }
            return retVal;
        }

        protected bool IsValidINFO_MSG(string info_msg)
        {
            bool retVal = true;

            if (info_msg == null || info_msg.Length < 0 || info_msg.Length > 65535)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            // Accepts 0 through 4294967040.
            if ((id < 0) || (id > 4294967040))
            {
                retVal = false;
            }
            if (id % 1 != 0)
            {
                // multiple only valid for signed or unsigned integers
                if (id != 4294967040)
                {
                    retVal = false;
                }

            }
            return retVal;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;

            // The limit here is 255 characters, against 65535 for the INFO_ text fields.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }
        public virtual event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when no handler is attached or notifications are off. Otherwise the
            // handler is called synchronously on the caller's thread.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }

}
