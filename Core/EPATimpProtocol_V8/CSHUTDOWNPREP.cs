/*
 * Holds a command's parameters and produces the text forms that the surrounding protocol code
 * consumes: two decimal values, two strings, an ID and two label strings. Every public setter
 * clamps the value, validates it and then raises PropertyChanged through OnPropertyChanged, so
 * SetDefaultValues, SetValues and the payload parser all pass through the same checks.
 * GetEPACommandPayload writes each decimal followed by its string. SetEPACommandPayload reads that
 * layout back, using each decimal as the character count of the string that follows it.
 * CSHUTDOWNPREPCmd wraps one instance, sets its ID to 1 on reset and forwards the payload calls to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;    // required for the structure layout attribute
using System.ComponentModel;  // required for events used to indicate a property was changed
using System.Xml.Linq;
using System.Security.Cryptography;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// State lives in one private struct, and all public writes go through property setters that
    /// filter values before storing them, so a rejected value never reaches the struct.
    /// </summary>
    public class CSHUTDOWNPREP : INotifyPropertyChanged
    {
        /// <summary>
        /// Storage for all seven values. Equals and the validators read these fields directly,
        /// while writes go through the properties. The string members start null, as in any default
        /// struct, until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSHUTDOWNPREP
        {
            /// <summary>
            /// SetEPACommandPayload reads this as the character count of SHUTDOWNPREP_BXN, and
            /// SHUTDOWNPREP_MSGL plays the same role for SHUTDOWNPREP_MSG.
            /// </summary>
            public decimal SHUTDOWNPREP_BXNL;
            public string SHUTDOWNPREP_BXN;
            public decimal SHUTDOWNPREP_MSGL;
            public string SHUTDOWNPREP_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        private SSHUTDOWNPREP _SHUTDOWNPREP;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged stay silent. SetSendNotification
        /// toggles it.
        /// </summary>
        protected bool _SendNotification = true;

        #region "Constructors"
        /// <summary>
        /// Assigns the string fields directly so they are non-null before SetDefaultValues runs the
        /// setters. Because the strings already hold empty strings, those setters store nothing
        /// new. No handler can be attached yet, so no events go out during construction.
        /// </summary>
        public CSHUTDOWNPREP()
        {
            _SHUTDOWNPREP.SHUTDOWNPREP_BXN = string.Empty;
            _SHUTDOWNPREP.SHUTDOWNPREP_MSG = string.Empty;
            _SHUTDOWNPREP.RmrLabel = string.Empty;
            _SHUTDOWNPREP.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field holds its default before the source's
        /// values are copied in through the setters. A null source throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CSHUTDOWNPREP(CSHUTDOWNPREP shutdownprep) : this()
        {
            SetValues(shutdownprep);
        }

        ~CSHUTDOWNPREP()
        {
        }
        #endregion

        #region "Properties"
        public decimal SHUTDOWNPREP_BXNL
        {
            get { return _SHUTDOWNPREP.SHUTDOWNPREP_BXNL; }
            // Clamps the value to -999.000..9999.000, then stores it only if
            // IsValidSHUTDOWNPREP_BXNL accepts it; a rejected value leaves the old one in place.
            // Example: 12345 becomes 9999.000 and is kept, while 1.005 stays in range but fails
            // the step check and is dropped. PropertyChanged is raised whenever notifications are
            // on, even when nothing was stored.
            set { if (value != _SHUTDOWNPREP.SHUTDOWNPREP_BXNL)
                              {
                                  decimal shutdownprep_bxnl = value;

                                  if (shutdownprep_bxnl < -999.000m)
                                  {
                                      shutdownprep_bxnl = -999.000m;
                                  }

                                  if (shutdownprep_bxnl > 9999.000m)
                                  {
                                      shutdownprep_bxnl = 9999.000m;
                                  }

                                  if (IsValidSHUTDOWNPREP_BXNL(shutdownprep_bxnl))
                                  {
                                      _SHUTDOWNPREP.SHUTDOWNPREP_BXNL = shutdownprep_bxnl;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("SHUTDOWNPREP_BXNL");
                              } }
        }

        public string SHUTDOWNPREP_BXN
        {
            get { return _SHUTDOWNPREP.SHUTDOWNPREP_BXN; }
            // Only strings that pass IsValidSHUTDOWNPREP_BXN are stored. Null, or a string over
            // 65535 characters, is dropped, and the notification still fires.
            set { if (value != _SHUTDOWNPREP.SHUTDOWNPREP_BXN)
                              {
                                  string shutdownprep_bxn = value;

                                  if (IsValidSHUTDOWNPREP_BXN(shutdownprep_bxn))
                                  {
                                      _SHUTDOWNPREP.SHUTDOWNPREP_BXN = shutdownprep_bxn;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("SHUTDOWNPREP_BXN");
                              } }
        }

        public decimal SHUTDOWNPREP_MSGL
        {
            get { return _SHUTDOWNPREP.SHUTDOWNPREP_MSGL; }
            // Same clamp, check and notification behaviour as SHUTDOWNPREP_BXNL, using
            // IsValidSHUTDOWNPREP_MSGL.
            set { if (value != _SHUTDOWNPREP.SHUTDOWNPREP_MSGL)
                              {
                                  decimal shutdownprep_msgl = value;

                                  if (shutdownprep_msgl < -999.000m)
                                  {
                                      shutdownprep_msgl = -999.000m;
                                  }

                                  if (shutdownprep_msgl > 9999.000m)
                                  {
                                      shutdownprep_msgl = 9999.000m;
                                  }

                                  if (IsValidSHUTDOWNPREP_MSGL(shutdownprep_msgl))
                                  {
                                      _SHUTDOWNPREP.SHUTDOWNPREP_MSGL = shutdownprep_msgl;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("SHUTDOWNPREP_MSGL");
                              } }
        }

        public string SHUTDOWNPREP_MSG
        {
            get { return _SHUTDOWNPREP.SHUTDOWNPREP_MSG; }
            // Same rule as SHUTDOWNPREP_BXN: null or more than 65535 characters is dropped.
            set { if (value != _SHUTDOWNPREP.SHUTDOWNPREP_MSG)
                              {
                                  string shutdownprep_msg = value;

                                  if (IsValidSHUTDOWNPREP_MSG(shutdownprep_msg))
                                  {
                                      _SHUTDOWNPREP.SHUTDOWNPREP_MSG = shutdownprep_msg;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("SHUTDOWNPREP_MSG");
                              } }
        }

        public UInt32 ID
        {
            get { return _SHUTDOWNPREP.ID; }
            // Clamped to at most 4294967040, the same bound as 0xFFFFFF00 in IsValidID, so any
            // value that reaches the check passes it.
            set { if (value != _SHUTDOWNPREP.ID)
                              {
                                  UInt32 id = value;

                                  if (id < 0)
                                  {
                                      id = 0;
                                  }

                                  if (id > 4294967040)
                                  {
                                      id = 4294967040;
                                  }

                                  if (IsValidID(id))
                                  {
                                      _SHUTDOWNPREP.ID = id;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("ID");
                              } }
        }

        public string RmrLabel
        {
            get { return _SHUTDOWNPREP.RmrLabel; }
            // Stored only when non-null and at most 255 characters long.
            set { if (value != _SHUTDOWNPREP.RmrLabel)
                              {
                                  string rmrlabel = value;

                                  if (IsValidRmrLabel(rmrlabel))
                                  {
                                      _SHUTDOWNPREP.RmrLabel = rmrlabel;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("RmrLabel");
                              } }
        }

        public string RmrType
        {
            get { return _SHUTDOWNPREP.RmrType; }
            // Stored only when non-null and at most 255 characters long.
            set { if (value != _SHUTDOWNPREP.RmrType)
                              {
                                  string rmrtype = value;

                                  if (IsValidRmrType(rmrtype))
                                  {
                                      _SHUTDOWNPREP.RmrType = rmrtype;
                                  }
                              }
                              if (_SendNotification)
                              {
                                      OnPropertyChanged("RmrType");
                              } }
        }

        /// <summary>
        /// These are per-field constants. ParameterNumber matches the slot that GetEPAMacroString
        /// and GetEPAConfigString use for the field. MaxParameterSize feeds GetEPAPayloadLength and
        /// sets the number width in GetEPACommandPayload.
        /// </summary>
        public static UInt32 SHUTDOWNPREP_BXNL_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 SHUTDOWNPREP_BXNL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 SHUTDOWNPREP_BXNL_PropertyID
        {
            get { return 5450; }
        }

        public static UInt32 SHUTDOWNPREP_BXN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Zero for the string fields, so their variable-length text adds nothing to the length
        /// that GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 SHUTDOWNPREP_BXN_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 SHUTDOWNPREP_BXN_PropertyID
        {
            get { return 5451; }
        }

        public static UInt32 SHUTDOWNPREP_MSGL_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 SHUTDOWNPREP_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 SHUTDOWNPREP_MSGL_PropertyID
        {
            get { return 5452; }
        }

        public static UInt32 SHUTDOWNPREP_MSG_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 SHUTDOWNPREP_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 SHUTDOWNPREP_MSG_PropertyID
        {
            get { return 5453; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType share parameter number 0 with SHUTDOWNPREP_BXNL. None of the
        /// three has its own slot in the macro or payload output, and ID appears only in the config
        /// prefixes.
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

        #endregion

        /// <summary>
        /// Writes through the setters, so each default is validated and, once a handler is
        /// attached, announced. Decimals keep their scale, so 0.000m later prints as "0.000" in
        /// config and macro strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SHUTDOWNPREP_BXNL = 0.000m;
            SHUTDOWNPREP_BXN = @"";
            SHUTDOWNPREP_MSGL = 0.000m;
            SHUTDOWNPREP_MSG = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }

        /// <summary>
        /// Copies field by field through the setters, so the target's checks and notifications
        /// apply. The source's values were stored under the same checks, so each one is kept.
        /// </summary>
        public void SetValues(CSHUTDOWNPREP shutdownprep)
        {
            SHUTDOWNPREP_BXNL = shutdownprep.SHUTDOWNPREP_BXNL;
            SHUTDOWNPREP_BXN = shutdownprep.SHUTDOWNPREP_BXN;
            SHUTDOWNPREP_MSGL = shutdownprep.SHUTDOWNPREP_MSGL;
            SHUTDOWNPREP_MSG = shutdownprep.SHUTDOWNPREP_MSG;
            ID = shutdownprep.ID;
            RmrLabel = shutdownprep.RmrLabel;
            RmrType = shutdownprep.RmrType;
        }

        /// <summary>
        /// Value equality over all seven fields. Strings compare by content with ==, and decimals
        /// compare by numeric value, so 1.0m equals 1.000m even though the two print differently.
        /// </summary>
        public override bool Equals(object other)
        {
            if(!(other is CSHUTDOWNPREP))
                return false;

            if(_SHUTDOWNPREP.SHUTDOWNPREP_BXNL != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.SHUTDOWNPREP_BXNL)
                return false;
            if(_SHUTDOWNPREP.SHUTDOWNPREP_BXN != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.SHUTDOWNPREP_BXN)
                return false;
            if(_SHUTDOWNPREP.SHUTDOWNPREP_MSGL != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.SHUTDOWNPREP_MSGL)
                return false;
            if(_SHUTDOWNPREP.SHUTDOWNPREP_MSG != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.SHUTDOWNPREP_MSG)
                return false;
            if(_SHUTDOWNPREP.ID != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.ID)
                return false;
            if(_SHUTDOWNPREP.RmrLabel != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.RmrLabel)
                return false;
            if(_SHUTDOWNPREP.RmrType != ((CSHUTDOWNPREP) other)._SHUTDOWNPREP.RmrType)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if(IsValidSHUTDOWNPREP_BXNL(_SHUTDOWNPREP.SHUTDOWNPREP_BXNL) == true)
                return true;
            if(IsValidSHUTDOWNPREP_BXN(_SHUTDOWNPREP.SHUTDOWNPREP_BXN) == true)
                return true;
            if(IsValidSHUTDOWNPREP_MSGL(_SHUTDOWNPREP.SHUTDOWNPREP_MSGL) == true)
                return true;
            if(IsValidSHUTDOWNPREP_MSG(_SHUTDOWNPREP.SHUTDOWNPREP_MSG) == true)
                return true;
            if(IsValidID(_SHUTDOWNPREP.ID) == true)
                return true;
            if(IsValidRmrLabel(_SHUTDOWNPREP.RmrLabel) == true)
                return true;
            if(IsValidRmrType(_SHUTDOWNPREP.RmrType) == true)
                return true;

            return false;
        }

        /// <summary>
        /// Builds a prefix of sub-block 0 and the ID, then appends the four data lines. Example: ID
        /// 1 and SHUTDOWNPREP_BXNL 5.000 give a first line of "0,1,0,0,5.000".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{(UInt16) 0},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can accumulate several blocks into one string.
        /// Each line holds the prefix, sub-block 0, parameter number 0 to 3 and the value, ending
        /// in CR LF. String values are written as they are, so a comma or line break inside them
        /// appears in the text unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(UInt16) 0},{(UInt16) 0},{this.SHUTDOWNPREP_BXNL}\r\n";
            configString += $"{configBeginning}{(UInt16) 0},{(UInt16) 1},{this.SHUTDOWNPREP_BXN}\r\n";
            configString += $"{configBeginning}{(UInt16) 0},{(UInt16) 2},{this.SHUTDOWNPREP_MSGL}\r\n";
            configString += $"{configBeginning}{(UInt16) 0},{(UInt16) 3},{this.SHUTDOWNPREP_MSG}\r\n";
        }

        /// <summary>
        /// Overwrites configString with just sub-block 0 and the ID, unlike GetEPAConfigString,
        /// which appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(UInt16) 0},{ID}";
        }

        /// <summary>
        /// Starts from empty so that an unmatched request returns empty. Only sub-block 0 with
        /// parameter numbers 0 to 3 yields the prefix, a comma and the value. For example, prefix P
        /// and parameter 1 give "P," followed by SHUTDOWNPREP_BXN.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = $"{prefix},{this.SHUTDOWNPREP_BXNL}";
                        break;
                    case 1:
                        macrostring = $"{prefix},{this.SHUTDOWNPREP_BXN}";
                        break;
                    case 2:
                        macrostring = $"{prefix},{this.SHUTDOWNPREP_MSGL}";
                        break;
                    case 3:
                        macrostring = $"{prefix},{this.SHUTDOWNPREP_MSG}";
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed sizes: 4 + 0 + 4 + 0 + 0 = 8. The two strings count as 0, so the figure
        /// covers only the two numeric fields and not the text that GetEPACommandPayload appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 l_payloadLength = 0;
            l_payloadLength += SHUTDOWNPREP_BXNL_MaxParameterSize;
            l_payloadLength += SHUTDOWNPREP_BXN_MaxParameterSize;
            l_payloadLength += SHUTDOWNPREP_MSGL_MaxParameterSize;
            l_payloadLength += SHUTDOWNPREP_MSG_MaxParameterSize;
            l_payloadLength += ID_MaxParameterSize;
            payloadLength = $"{l_payloadLength}";
        }

        /// <summary>
        /// Appends in the order number, text, number, text, which is the order SetEPACommandPayload
        /// reads back. Each number is passed with its MaxParameterSize width and the length of its
        /// own default ToString form. The string bodies get no padding or terminator here.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(SHUTDOWNPREP_BXNL, SHUTDOWNPREP_BXNL_MaxParameterSize, SHUTDOWNPREP_BXNL.ToString().Length);
            payload += SHUTDOWNPREP_BXN;
            payload += C1Packet.ConvertNumberToString(SHUTDOWNPREP_MSGL, SHUTDOWNPREP_MSGL_MaxParameterSize, SHUTDOWNPREP_MSGL.ToString().Length);
            payload += SHUTDOWNPREP_MSG;
        }

        /// <summary>
        /// Reads sequentially, with index as the cursor. C1Packet.ConvertStringToNumber advances
        /// the cursor past each number, and each text's length comes from the number stored just
        /// before it. Substring throws ArgumentOutOfRangeException when the payload is shorter than
        /// the declared length.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            SHUTDOWNPREP_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, SHUTDOWNPREP_BXNL_MaxParameterSize);
            int length = 0;
            // Taken from the property after its setter ran, so it reflects clamping.
            // Convert.ToInt32 rounds a fractional value to the nearest integer, with ties going to
            // even. A negative stored value makes Substring throw.
            length = Convert.ToInt32(this.SHUTDOWNPREP_BXNL);
            // NUL characters at either end are stripped, but index still advances by the full
            // declared length, so the next number is read from the right position.
            SHUTDOWNPREP_BXN = payload.Substring(index, length).Trim('\0');
            index += length;
            SHUTDOWNPREP_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, SHUTDOWNPREP_MSGL_MaxParameterSize);
            length = Convert.ToInt32(this.SHUTDOWNPREP_MSGL);
            SHUTDOWNPREP_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
        }

        /// <summary>
        /// The default argument true re-enables notifications. Nothing is replayed for changes made
        /// while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales the value to thousandths and requires a result in -999000..9999000 that is a
        /// multiple of 10, which means at most two decimal places. 9999.000 is exempt from the step
        /// rule. Example: 1.23 gives 1230 and is accepted, while 1.005 gives 1005 and is rejected.
        /// Convert.ToInt64 rounds, so 1.0004 gives 1000 and passes.
        /// </summary>
        protected bool IsValidSHUTDOWNPREP_BXNL(decimal shutdownprep_bxnl)
        {
            bool valid = true;

            if (Convert.ToInt64(shutdownprep_bxnl * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(shutdownprep_bxnl * 1000) > Convert.ToInt64(9999000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(shutdownprep_bxnl * 1000) % Convert.ToInt64(10)) != 0 && shutdownprep_bxnl != 9999.000m)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 65535 characters. The empty string is accepted.
        /// </summary>
        protected bool IsValidSHUTDOWNPREP_BXN(string shutdownprep_bxn)
        {
            bool valid = true;

            if (shutdownprep_bxn == null || shutdownprep_bxn.Length < 0 || shutdownprep_bxn.Length > 65535)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same range and two-decimal step rule as IsValidSHUTDOWNPREP_BXNL, again with 9999.000
        /// exempt from the step rule.
        /// </summary>
        protected bool IsValidSHUTDOWNPREP_MSGL(decimal shutdownprep_msgl)
        {
            bool valid = true;

            if (Convert.ToInt64(shutdownprep_msgl * 1000) < Convert.ToInt64(-999000) || Convert.ToInt64(shutdownprep_msgl * 1000) > Convert.ToInt64(9999000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(shutdownprep_msgl * 1000) % Convert.ToInt64(10)) != 0 && shutdownprep_msgl != 9999.000m)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidSHUTDOWNPREP_MSG(string shutdownprep_msg)
        {
            bool valid = true;

            if (shutdownprep_msg == null || shutdownprep_msg.Length < 0 || shutdownprep_msg.Length > 65535)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < 0x0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Null is rejected, and lengths from 0 to 255 characters are accepted.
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

        #region "Events"

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again as well as checking for a subscriber, so a direct call is also
        /// suppressed while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }


    /// <summary>
    /// Wraps one CSHUTDOWNPREP as a command: it supplies command type 91, keeps the inner ID at 1
    /// after a reset, and forwards payload and length calls to the inner object.
    /// </summary>
    public class CSHUTDOWNPREPCmd
    {
        /// <summary>
        /// Created at field initialisation, before the constructor's SetDefaultValues uses it.
        /// </summary>
        private CSHUTDOWNPREP _SHUTDOWNPREP = new CSHUTDOWNPREP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #region "Constructors"
        public CSHUTDOWNPREPCmd()
        {
            SetDefaultValues();
        }

        public CSHUTDOWNPREPCmd(CSHUTDOWNPREPCmd shutdownprepcmd) : this()
        {
            SetValues(shutdownprepcmd);
        }

        ~CSHUTDOWNPREPCmd()
        {
        }
        #endregion

        #region "Functions"
        /// <summary>
        /// The setter stores the given reference, so the command and the caller then share one
        /// instance. A null value here makes the forwarding methods throw.
        /// </summary>
        public CSHUTDOWNPREP SHUTDOWNPREP
        {
            get { return _SHUTDOWNPREP; }
            set { _SHUTDOWNPREP = value; }
        }

        #endregion

        /// <summary>
        /// Resets the inner parameters, then sets ID to 1, which differs from the parameter class's
        /// own default of 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SHUTDOWNPREP.SetDefaultValues();
            SHUTDOWNPREP.ID = 1;
        }

        /// <summary>
        /// Replaces the inner object with a copy made by the copy constructor, so later edits to
        /// either command do not affect the other. Handlers attached to the previous inner object
        /// stay on that object.
        /// </summary>
        public void SetValues(CSHUTDOWNPREPCmd shutdownprepcmd)
        {
            SHUTDOWNPREP = new CSHUTDOWNPREP(shutdownprepcmd.SHUTDOWNPREP);
        }

        /// <summary>
        /// Equal when the inner objects are equal by value.
        /// </summary>
        public override bool Equals(object other)
        {
            if(!(other is CSHUTDOWNPREPCmd))
                return false;

            if(_SHUTDOWNPREP.Equals(((CSHUTDOWNPREPCmd) other)._SHUTDOWNPREP) == false)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Writes the constant command code as decimal text.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = $"{(UInt32) 91}";
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            SHUTDOWNPREP.GetEPAPayloadLength(ref payloadLength);
        }
 
        /// <summary>
        /// Clears the buffer first because the inner method appends.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            SHUTDOWNPREP.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Decoding happens on the current inner object, so its setters validate and notify as
        /// usual.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            SHUTDOWNPREP.SetEPACommandPayload(payload);
        }
 		
        /// <summary>
        /// Compares the inner object by value against a bare CSHUTDOWNPREP.
        /// </summary>
        public bool SHUTDOWNPREPEquals(CSHUTDOWNPREP other)
        {
            return this.SHUTDOWNPREP.Equals(other);
        }
    }
}
