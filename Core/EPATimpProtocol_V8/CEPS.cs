/*
 * Holds one record of eight protocol parameters plus an ID and two label fields, checks every
 * write and raises PropertyChanged. Each setter clamps numbers into range and stores the value
 * only if its IsValid check passes. It then notifies unless notifications are switched off. The
 * record can be written out as configuration rows, as macro strings or as a command payload, and
 * it can be refilled by parsing a payload in the same field order. The static parameter numbers
 * and maximum sizes fix that order and the width of each numeric field in the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CEPS : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property: setters write its fields in place and Equals compares
        /// them one by one. When a payload is parsed, GNL, SVL and MSGL are read as the character
        /// counts of GN, SV and MSG.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SEPS
        {
            public decimal EPS_EPT;
            public decimal EPS_EPN;
            public decimal EPS_GNL;

            public string EPS_GN;

            public decimal EPS_SVL;

            public string EPS_SV;

            public decimal EPS_MSGL;

            public string EPS_MSG;

            public UInt32 ID;

            public string RmrLabel;

            public string RmrType;
        };
        /// <summary>
        /// SEPS is a struct, so each CEPS holds its own values and never shares storage with a
        /// record it was copied from.
        /// </summary>
        SEPS _EPS = new SEPS();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters still check and store values but raise no PropertyChanged;
        /// OnPropertyChanged tests it again before invoking handlers.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start empty rather than null before SetDefaultValues writes every property
        /// through its setter.
        /// </summary>
        public CEPS()
        {
            _EPS.EPS_GN = string.Empty;

            _EPS.EPS_SV = string.Empty;

            _EPS.EPS_MSG = string.Empty;

            _EPS.RmrLabel = string.Empty;

            _EPS.RmrType = string.Empty;


            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the public setters after the defaults, so each source value passes the
        /// clamp and check again and each property raises a notification.
        /// </summary>
        public CEPS(CEPS eps) : this()
        {
            this.SetValues(eps);
        }
        ~CEPS()
        {

        }
        public decimal EPS_EPT
        {
            get { return _EPS.EPS_EPT; }
            // Work happens only when the value differs. It is clamped to -9..99 and kept only if
            // IsValidEPS_EPT accepts it; otherwise the old value stays. For example, 120 clamps to
            // 99 and is stored, while 1.234 is in range but is not a multiple of 0.01, so it is
            // dropped with no error.
            set {
                if(value != _EPS.EPS_EPT)
                {
                    decimal value_ = value;
                    if(value_ > 99000 * .001M)
                    {
                        value_ = 99000 * .001M;
                    }

                    if(value_ < -9000 * .001M)
                    {
                        value_ = -9000 * .001M;
                    }

                if (IsValidEPS_EPT(value_))
                    {
                        _EPS.EPS_EPT = value_;
                    }
                }
                // Fires on every call, even when the value was equal or rejected, so listeners
                // should re-read the property rather than assume it changed.
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_EPT");
                }
            }
        }
        public decimal EPS_EPN
        {
            get { return _EPS.EPS_EPN; }
            // Same pattern as EPS_EPT with the range -999..9999; EPS_GNL, EPS_SVL and EPS_MSGL
            // repeat it with the same limits.
            set {
                if(value != _EPS.EPS_EPN)
                {
                    decimal value_ = value;
                    if(value_ > 9999000 * .001M)
                    {
                        value_ = 9999000 * .001M;
                    }

                    if(value_ < -999000 * .001M)
                    {
                        value_ = -999000 * .001M;
                    }

                if (IsValidEPS_EPN(value_))
                    {
                        _EPS.EPS_EPN = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_EPN");
                }
            }
        }
        public decimal EPS_GNL
        {
            get { return _EPS.EPS_GNL; }
            set {
                if(value != _EPS.EPS_GNL)
                {
                    decimal value_ = value;
                    if(value_ > 9999000 * .001M)
                    {
                        value_ = 9999000 * .001M;
                    }

                    if(value_ < -999000 * .001M)
                    {
                        value_ = -999000 * .001M;
                    }

                if (IsValidEPS_GNL(value_))
                    {
                        _EPS.EPS_GNL = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_GNL");
                }
            }
        }
        public string EPS_GN
        {
            get { return _EPS.EPS_GN; }
            // A null value fails IsValidEPS_GN and leaves the old text in place, as does text
            // longer than 65535 characters; text is never truncated to fit.
            set {
                if(value != _EPS.EPS_GN)
                {
                    string value_ = value;
                    if (IsValidEPS_GN(value_))
                    {
                        _EPS.EPS_GN = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_GN");
                }
            }
        }
        public decimal EPS_SVL
        {
            get { return _EPS.EPS_SVL; }
            set {
                if(value != _EPS.EPS_SVL)
                {
                    decimal value_ = value;
                    if(value_ > 9999000 * .001M)
                    {
                        value_ = 9999000 * .001M;
                    }

                    if(value_ < -999000 * .001M)
                    {
                        value_ = -999000 * .001M;
                    }

                if (IsValidEPS_SVL(value_))
                    {
                        _EPS.EPS_SVL = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_SVL");
                }
            }
        }
        public string EPS_SV
        {
            get { return _EPS.EPS_SV; }
            set {
                if(value != _EPS.EPS_SV)
                {
                    string value_ = value;
                    if (IsValidEPS_SV(value_))
                    {
                        _EPS.EPS_SV = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_SV");
                }
            }
        }
        public decimal EPS_MSGL
        {
            get { return _EPS.EPS_MSGL; }
            set {
                if(value != _EPS.EPS_MSGL)
                {
                    decimal value_ = value;
                    if(value_ > 9999000 * .001M)
                    {
                        value_ = 9999000 * .001M;
                    }

                    if(value_ < -999000 * .001M)
                    {
                        value_ = -999000 * .001M;
                    }

                if (IsValidEPS_MSGL(value_))
                    {
                        _EPS.EPS_MSGL = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_MSGL");
                }
            }
        }
        public string EPS_MSG
        {
            get { return _EPS.EPS_MSG; }
            set {
                if(value != _EPS.EPS_MSG)
                {
                    string value_ = value;
                    if (IsValidEPS_MSG(value_))
                    {
                        _EPS.EPS_MSG = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("EPS_MSG");
                }
            }
        }
        public UInt32 ID
        {
            get { return _EPS.ID; }
            // Values above 0xFFFFFF00 are lowered to it, so 0xFFFFFFFF is stored as 0xFFFFFF00;
            // every smaller value is stored unchanged.
            set {
                if(value != _EPS.ID)
                {
                    uint value_ = value;
                    if(value_ > 0xFFFFFF00)
                    {
                        value_ = 0xFFFFFF00;
                    }

                    if(value_ < 0)
                    {
                        value_ = 0;
                    }

                if (IsValidID(value_))
                    {
                        _EPS.ID = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _EPS.RmrLabel; }
            // RmrLabel and RmrType accept up to 255 characters; null or longer text leaves the old
            // value.
            set {
                if(value != _EPS.RmrLabel)
                {
                    string value_ = value;
                    if (IsValidRmrLabel(value_))
                    {
                        _EPS.RmrLabel = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _EPS.RmrType; }
            set {
                if(value != _EPS.RmrType)
                {
                    string value_ = value;
                    if (IsValidRmrType(value_))
                    {
                        _EPS.RmrType = value_;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the field's index within sub-block 0, the same index used by
        /// GetEPAConfigString and GetEPAMacroString. MaxParameterSize is the width handed to
        /// C1Packet for numeric fields in the payload.
        /// </summary>
        public static UInt32 EPS_EPT_ParameterNumber { get { return 0; } }
        public static UInt32 EPS_EPT_MaxParameterSize { get { return 2; } }
        public static UInt32 EPS_EPT_PropertyID { get { return 5399; } }
        public static UInt32 EPS_EPN_ParameterNumber { get { return 1; } }
        public static UInt32 EPS_EPN_MaxParameterSize { get { return 4; } }
        public static UInt32 EPS_EPN_PropertyID { get { return 5400; } }
        public static UInt32 EPS_GNL_ParameterNumber { get { return 2; } }
        public static UInt32 EPS_GNL_MaxParameterSize { get { return 4; } }
        public static UInt32 EPS_GNL_PropertyID { get { return 5401; } }
        public static UInt32 EPS_GN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// String fields have size 0: their length comes from the length field before them, and
        /// GetEPAPayloadLength counts nothing for them.
        /// </summary>
        public static UInt32 EPS_GN_MaxParameterSize { get { return 0; } }
        public static UInt32 EPS_GN_PropertyID { get { return 5402; } }
        public static UInt32 EPS_SVL_ParameterNumber { get { return 4; } }
        public static UInt32 EPS_SVL_MaxParameterSize { get { return 4; } }
        public static UInt32 EPS_SVL_PropertyID { get { return 5403; } }
        public static UInt32 EPS_SV_ParameterNumber { get { return 5; } }
        public static UInt32 EPS_SV_MaxParameterSize { get { return 0; } }
        public static UInt32 EPS_SV_PropertyID { get { return 5404; } }
        public static UInt32 EPS_MSGL_ParameterNumber { get { return 6; } }
        public static UInt32 EPS_MSGL_MaxParameterSize { get { return 4; } }
        public static UInt32 EPS_MSGL_PropertyID { get { return 5405; } }
        public static UInt32 EPS_MSG_ParameterNumber { get { return 7; } }
        public static UInt32 EPS_MSG_MaxParameterSize { get { return 0; } }
        public static UInt32 EPS_MSG_PropertyID { get { return 5406; } }
        /// <summary>
        /// ID, RmrLabel and RmrType all have parameter number 0 and size 0, and none of them is
        /// written to the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }


        /// <summary>
        /// Each default goes through its setter, so a field that already equals the default is left
        /// as is but still raises a notification when notifications are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EPS_EPT = (0 * 0.001M);
            EPS_EPN = (0 * 0.001M);
            EPS_GNL = (0 * 0.001M);
            EPS_GN = ("");

            EPS_SVL = (0 * 0.001M);
            EPS_SV = ("");

            EPS_MSGL = (0 * 0.001M);
            EPS_MSG = ("");

            ID = 0;

            RmrLabel = "";

            RmrType = "";

        }
        /// <summary>
        /// Copies in declaration order through the setters. Every source value already passed the
        /// same checks when it was stored, so it is kept as is, and each property notifies.
        /// </summary>
        public void SetValues(CEPS eps)
        {
            this.EPS_EPT = eps.EPS_EPT;
            this.EPS_EPN = eps.EPS_EPN;
            this.EPS_GNL = eps.EPS_GNL;
            this.EPS_GN = eps.EPS_GN;
            this.EPS_SVL = eps.EPS_SVL;
            this.EPS_SV = eps.EPS_SV;
            this.EPS_MSGL = eps.EPS_MSGL;
            this.EPS_MSG = eps.EPS_MSG;
            this.ID = eps.ID;
            this.RmrLabel = eps.RmrLabel;

            this.RmrType = eps.RmrType;

        }
        /// <summary>
        /// Compares all eleven stored fields by value: decimals numerically, so 1.5 equals 1.50,
        /// and strings ordinally. The notification flag and event subscribers play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CEPS
                    && _EPS.EPS_EPT == ((CEPS)other)._EPS.EPS_EPT
                    && _EPS.EPS_EPN == ((CEPS)other)._EPS.EPS_EPN
                    && _EPS.EPS_GNL == ((CEPS)other)._EPS.EPS_GNL
                    && _EPS.EPS_GN == ((CEPS)other)._EPS.EPS_GN
                    && _EPS.EPS_SVL == ((CEPS)other)._EPS.EPS_SVL
                    && _EPS.EPS_SV == ((CEPS)other)._EPS.EPS_SV
                    && _EPS.EPS_MSGL == ((CEPS)other)._EPS.EPS_MSGL
                    && _EPS.EPS_MSG == ((CEPS)other)._EPS.EPS_MSG
                    && _EPS.ID == ((CEPS)other)._EPS.ID
                    && _EPS.RmrLabel == ((CEPS)other)._EPS.RmrLabel

                    && _EPS.RmrType == ((CEPS)other)._EPS.RmrType
                ;
        }
        /// <summary>
        /// Keeps the hash from the object base class; CEPSCmd computes its own hash from field
        /// values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any single field passes its check; the checks run left to right
        /// with short-circuit ||.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidEPS_EPT(_EPS.EPS_EPT) || IsValidEPS_EPN(_EPS.EPS_EPN) || IsValidEPS_GNL(_EPS.EPS_GNL) || IsValidEPS_GN(_EPS.EPS_GN) || IsValidEPS_SVL(_EPS.EPS_SVL) || IsValidEPS_SV(_EPS.EPS_SV) || IsValidEPS_MSGL(_EPS.EPS_MSGL) || IsValidEPS_MSG(_EPS.EPS_MSG) || IsValidID(_EPS.ID) || IsValidRmrLabel(_EPS.RmrLabel) || IsValidRmrType(_EPS.RmrType));
        }
        /// <summary>
        /// Builds the row prefix "0,{ID}," and delegates, so with ID 5 each row starts "0,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated row per payload field in the form
        /// "{prefix}0,{parameter},{value}", so EPS_EPT of 1.5 under ID 5 gives "0,5,0,0,1.5" where
        /// the culture uses '.' as the decimal separator. Text is appended to configString, so
        /// callers must start from an empty string. Strings are written without quoting.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)0).ToString(), EPS_EPT);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)1).ToString(), EPS_EPN);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)2).ToString(), EPS_GNL);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)3).ToString(), EPS_GN);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)4).ToString(), EPS_SVL);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)5).ToString(), EPS_SV);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)6).ToString(), EPS_MSGL);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0).ToString(), ((ushort)7).ToString(), EPS_MSG);

        }
        /// <summary>
        /// Overwrites rather than appends, producing only "0,{ID}", for example "0,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0}{1}", ((UInt16)0), ',');
            configString += string.Format("{0}", ID);
        }
        /// <summary>
        /// Only sub-block 0 with parameter numbers 0 to 7 gives output, as "{prefix},{value}"; any
        /// other pair leaves macrostring empty. With prefix "M" and parameter 3 the result is "M,"
        /// followed by EPS_GN.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 0:
                    {
                        switch (parameterNumber)
                        {
                            case 0:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_EPT);
                                    break;
                                }
                            case 1:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_EPN);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_GNL);
                                    break;
                                }
                            case 3:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_GN);
                                    break;
                                }
                            case 4:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_SVL);
                                    break;
                                }
                            case 5:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_SV);
                                    break;
                                }
                            case 6:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_MSGL);
                                    break;
                                }
                            case 7:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, EPS_MSG);
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Sums the fixed sizes 2+4+4+0+4+0+4+0+0 = 18, so the reported length is always "18" and
        /// leaves out the text in EPS_GN, EPS_SV and EPS_MSG.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLength_ = EPS_EPT_MaxParameterSize + EPS_EPN_MaxParameterSize + EPS_GNL_MaxParameterSize + EPS_GN_MaxParameterSize + EPS_SVL_MaxParameterSize + EPS_SV_MaxParameterSize + EPS_MSGL_MaxParameterSize + EPS_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLength_);
        }
        /// <summary>
        /// Appends fields in parameter-number order. C1Packet encodes each number using its
        /// MaxParameterSize and its own text length, and each string is appended raw after its
        /// length field. ID, RmrLabel and RmrType are not written. The result extends the text the
        /// caller passes in; CEPSCmd clears it first.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(EPS_EPT, EPS_EPT_MaxParameterSize, EPS_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPS_EPN, EPS_EPN_MaxParameterSize, EPS_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPS_GNL, EPS_GNL_MaxParameterSize, EPS_GNL.ToString().Length);
            payload += EPS_GN;
            payload += C1Packet.ConvertNumberToString(EPS_SVL, EPS_SVL_MaxParameterSize, EPS_SVL.ToString().Length);
            payload += EPS_SV;
            payload += C1Packet.ConvertNumberToString(EPS_MSGL, EPS_MSGL_MaxParameterSize, EPS_MSGL.ToString().Length);
            payload += EPS_MSG;
        }
        /// <summary>
        /// Reads the layout that GetEPACommandPayload writes, in the same order; start is passed by
        /// ref to each C1Packet read so the reader can move it past the field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            EPS_EPT = C1Packet.ConvertStringToNumber(payload, ref start, EPS_EPT_MaxParameterSize);
            EPS_EPN = C1Packet.ConvertStringToNumber(payload, ref start, EPS_EPN_MaxParameterSize);
            EPS_GNL = C1Packet.ConvertStringToNumber(payload, ref start, EPS_GNL_MaxParameterSize);
            int length = 0;

            // The string length is taken from the property after its setter ran, so a length the
            // setter rejects leaves the previous value in use. Convert.ToInt32 rounds a fractional
            // length to the nearest whole number.
            length = Convert.ToInt32(EPS_GNL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or the
            // payload is shorter than start plus length. NUL padding is trimmed from both ends, so
            // a length of 3 over AB followed by one NUL yields AB.
            EPS_GN = payload.Substring(start, length).Trim('\0');
            start += length;

            EPS_SVL = C1Packet.ConvertStringToNumber(payload, ref start, EPS_SVL_MaxParameterSize);
            length = Convert.ToInt32(EPS_SVL);
            EPS_SV = payload.Substring(start, length).Trim('\0');
            start += length;

            EPS_MSGL = C1Packet.ConvertStringToNumber(payload, ref start, EPS_MSGL_MaxParameterSize);
            length = Convert.ToInt32(EPS_MSGL);
            EPS_MSG = payload.Substring(start, length).Trim('\0');
            start += length;

        }
        /// <summary>
        /// Turning this off silences PropertyChanged from every setter until it is turned back on;
        /// values are still checked and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local before testing it, so a handler removed on another thread
        /// between the test and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Works in thousandths: the value times 1000, rounded to a whole number, must lie in
        /// -9000..99000 and be a multiple of 10, so at most two decimal places count. 12.34 gives
        /// 12340 and passes; 12.345 gives 12345 and fails. Finer fractions are rounded away first,
        /// so 12.3401 becomes 12340 and is accepted as given.
        /// </summary>
        protected bool IsValidEPS_EPT(decimal eps_ept)
        {
            bool valid = true;
            if (Convert.ToInt64((eps_ept * 1000)) < Convert.ToInt64(-9000000 * 0.001M) || Convert.ToInt64((eps_ept * 1000)) > Convert.ToInt64(99000000 * 0.001M))
            {
                valid = false;
            }
            else
            {
                if(Convert.ToInt64(((eps_ept * 1000))) % Convert.ToInt64(10000 * 0.001M) != 0)
                {
                    if(eps_ept != 99000 * 0.001M)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        /// <summary>
        /// Same check in thousandths with the range -999000..9999000, that is -999..9999 in steps
        /// of 0.01; IsValidEPS_GNL, IsValidEPS_SVL and IsValidEPS_MSGL use the same bounds.
        /// </summary>
        protected bool IsValidEPS_EPN(decimal eps_epn)
        {
            bool valid = true;
            if (Convert.ToInt64((eps_epn * 1000)) < Convert.ToInt64(-999000000 * 0.001M) || Convert.ToInt64((eps_epn * 1000)) > Convert.ToInt64(9999000000 * 0.001M))
            {
                valid = false;
            }
            else
            {
                if(Convert.ToInt64(((eps_epn * 1000))) % Convert.ToInt64(10000 * 0.001M) != 0)
                {
                    if(eps_epn != 9999000 * 0.001M)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        protected bool IsValidEPS_GNL(decimal eps_gnl)
        {
            bool valid = true;
            if (Convert.ToInt64((eps_gnl * 1000)) < Convert.ToInt64(-999000000 * 0.001M) || Convert.ToInt64((eps_gnl * 1000)) > Convert.ToInt64(9999000000 * 0.001M))
            {
                valid = false;
            }
            else
            {
                if(Convert.ToInt64(((eps_gnl * 1000))) % Convert.ToInt64(10000 * 0.001M) != 0)
                {
                    if(eps_gnl != 9999000 * 0.001M)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        /// <summary>
        /// Text checks reject only null and lengths over 65535; an empty string is valid.
        /// </summary>
        protected bool IsValidEPS_GN(string eps_gn)
        {
            bool valid = true;
            if (eps_gn == null || eps_gn.Length < 0 || eps_gn.Length > 65535)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidEPS_SVL(decimal eps_svl)
        {
            bool valid = true;
            if (Convert.ToInt64((eps_svl * 1000)) < Convert.ToInt64(-999000000 * 0.001M) || Convert.ToInt64((eps_svl * 1000)) > Convert.ToInt64(9999000000 * 0.001M))
            {
                valid = false;
            }
            else
            {
                if(Convert.ToInt64(((eps_svl * 1000))) % Convert.ToInt64(10000 * 0.001M) != 0)
                {
                    if(eps_svl != 9999000 * 0.001M)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        protected bool IsValidEPS_SV(string eps_sv)
        {
            bool valid = true;
            if (eps_sv == null || eps_sv.Length < 0 || eps_sv.Length > 65535)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidEPS_MSGL(decimal eps_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64((eps_msgl * 1000)) < Convert.ToInt64(-999000000 * 0.001M) || Convert.ToInt64((eps_msgl * 1000)) > Convert.ToInt64(9999000000 * 0.001M))
            {
                valid = false;
            }
            else
            {
                if(Convert.ToInt64(((eps_msgl * 1000))) % Convert.ToInt64(10000 * 0.001M) != 0)
                {
                    if(eps_msgl != 9999000 * 0.001M)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        protected bool IsValidEPS_MSG(string eps_msg)
        {
            bool valid = true;
            if (eps_msg == null || eps_msg.Length < 0 || eps_msg.Length > 65535)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts every value up to 0xFFFFFF00, the same limit the ID setter clamps to, so a
        /// clamped ID always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else
            {
                if(id % 1 != 0)
                {
                    if(id != 0xFFFFFF00)
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }
        /// <summary>
        /// Label and type text may be empty but may not be longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
    }
}
