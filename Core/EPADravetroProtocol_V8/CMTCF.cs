/*
 * Keeps seven values in a private struct and exposes them through properties whose setters clamp
 * numbers, validate each value and raise PropertyChanged, so every write after the constructor's
 * initial empty strings goes through the same checks. The values are turned into protocol text in
 * several ways: comma-separated config lines keyed by ID and parameter number, single-value macro
 * strings, a summed payload length, and a command payload in which MTCF_PVL and MTCF_MSGL come
 * before the strings MTCF_PV and MTCF_MSG. SetEPACommandPayload reverses that payload and uses
 * each decoded number as the character count of the string after it. A round trip therefore works
 * only when each number equals its string's length. SetSendNotification switches the change events
 * off for bulk updates.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using PelreTix;

namespace EPADravetroProtocol_V8
{
    /// <summary>
    /// Class used to represent a class that contains all parameters
    /// to set the media details.
    /// </summary>
    public class CMTCF : INotifyPropertyChanged
    {
        #region Struct Member

        /// <summary>
        /// Structure that holds all properties/members of the class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMTCF
        {
            /// <summary>
            /// Stored only within -999..9999 with at most two decimals; SetEPACommandPayload also
            /// uses it as the character count of MTCF_PV.
            /// </summary>
            public Decimal MTCF_PVL;
            /// <summary>
            /// Never null once constructed: the constructor sets it empty and IsValidMTCF_PV
            /// rejects null, so assigning null keeps the old text.
            /// </summary>
            public string MTCF_PV;
            /// <summary>
            /// Same range and step as MTCF_PVL; SetEPACommandPayload uses it as the character count
            /// of MTCF_MSG.
            /// </summary>
            public Decimal MTCF_MSGL;
            public string MTCF_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Single backing store for all properties; Equals compares these fields directly instead
        /// of going through the getters.
        /// </summary>
        private SMTCF _MTCF;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the property setters and OnPropertyChanged raise no PropertyChanged events;
        /// changed through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion Struct Member

        #region Constructor / Destructor

        /// <summary>
        /// CMTCF constructor.
        /// </summary>
        public CMTCF()
        {
            // Struct string fields start out null; setting them empty first makes them non-null
            // before the virtual SetDefaultValues runs, and the null-rejecting setters keep them
            // that way.
            _MTCF.MTCF_PV = String.Empty;

            _MTCF.MTCF_MSG = String.Empty;

            _MTCF.RmrLabel = String.Empty;

            _MTCF.RmrType = String.Empty;

            // A virtual call from the constructor, so an override runs before any derived
            // constructor body; no handler can be attached yet, so the setters raise no event
            // here.
            SetDefaultValues();
        }

        /// <summary>
        /// CMTCF copy constructor that copies all objects from the parameterized instance to
        /// the current one.
        /// </summary>
        /// <param name="mtcf">instance of CMTCF that should be copied</param>
        public CMTCF(CMTCF mtcf)
            : this()
        {
            // Copies through the public setters, so each value is clamped and validated again.
            SetValues(mtcf);
        }

        /// <summary>
        /// CMTCF deconstructor.
        /// </summary>
        ~CMTCF()
        {
        }

        #endregion Constructor / Destructor

        #region Properties

        public Decimal MTCF_PVL
        {
            get { return _MTCF.MTCF_PVL; }
            // Order is clamp first, then validate; a value that fails validation is dropped
            // silently and the old value is kept. Clamping first also keeps the value*1000 and
            // Int64 conversion in IsValidMTCF_PVL within range.
            set
            {
                if (value != _MTCF.MTCF_PVL)
                {
                    Decimal r = value;
                    // Example: 12000 becomes 9999 and -1500 becomes -999. 12.345 passes the clamp
                    // but fails validation because it has three decimals, so the field stays
                    // unchanged.
                    if (r > 9999.000M)
                        r = 9999.000M;

                    if (r < -999.000M)
                        r = -999.000M;
                    

                    if (IsValidMTCF_PVL(r))
                        _MTCF.MTCF_PVL = r;
                }

                // Raised on every assignment, including when the value was equal, clamped or
                // rejected, so listeners can get events with no actual change.
                if (_SendNotification)
                    OnPropertyChanged("MTCF_PVL");
            }
        }

        public string MTCF_PV
        {
            get { return _MTCF.MTCF_PV; }
            set
            {
                // Strings are neither trimmed nor shortened: null or text longer than 65535
                // characters is ignored and the old value stays.
                if (value != _MTCF.MTCF_PV)
                {
                    if (IsValidMTCF_PV(value))
                        _MTCF.MTCF_PV = value;
                }

                if (_SendNotification)
                    OnPropertyChanged("MTCF_PV");
            }
        }

        public Decimal MTCF_MSGL
        {
            get { return _MTCF.MTCF_MSGL; }
            set
            {
                // Same clamp-then-validate rules and examples as MTCF_PVL.
                if (value != _MTCF.MTCF_MSGL)
                {
                    Decimal r = value;
                    if (r > 9999.000M)
                        r = 9999.000M;

                    if (r < -999.000M)
                        r = -999.000M;


                    if (IsValidMTCF_MSGL(r))
                        _MTCF.MTCF_MSGL = r;
                }

                if (_SendNotification)
                    OnPropertyChanged("MTCF_MSGL");
            }
        }

        public string MTCF_MSG
        {
            get { return _MTCF.MTCF_MSG; }
            set
            {
                if (value != _MTCF.MTCF_MSG)
                {
                    if (IsValidMTCF_MSG(value))
                        _MTCF.MTCF_MSG = value;
                }

                if (_SendNotification)
                    OnPropertyChanged("MTCF_MSG");
            }
        }

        public UInt32 ID
        {
            get { return _MTCF.ID; }
            set
            {
                if (value != _MTCF.ID)
                {
                    UInt32 to = value;
                    // Larger values are clamped down; for example, UInt32.MaxValue 4294967295 is
                    // stored as 4294967040.
                    if (to > 4294967040)
                        to = 4294967040;

                    if (to < 0)
                        to = 0;

                    if (IsValidID(to))
                        _MTCF.ID = to;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _MTCF.RmrLabel; }
            set
            {
                if (value != _MTCF.RmrLabel)
                {
                    // A null label or one longer than 255 characters is ignored, and the previous
                    // label is kept.
                    if (IsValidRmrLabel(value))
                        _MTCF.RmrLabel = value;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _MTCF.RmrType; }
            set
            {
                if (value != _MTCF.RmrType)
                {
                    if (IsValidRmrType(value))
                        _MTCF.RmrType = value;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion Properties

        #region Static Properties

        /// <summary>
        /// ParameterNumber 0 to 3 for the four payload values matches the literals written in
        /// GetEPAConfigString and matched in GetEPAMacroString, so renumbering must change both.
        /// MaxParameterSize feeds GetEPAPayloadLength and the numeric encoding in
        /// GetEPACommandPayload.
        /// </summary>
        public static UInt32 MTCF_PVL_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 MTCF_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 MTCF_PVL_PropertyID
        {
            get { return 4834; }
        }

        public static UInt32 MTCF_PV_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// String parameters report size 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 MTCF_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 MTCF_PV_PropertyID
        {
            get { return 4835; }
        }

        public static UInt32 MTCF_MSGL_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 MTCF_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static UInt32 MTCF_MSGL_PropertyID
        {
            get { return 4836; }
        }

        public static UInt32 MTCF_MSG_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 MTCF_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 MTCF_MSG_PropertyID
        {
            get { return 4837; }
        }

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

        #endregion Static Properties

        #region Methods

        /// <summary>
        /// Set all members to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigned through the setters, so defaults are validated and notified like any other
            // change.
            MTCF_PVL = 0.000M;
            MTCF_PV = @"";
            MTCF_MSGL = 0.000M;
            MTCF_MSG = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";

        } // End SetDefaultValues

        /// <summary>
        /// Copy values from one instance to another one.
        /// </summary>
        /// <param name="mtcf">CMTCF instance that should be copied.</param>
        public void SetValues(CMTCF mtcf)
        {
            // mtcf must not be null. Each value passes through its setter, so it is validated
            // again and raises PropertyChanged when notifications are on.
            this.MTCF_PVL = mtcf.MTCF_PVL;
            this.MTCF_PV = mtcf.MTCF_PV;
            this.MTCF_MSGL = mtcf.MTCF_MSGL;
            this.MTCF_MSG = mtcf.MTCF_MSG;
            this.ID = mtcf.ID;
            this.RmrLabel = mtcf.RmrLabel;
            this.RmrType = mtcf.RmrType;
        } // End SetValues

        /// <summary>
        /// Deliver the result if two instances are equal or not.
        /// </summary>
        /// <param name="other">CMTCF instance which members should be compared with</param>
        /// <returns>"true", if all members are equal</returns>
        public override bool Equals(System.Object other)
        {
            // Compares raw struct fields. Decimals compare by value, so 1.0 equals 1.000, and
            // strings compare ordinally with ==.
            return (other is CMTCF
                    && (this._MTCF.MTCF_PVL == ((CMTCF)other)._MTCF.MTCF_PVL)
                    && (this._MTCF.MTCF_PV == ((CMTCF)other)._MTCF.MTCF_PV)
                    && (this._MTCF.MTCF_MSGL == ((CMTCF)other)._MTCF.MTCF_MSGL)
                    && (this._MTCF.MTCF_MSG == ((CMTCF)other)._MTCF.MTCF_MSG)
                    && (this._MTCF.ID == ((CMTCF)other)._MTCF.ID)
                    && (this._MTCF.RmrLabel == ((CMTCF)other)._MTCF.RmrLabel)
                    && (this._MTCF.RmrType == ((CMTCF)other)._MTCF.RmrType)
               );
        } // End Equals

        /// <summary>
        /// Delegate for GetHashCode.
        /// </summary>
        /// <returns>Hash code of the underlying base object</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // End GetHashCode

        /// <summary>
        /// Check the current settings for validity.
        /// </summary>
        /// <returns>Info if the object is valid or not. Currently always return value is "true"</returns>
        public virtual bool IsValid()
        {
            // The field checks are joined with OR, so the result is true when any single stored
            // field passes its own check.
            return (IsValidMTCF_PVL(_MTCF.MTCF_PVL) ||
                    IsValidMTCF_PV(_MTCF.MTCF_PV) ||
                    IsValidMTCF_MSGL(_MTCF.MTCF_MSGL) ||
                    IsValidMTCF_MSG(_MTCF.MTCF_MSG) ||
                    IsValidID(_MTCF.ID) ||
                    IsValidRmrLabel(_MTCF.RmrLabel) ||
                    IsValidRmrType(_MTCF.RmrType));
        } // End IsValid

        /// <summary>
        /// </summary>
        /// <param name="configString">Parameter the configurations should added to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix '0,{ID},', for example '0,1,' for ID 1; the overload below appends
            // one line per parameter after it.
            string configStringBeginning = String.Format("{0},{1},",
                (UInt16)0,
                this.ID);

            GetEPAConfigString(configStringBeginning, ref configString);
        } // End GetEPAConfigString

        /// <summary>
        /// Appends rather than replaces, so the caller's text is kept. It adds four CRLF-ended
        /// lines of the form prefix + '0,{paramNo},{value}'; with prefix '0,1,' and MTCF_PVL 5 the
        /// first line is '0,1,0,0,5'. Decimals use the current culture, and ID, RmrLabel and
        /// RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            /* Parameter: MTCF_PVL */
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt32)0,
                (UInt32)0,
                this.MTCF_PVL);

            /* Parameter: MTCF_PV */
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt32)0,
                (UInt32)1,
                this.MTCF_PV);

            /* Parameter: MTCF_MSGL */
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt32)0,
                (UInt32)2,
                this.MTCF_MSGL);

            /* Parameter: MTCF_MSG */
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt32)0,
                (UInt32)3,
                this.MTCF_MSG);
        } // End GetEPAConfigString

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with '0,{ID}' and no trailing comma, for example '0,1' for
            // ID 1.
            configString = String.Format("{0},{1}",
                (UInt16)0,
                this.ID);
        } // End GetEPAGroupConfigString

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The result stays empty for any sub-block other than 0 and any parameter number
            // outside 0-3.
            macrostring = string.Empty;
            String tempMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            /* Config-Block: */
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0: /* Parameter MTCF_PVL */
                        // Output is the prefix and the value only: prefix 'M' with MTCF_PVL 5
                        // gives 'M,5', without the block or parameter number.
                        macrostring = String.Format("{0},{1}", prefix, MTCF_PVL);
                        break;

                    case 1: /* Parameter MTCF_PV */
                        macrostring = String.Format("{0},{1}", prefix, MTCF_PV);
                        break;

                    case 2: /* Parameter MTCF_MSGL */
                        macrostring = String.Format("{0},{1}", prefix, MTCF_MSGL);
                        break;

                    case 3: /* Parameter MTCF_MSG */
                        macrostring = String.Format("{0},{1}", prefix, MTCF_MSG);
                        break;

                }
            }
        } // End GetEPAMacroString

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed sizes 4 + 0 + 4 + 0 + 0 = 8, so the reported length is '8' whatever
            // the string contents; RmrLabel and RmrType are not added.
            UInt32 totalParameterSize = 0;
            totalParameterSize += MTCF_PVL_MaxParameterSize;
            totalParameterSize += MTCF_PV_MaxParameterSize;
            totalParameterSize += MTCF_MSGL_MaxParameterSize;
            totalParameterSize += MTCF_MSG_MaxParameterSize;
            totalParameterSize += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", totalParameterSize);
        } // End GetEPAPayloadLength

        /// <summary>
        /// Appends in the order MTCF_PVL, MTCF_PV, MTCF_MSGL, MTCF_MSG. The numbers go through
        /// C1Packet.ConvertNumberToString with size 4, the strings are added as raw text, and
        /// SetEPACommandPayload reads them back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            /* Parameter: MTCF_PVL */
            payload += C1Packet.ConvertNumberToString(MTCF_PVL, MTCF_PVL_MaxParameterSize, MTCF_PVL.ToString().Length);

            /* Parameter: MTCF_PV */
            payload += MTCF_PV;

            /* Parameter: MTCF_MSGL */
            payload += C1Packet.ConvertNumberToString(MTCF_MSGL, MTCF_MSGL_MaxParameterSize, MTCF_MSGL.ToString().Length);

            /* Parameter: MTCF_MSG */
            payload += MTCF_MSG;
        } // End GetEPACommandPayload

        /// <summary>
        /// indexLow is the running read position: it is passed by ref to
        /// C1Packet.ConvertStringToNumber and moved forward here after each string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int indexLow = 0;
            Decimal mtcf_pvl = C1Packet.ConvertStringToNumber(payload, ref indexLow, MTCF_PVL_MaxParameterSize);
            this.MTCF_PVL = mtcf_pvl;

            int varSize = 0;
            // Reads the property, not mtcf_pvl, so a decoded value that the setter clamped or
            // rejected changes the length used. Convert.ToInt32 rounds to the nearest integer with
            // ties to even, so 2.5 gives 2.
            varSize = Convert.ToInt32(MTCF_PVL);

            // Substring throws ArgumentOutOfRangeException if the length is negative or runs past
            // the end of the payload. NUL characters are stripped from both ends, so 'abc\0\0'
            // with length 5 yields 'abc'.
            string mtcf_pv = payload.Substring(indexLow, varSize).Trim('\0');
            this.MTCF_PV = mtcf_pv;
            // Advances by the full declared length, including any stripped NUL padding, so the
            // next number is read at the right position.
            indexLow += varSize;

            Decimal mtcf_msgl = C1Packet.ConvertStringToNumber(payload, ref indexLow, MTCF_MSGL_MaxParameterSize);
            this.MTCF_MSGL = mtcf_msgl;

            // Same length rule for MTCF_MSG, taken from the MTCF_MSGL property after its setter
            // ran.
            varSize = Convert.ToInt32(MTCF_MSGL);

            string mtcf_msg = payload.Substring(indexLow, varSize).Trim('\0');
            this.MTCF_MSG = mtcf_msg;
            indexLow += varSize;

        } // End SetEPACommandPayload

        #endregion Methods

        #region Utils

        /// <summary>
        /// Turn off before a bulk update to suppress one event per property. Turning it back on
        /// raises nothing for the values changed in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        } // End SetSendNotification

        protected bool IsValidMTCF_PVL(Decimal mtcf_pvl)
        {
            bool valid = true;

            // Works in thousandths: -999000 to 9999000 is allowed, which is -999 to 9999.
            if ((Convert.ToInt64(mtcf_pvl * 1000.0M) < Convert.ToInt64(-999000000 / 1000.0M)) ||
                (Convert.ToInt64(mtcf_pvl * 1000.0M) > Convert.ToInt64(9999000000 / 1000.0M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(mtcf_pvl * 1000.0M) % Convert.ToInt64(10000 / 1000.0M) != 0) && (mtcf_pvl != 9999.0M))
            {
                // Reached when the value in thousandths is not a multiple of 10, meaning it has
                // more than two decimals: 1.234 gives 1234 % 10 = 4. 9999 is exempt.
                valid = false;
            }

            return valid;
        } // End IsValidMTCF_PVL

        protected bool IsValidMTCF_PV(string mtcf_pv)
        {
            bool valid = true;

            // Only null and lengths above 65535 fail; an empty string is valid.
            if ((mtcf_pv == null) ||
                (mtcf_pv.Length < 0) ||
                (mtcf_pv.Length > 65535))
            {
                valid = false;
            }

            return valid;
        } // End IsValidMTCF_PV

        protected bool IsValidMTCF_MSGL(Decimal mtcf_msgl)
        {
            bool valid = true;

            if ((Convert.ToInt64(mtcf_msgl * 1000.0M) < Convert.ToInt64(-999000000 / 1000.0M)) ||
                (Convert.ToInt64(mtcf_msgl * 1000.0M) > Convert.ToInt64(9999000000 / 1000.0M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(mtcf_msgl * 1000.0M) % Convert.ToInt64(10000 / 1000.0M) != 0) && (mtcf_msgl != 9999.0M))
            {
                valid = false;
            }

            return valid;
        } // End IsValidMTCF_MSGL

        protected bool IsValidMTCF_MSG(string mtcf_msg)
        {
            bool valid = true;

            if ((mtcf_msg == null) ||
                (mtcf_msg.Length < 0) ||
                (mtcf_msg.Length > 65535))
            {
                valid = false;
            }

            return valid;
        } // End IsValidMTCF_MSG

        /// <summary>
        /// Accepts every value up to 4294967040; the ID setter has already clamped larger ones to
        /// that bound.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        } // End IsValidID

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // The limit here is 255 characters, lower than the 65535 allowed for MTCF_PV and
            // MTCF_MSG.
            if ((rmrlabel == null) || 
                (rmrlabel.Length < 0) || 
                (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        } // End IsValidRmrLabel

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || 
                (rmrtype.Length < 0) || 
                (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        } // End IsValidRmrType


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // handle property changed event if someone is listening and sending notifications is turned on
            if ((PropertyChanged != null) && (_SendNotification))
            {
                // Handlers run synchronously inside the setter, after the field was written, so
                // they read the new value.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // End OnPropertyChanged

        #endregion Utils
    }
} // End namespace EPADravetroProtocol_V8
