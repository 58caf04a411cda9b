/*
 * Holds three length-and-text pairs, an ID and two label strings in a private struct, and converts
 * them to and from several comma-separated and fixed-layout string forms. Each setter follows the
 * same steps: numeric values are first clamped (the three decimals to -999..9999, ID to at most
 * 4294967040), then checked by the matching IsValid method. A value that fails the check is
 * dropped silently and the old value stays. PropertyChanged is then raised unless notifications
 * are switched off. The static ParameterNumber and MaxParameterSize values drive the builders: the
 * number orders and keys each field in the config and macro strings, and the size is the fixed
 * width of each length in the command payload. GetEPACommandPayload and SetEPACommandPayload write
 * and read the same sequence, so their field order must stay in step.
 */
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using PelreTix;
using System.Xml.XPath;
using System.Linq.Expressions;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class CVPCF
    /// </summary>
    public class CVPCF : INotifyPropertyChanged
    {
        /// <summary>
        /// _VPCF
        /// </summary>
        private SVPCF _VPCF;

        /// <summary>
        /// _unknownNodes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// _unknownAttributes
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise PropertyChanged; it starts
        /// true and only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// CVPCF
        /// </summary>
        public CVPCF()
        {
            // The struct's string fields start as null. Giving them empty strings here means
            // Equals, GetHashCode and the length checks always see non-null text, and because
            // every string setter refuses null, the strings stay non-null afterwards.
            _VPCF.VPCF_BXN = string.Empty;
            _VPCF.VPCF_PV = string.Empty;
            _VPCF.VPCF_MSG = string.Empty;
            _VPCF.RmrLabel = string.Empty;
            _VPCF.RmrType = string.Empty;

            // Defaults are applied through the public setters, so they go through the same clamp
            // and validity checks as any later assignment.
            SetDefaultValues();
        }

        /// <summary>
        /// CVPCF
        /// </summary>
        /// <param name="vpcf"></param>
        public CVPCF(CVPCF vpcf)
            : this()
        {
            // this() runs first so every field already holds a valid default. The source's values
            // are then copied property by property. A null vpcf throws NullReferenceException on
            // the first read inside SetValues.
            SetValues(vpcf);
        }

        /// <summary>
        /// ~CVPCF
        /// </summary>
        ~CVPCF()
        {
        }

        /// <summary>
        /// VPCF_BXNL
        /// </summary>
        public decimal VPCF_BXNL
        {
            get
            {
                return _VPCF.VPCF_BXNL;
            }

            set
            {
                // Assigning the value already stored skips the clamp and the check, but still
                // reaches the notification below, so handlers can fire with no actual change.
                if (value != _VPCF.VPCF_BXNL)
                {
                    decimal field_value = value;

                    // Out-of-range input is pulled to the nearest bound instead of being rejected:
                    // 12000 becomes 9999 and -1500 becomes -999.
                    if (field_value > 9999.0m)
                    {
                        // assign max value
                        field_value = 9999.0m;
                    }

                    if (field_value < -999.0m)
                    {
                        // assign min value
                        field_value = -999.0m;
                    }

                    // A clamped value can still fail if it has more than two decimal places. For
                    // example, 1.234 is dropped and the old value kept, while 1.23 is stored. No
                    // exception or return value reports the rejection.
                    if (IsValidVPCF_BXNL(field_value) == true)
                    {
                        // Reading the property back returns the clamped figure, so assigning 10000
                        // and then reading gives 9999.
                        _VPCF.VPCF_BXNL = field_value;
                    }
                }

                // Fires whether the value was stored, rejected or unchanged, so a handler cannot
                // tell from the event alone that anything changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_BXNL");
                }
            }
        }

        /// <summary>
        /// VPCF_BXN
        /// </summary>
        public string VPCF_BXN
        {
            get
            {
                return _VPCF.VPCF_BXN;
            }

            set
            {
                if (value != _VPCF.VPCF_BXN)
                {
                    string field_value = value;

                    // Only null and strings longer than 65535 characters fail; a rejected value
                    // leaves the old text in place. Nothing ties this text to VPCF_BXNL, so the
                    // length must be set to match it before a payload is built.
                    if (IsValidVPCF_BXN(field_value) == true)
                    {
                        _VPCF.VPCF_BXN = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_BXN");
                }
            }
        }

        /// <summary>
        /// VPCF_PVL
        /// </summary>
        public decimal VPCF_PVL
        {
            get
            {
                return _VPCF.VPCF_PVL;
            }

            set
            {
                if (value != _VPCF.VPCF_PVL)
                {
                    decimal field_value = value;

                    // Same clamp range and two-decimal rule as VPCF_BXNL. SetEPACommandPayload
                    // uses this value as the number of characters to take for VPCF_PV.
                    if (field_value > 9999.0m)
                    {
                        // assign max value
                        field_value = 9999.0m;
                    }

                    if (field_value < -999.0m)
                    {
                        // assign min value
                        field_value = -999.0m;
                    }

                    if (IsValidVPCF_PVL(field_value) == true)
                    {
                        _VPCF.VPCF_PVL = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_PVL");
                }
            }
        }

        /// <summary>
        /// VPCF_PV
        /// </summary>
        public string VPCF_PV
        {
            get
            {
                return _VPCF.VPCF_PV;
            }

            set
            {
                if (value != _VPCF.VPCF_PV)
                {
                    string field_value = value;

                    // Same rule as VPCF_BXN: non-null and at most 65535 characters. The empty
                    // string passes.
                    if (IsValidVPCF_PV(field_value) == true)
                    {
                        _VPCF.VPCF_PV = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_PV");
                }
            }
        }

        /// <summary>
        /// VPCF_MSGL
        /// </summary>
        public decimal VPCF_MSGL
        {
            get
            {
                return _VPCF.VPCF_MSGL;
            }

            set
            {
                if (value != _VPCF.VPCF_MSGL)
                {
                    decimal field_value = value;

                    // Same range and two-decimal rule as the other length properties. This value
                    // gives the number of characters read for VPCF_MSG.
                    if (field_value > 9999.0m)
                    {
                        // assign max value
                        field_value = 9999.0m;
                    }

                    if (field_value < -999.0m)
                    {
                        // assign min value
                        field_value = -999.0m;
                    }

                    if (IsValidVPCF_MSGL(field_value) == true)
                    {
                        _VPCF.VPCF_MSGL = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_MSGL");
                }
            }
        }

        /// <summary>
        /// VPCF_MSG
        /// </summary>
        public string VPCF_MSG
        {
            get
            {
                return _VPCF.VPCF_MSG;
            }

            set
            {
                if (value != _VPCF.VPCF_MSG)
                {
                    string field_value = value;

                    if (IsValidVPCF_MSG(field_value) == true)
                    {
                        _VPCF.VPCF_MSG = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VPCF_MSG");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _VPCF.ID;
            }

            set
            {
                if (value != _VPCF.ID)
                {
                    uint field_value = value;

                    // Every uint above 4294967040 collapses to 4294967040 before the check, so
                    // IsValidID never sees a larger value from this setter.
                    if (field_value > 4294967040)
                    {
                        // assign max value
                        field_value = 4294967040;
                    }

                    if (field_value < 0)
                    {
                        // assign min value
                        field_value = 0;
                    }

                    if (IsValidID(field_value) == true)
                    {
                        _VPCF.ID = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _VPCF.RmrLabel;
            }

            set
            {
                if (value != _VPCF.RmrLabel)
                {
                    string field_value = value;

                    // Labels are limited to 255 characters, a tighter limit than the 65535 allowed
                    // for the three text fields; null is refused.
                    if (IsValidRmrLabel(field_value) == true)
                    {
                        _VPCF.RmrLabel = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return _VPCF.RmrType;
            }

            set
            {
                if (value != _VPCF.RmrType)
                {
                    string field_value = value;

                    // Same 255-character, non-null rule as RmrLabel.
                    if (IsValidRmrType(field_value) == true)
                    {
                        _VPCF.RmrType = field_value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// VPCF_BXNLParameterNumberc_data
        /// </summary>
        public static uint VPCF_BXNL_ParameterNumber
        {
            get
            {
                // Parameter numbers 0 to 5 give the line order in GetEPAConfigString and the keys
                // that GetEPAMacroString matches on.
                return 0;
            }
        }

        /// <summary>
        /// VPCF_BXNLMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_BXNL_MaxParameterSize
        {
            get
            {
                // A size of 4 is the fixed width used when this length is written to or read from
                // the command payload. The text fields report 0, so they add nothing to
                // GetEPAPayloadLength.
                return 4;
            }
        }

        /// <summary>
        /// VPCF_BXNLPropertyIDc_data
        /// </summary>
        public static uint VPCF_BXNL_PropertyID
        {
            get
            {
                return 0x1554;
            }
        }


        /// <summary>
        /// VPCF_BXNParameterNumberc_data
        /// </summary>
        public static uint VPCF_BXN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// VPCF_BXNMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_BXN_MaxParameterSize
        {
            get
            {
                // A size of 0 means this text has no fixed width; its extent in the payload comes
                // from the value of VPCF_BXNL.
                return 0;
            }
        }

        /// <summary>
        /// VPCF_BXNPropertyIDc_data
        /// </summary>
        public static uint VPCF_BXN_PropertyID
        {
            get
            {
                return 0x1555;
            }
        }


        /// <summary>
        /// VPCF_PVLParameterNumberc_data
        /// </summary>
        public static uint VPCF_PVL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// VPCF_PVLMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// VPCF_PVLPropertyIDc_data
        /// </summary>
        public static uint VPCF_PVL_PropertyID
        {
            get
            {
                return 0x1556;
            }
        }


        /// <summary>
        /// VPCF_PVParameterNumberc_data
        /// </summary>
        public static uint VPCF_PV_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// VPCF_PVMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// VPCF_PVPropertyIDc_data
        /// </summary>
        public static uint VPCF_PV_PropertyID
        {
            get
            {
                return 0x1557;
            }
        }


        /// <summary>
        /// VPCF_MSGLParameterNumberc_data
        /// </summary>
        public static uint VPCF_MSGL_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// VPCF_MSGLMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// VPCF_MSGLPropertyIDc_data
        /// </summary>
        public static uint VPCF_MSGL_PropertyID
        {
            get
            {
                return 0x1558;
            }
        }


        /// <summary>
        /// VPCF_MSGParameterNumberc_data
        /// </summary>
        public static uint VPCF_MSG_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// VPCF_MSGMaxParameterSizec_data
        /// </summary>
        public static uint VPCF_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// VPCF_MSGPropertyIDc_data
        /// </summary>
        public static uint VPCF_MSG_PropertyID
        {
            get
            {
                return 0x1559;
            }
        }


        /// <summary>
        /// IDParameterNumberc_data
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType also report parameter number 0, the same as VPCF_BXNL.
                // However, none of them is matched by GetEPAMacroString, and none gets a config
                // line of its own.
                return 0;
            }
        }

        /// <summary>
        /// IDMaxParameterSizec_data
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                // Contributes 0 to GetEPAPayloadLength, so the ID never takes space in the command
                // payload.
                return 0;
            }
        }

        /// <summary>
        /// IDPropertyIDc_data
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }


        /// <summary>
        /// RmrLabelParameterNumberc_data
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabelMaxParameterSizec_data
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabelPropertyIDc_data
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }


        /// <summary>
        /// RmrTypeParameterNumberc_data
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrTypeMaxParameterSizec_data
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrTypePropertyIDc_data
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="name">name</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so a subclass calling this directly is still
            // silenced after SetSendNotification(false).
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // if notifications are on and a handler is attached.
            VPCF_BXNL = 0.0m;
            VPCF_BXN = "";
            VPCF_PVL = 0.0m;
            VPCF_PV = "";
            VPCF_MSGL = 0.0m;
            VPCF_MSG = "";
            // The ID default here is 0; CVPCFCmd.SetDefaultValues calls this method and then sets
            // ID to 1.
            ID = 0;

            RmrLabel = string.Empty;
            RmrType = string.Empty;
        }

        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="vpcfState">vpcf</param>
        public void SetValues(CVPCF vpcfState)
        {
            // Copies through the setters, not the struct, so every value is clamped and checked
            // again, and one PropertyChanged event can fire for each of the nine fields. To avoid
            // those events, call SetSendNotification(false) before copying.
            VPCF_BXNL = vpcfState.VPCF_BXNL;
            VPCF_BXN = vpcfState.VPCF_BXN;
            VPCF_PVL = vpcfState.VPCF_PVL;
            VPCF_PV = vpcfState.VPCF_PV;
            VPCF_MSGL = vpcfState.VPCF_MSGL;
            VPCF_MSG = vpcfState.VPCF_MSG;
            ID = vpcfState.ID;
            RmrLabel = vpcfState.RmrLabel;
            RmrType = vpcfState.RmrType;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other">other</param>
        /// <returns>bool</returns>
        public override bool Equals(Object other)
        {
            // The result stays false for null or any object that is not a CVPCF.
            bool retVal = false;

            // Any CVPCF matches, including a subclass instance, and the private struct fields are
            // compared directly. Strings use ordinal ==, so case and trailing spaces count.
            if (other is CVPCF)
            {
                retVal =
                    (_VPCF.VPCF_BXNL == ((CVPCF)other)._VPCF.VPCF_BXNL) &&
                    (_VPCF.VPCF_BXN == ((CVPCF)other)._VPCF.VPCF_BXN) &&
                    (_VPCF.VPCF_PVL == ((CVPCF)other)._VPCF.VPCF_PVL) &&
                    (_VPCF.VPCF_PV == ((CVPCF)other)._VPCF.VPCF_PV) &&
                    (_VPCF.VPCF_MSGL == ((CVPCF)other)._VPCF.VPCF_MSGL) &&
                    (_VPCF.VPCF_MSG == ((CVPCF)other)._VPCF.VPCF_MSG) &&
                    (_VPCF.ID == ((CVPCF)other)._VPCF.ID) &&
                    (_VPCF.RmrLabel == ((CVPCF)other)._VPCF.RmrLabel) &&
                    (_VPCF.RmrType == ((CVPCF)other)._VPCF.RmrType);
            }

            return retVal;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same nine fields that Equals compares, so equal objects get equal
                // hashes. The unchecked block lets the multiply-and-add wrap instead of throwing
                // on overflow. The string GetHashCode calls rely on the non-null invariant kept by
                // the constructor and setters.
                int hash = 17;
                hash = (hash * 31) + _VPCF.VPCF_BXNL.GetHashCode();
                hash = (hash * 31) + _VPCF.VPCF_BXN.GetHashCode();
                hash = (hash * 31) + _VPCF.VPCF_PVL.GetHashCode();
                hash = (hash * 31) + _VPCF.VPCF_PV.GetHashCode();
                hash = (hash * 31) + _VPCF.VPCF_MSGL.GetHashCode();
                hash = (hash * 31) + _VPCF.VPCF_MSG.GetHashCode();
                hash = (hash * 31) + _VPCF.ID.GetHashCode();
                hash = (hash * 31) + _VPCF.RmrLabel.GetHashCode();
                hash = (hash * 31) + _VPCF.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool IsValid()
        {
            bool retVal = false;

            retVal =
                IsValidVPCF_BXNL(_VPCF.VPCF_BXNL) ||
                IsValidVPCF_BXN(_VPCF.VPCF_BXN) ||
                IsValidVPCF_PVL(_VPCF.VPCF_PVL) ||
                IsValidVPCF_PV(_VPCF.VPCF_PV) ||
                IsValidVPCF_MSGL(_VPCF.VPCF_MSGL) ||
                IsValidVPCF_MSG(_VPCF.VPCF_MSG) ||
                IsValidID(_VPCF.ID) ||
                IsValidRmrLabel(_VPCF.RmrLabel) ||
                IsValidRmrType(_VPCF.RmrType);

            return retVal;
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString">configString</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "0,<ID>," once. With ID 7, every line below starts "0,7,".
            string spacerChars = string.Format("{0},{1},", (UInt16)0, ID);

            // The second overload appends lines, so any text already in configString is kept ahead
            // of them.
            GetEPAConfigString(spacerChars, ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning">configBeginning</param>
        /// <param name="configString">configString</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads prefix, 0, parameter number, value, CRLF, in parameter order 0 to 5.
            // With ID 7 and VPCF_BXN "abc", the second line is "0,7,0,1,abc". ID, RmrLabel and
            // RmrType get no line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_BXNL_ParameterNumber, VPCF_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_BXN_ParameterNumber, VPCF_BXN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_PVL_ParameterNumber, VPCF_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_PV_ParameterNumber, VPCF_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_MSGL_ParameterNumber, VPCF_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)CVPCF.VPCF_MSG_ParameterNumber, VPCF_MSG);
        }

        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString">configString</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it; ID 7 gives "0,7".
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="prefix">prefix</param>
        /// <param name="subBlockNumber">subBlockNumber</param>
        /// <param name="parameterNumber">parameterNumber</param>
        /// <param name="macrostring">macrostring</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so the caller always gets an empty string when nothing matches.
            macrostring = string.Empty;

            // Only sub-block 0 is handled. Any other sub-block number, or a parameter number
            // outside 0 to 5, leaves the string empty.
            if (subBlockNumber == 0)
            {
                if (parameterNumber == CVPCF.VPCF_BXNL_ParameterNumber)
                {
                    // Produces "<prefix>,<value>". For example, prefix "P" with parameter 0 yields
                    // "P," followed by the VPCF_BXNL value.
                    macrostring = string.Format("{0},{1}", prefix, VPCF_BXNL);
                }
                else if (parameterNumber == CVPCF.VPCF_BXN_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, VPCF_BXN);
                }
                else if (parameterNumber == CVPCF.VPCF_PVL_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, VPCF_PVL);
                }
                else if (parameterNumber == CVPCF.VPCF_PV_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, VPCF_PV);
                }
                else if (parameterNumber == CVPCF.VPCF_MSGL_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, VPCF_MSGL);
                }
                else if (parameterNumber == CVPCF.VPCF_MSG_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, VPCF_MSG);
                }
            }
        }

        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength">payloadLength</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the three length fields have a non-zero size, so the result is always 4 + 4 + 4
            // = 12, whatever the actual text lengths.
            uint length = CVPCF.VPCF_BXNL_MaxParameterSize +
                            CVPCF.VPCF_BXN_MaxParameterSize +
                            CVPCF.VPCF_PVL_MaxParameterSize +
                            CVPCF.VPCF_PV_MaxParameterSize +
                            CVPCF.VPCF_MSGL_MaxParameterSize +
                            CVPCF.VPCF_MSG_MaxParameterSize +
                            CVPCF.ID_MaxParameterSize;

            // Returned as decimal text, so the caller receives "12".
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload">payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each length at the fixed width of 4, followed immediately by its text, in
            // the order BXN, PV, MSG that SetEPACommandPayload reads back. The stored length is
            // written as it stands, not taken from the text, so it must equal the text's length
            // for the reader to split the payload correctly.
            payload += C1Packet.ConvertNumberToString(VPCF_BXNL, CVPCF.VPCF_BXNL_MaxParameterSize, VPCF_BXNL.ToString().Length);
            payload += VPCF_BXN;
            payload += C1Packet.ConvertNumberToString(VPCF_PVL, CVPCF.VPCF_PVL_MaxParameterSize, VPCF_PVL.ToString().Length);
            payload += VPCF_PV;
            payload += C1Packet.ConvertNumberToString(VPCF_MSGL, CVPCF.VPCF_MSGL_MaxParameterSize, VPCF_MSGL.ToString().Length);
            payload += VPCF_MSG;
        }

        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload">payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // charIndex walks through the payload. It is passed by ref to each number read and
            // then used as the start of the following text, so the number reader is relied on to
            // leave it just past the 4-character length field.
            int charIndex = 0;

            // The parsed number goes through the VPCF_BXNL setter, so it is clamped and checked
            // like any other assignment.
            VPCF_BXNL = C1Packet.ConvertStringToNumber(payload, ref charIndex, CVPCF.VPCF_BXNL_MaxParameterSize);
            int VPCF_BXNL_length = 0;
            // The count taken is the property value after the setter ran. A parsed length that was
            // clamped or rejected therefore changes how many characters are read. Convert.ToInt32
            // rounds any fractional value to the nearest integer.
            VPCF_BXNL_length = Convert.ToInt32(VPCF_BXNL);
            // Substring throws ArgumentOutOfRangeException when fewer characters remain than the
            // length says. Trim('\0') strips NUL padding from both ends, for example "ab\0"
            // becomes "ab".
            VPCF_BXN = payload.Substring(charIndex, VPCF_BXNL_length).Trim('\0');
            // Advances by the full declared length, not by the trimmed text's length, so padded
            // fields still leave charIndex on the next length field.
            charIndex += VPCF_BXNL_length;
            VPCF_PVL = C1Packet.ConvertStringToNumber(payload, ref charIndex, CVPCF.VPCF_PVL_MaxParameterSize);
            int VPCF_PVL_length = 0;
            VPCF_PVL_length = Convert.ToInt32(VPCF_PVL);
            VPCF_PV = payload.Substring(charIndex, VPCF_PVL_length).Trim('\0');
            charIndex += VPCF_PVL_length;
            // Reads the second length field at the position left by the VPCF_PV text; the same
            // rules as the first pair apply.
            VPCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref charIndex, CVPCF.VPCF_MSGL_MaxParameterSize);
            int VPCF_MSGL_length = 0;
            VPCF_MSGL_length = Convert.ToInt32(VPCF_MSGL);
            VPCF_MSG = payload.Substring(charIndex, VPCF_MSGL_length).Trim('\0');
            // After the third text, charIndex is not used again, so any characters left at the end
            // of the payload are ignored.
            charIndex += VPCF_MSGL_length;
        }

        /// <summary>
        /// SetSendNotification
        /// </summary>
        /// <param name="send">send</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // With no argument, notifications are switched back on. The call itself raises no
            // event for changes made while they were off.
            _SendNotification = send;
        }

        /// <summary>
        /// IsValidVPCF_BXNL
        /// </summary>
        /// <param name="vpcf_bxnl">vpcf_bxnl</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_BXNL(decimal vpcf_bxnl)
        {
            // The value is multiplied by 1000 and rounded to Int64. It must then lie between
            // -999000 and 9999000 and be a multiple of 10, which allows at most two decimal
            // places. For example, 12.34 gives 12340 and passes, 12.345 gives 12345 (remainder 5)
            // and fails, and 12.3456 rounds to 12346 and fails.
            bool retVal = true;

            // Check valid number range with unit multiplier.

            if (Convert.ToInt64(vpcf_bxnl * 1000) < Convert.ToInt64(-999.0m * 1000) ||
                Convert.ToInt64(vpcf_bxnl * 1000) > Convert.ToInt64(9999.0m * 1000))
            {
                retVal = false;
            }
            else
            {
                if (((Convert.ToInt64(vpcf_bxnl * 1000) % Convert.ToInt64(10.0m)) != 0) &&
                    (vpcf_bxnl != 9999.0m))
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// IsValidVPCF_BXN
        /// </summary>
        /// <param name="vpcf_bxn">vpcf_bxn</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_BXN(string vpcf_bxn)
        {
            // Accepts any non-null string of up to 65535 characters, the empty string included.
            bool retVal = true;

            if ((vpcf_bxn == null) || (vpcf_bxn.Length > 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// IsValidVPCF_PVL
        /// </summary>
        /// <param name="vpcf_pvl">vpcf_pvl</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_PVL(decimal vpcf_pvl)
        {
            // Same scaled range and two-decimal rule as IsValidVPCF_BXNL, applied to VPCF_PVL.
            bool retVal = true;

            // Check valid number range with unit multiplier.

            if (Convert.ToInt64(vpcf_pvl * 1000) < Convert.ToInt64(-999.0m * 1000) ||
                Convert.ToInt64(vpcf_pvl * 1000) > Convert.ToInt64(9999.0m * 1000))
            {
                retVal = false;
            }
            else
            {
                if (((Convert.ToInt64(vpcf_pvl * 1000) % Convert.ToInt64(10.0m)) != 0) &&
                    (vpcf_pvl != 9999.0m))
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// IsValidVPCF_PV
        /// </summary>
        /// <param name="vpcf_pv">vpcf_pv</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_PV(string vpcf_pv)
        {
            // Same non-null, 65535-character rule as IsValidVPCF_BXN.
            bool retVal = true;

            if ((vpcf_pv == null) || (vpcf_pv.Length > 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// IsValidVPCF_MSGL
        /// </summary>
        /// <param name="vpcf_msgl">vpcf_msgl</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_MSGL(decimal vpcf_msgl)
        {
            // Same scaled range and two-decimal rule as IsValidVPCF_BXNL, applied to VPCF_MSGL.
            bool retVal = true;

            // Check valid number range with unit multiplier.

            if (Convert.ToInt64(vpcf_msgl * 1000) < Convert.ToInt64(-999.0m * 1000) ||
                Convert.ToInt64(vpcf_msgl * 1000) > Convert.ToInt64(9999.0m * 1000))
            {
                retVal = false;
            }
            else
            {
                if (((Convert.ToInt64(vpcf_msgl * 1000) % Convert.ToInt64(10.0m)) != 0) &&
                    (vpcf_msgl != 9999.0m))
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// IsValidVPCF_MSG
        /// </summary>
        /// <param name="vpcf_msg">vpcf_msg</param>
        /// <returns>bool</returns>
        protected bool IsValidVPCF_MSG(string vpcf_msg)
        {
            // Same non-null, 65535-character rule as IsValidVPCF_BXN.
            bool retVal = true;

            if ((vpcf_msg == null) || (vpcf_msg.Length > 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// IsValidID
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>bool</returns>
        protected bool IsValidID(uint id)
        {
            // A uint can never be below 0, so the only failing values are those above 4294967040.
            bool retVal = true;

            // Check valid number range with unit multiplier.

            if ((id < 0) || (id > 4294967040))
            {
                retVal = false;
            }
            else
            {
                if ((id % 1 != 0) &&
                    (id != 4294967040))
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        /// <param name="rmrlabel">rmrlabel</param>
        /// <returns>bool</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Refuses null and anything longer than 255 characters; the empty string is accepted.
            bool retVal = true;

            if ((rmrlabel == null) || (rmrlabel.Length > 255))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// IsValidRmrType
        /// </summary>
        /// <param name="rmrtype">rmrtype</param>
        /// <returns>bool</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same non-null, 255-character rule as IsValidRmrLabel.
            bool retVal = true;

            if ((rmrtype == null) || (rmrtype.Length > 255))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// SVPCF
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVPCF
        {
            /// <summary>
            /// VPCF_BXNL
            /// </summary>
            public decimal VPCF_BXNL;

            /// <summary>
            /// VPCF_BXN
            /// </summary>
            public string VPCF_BXN;

            /// <summary>
            /// VPCF_PVL
            /// </summary>
            public decimal VPCF_PVL;

            /// <summary>
            /// VPCF_PV
            /// </summary>
            public string VPCF_PV;

            /// <summary>
            /// VPCF_MSGL
            /// </summary>
            public decimal VPCF_MSGL;

            /// <summary>
            /// VPCF_MSG
            /// </summary>
            public string VPCF_MSG;

            /// <summary>
            /// ID
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// RmrLabel
            /// </summary>
            public string RmrLabel;

            /// <summary>
            /// RmrType
            /// </summary>
            public string RmrType;
        }
    }
}
