/*
 * Holds one cancel record: three numeric length fields paired with three text fields (command, PV,
 * message), plus an ID and two Rmr strings, all kept in a private struct behind properties that
 * clamp, validate and raise PropertyChanged. Every write, including the defaults set by the
 * constructor and the copies made by SetValues, goes through the same setters, so a value is
 * stored only if its validator accepts it. The record writes itself out in several forms: config
 * lines with sub-block 0 and parameter numbers 0 to 5, a single-parameter macro string, a payload
 * length summed from the static size table, and a command payload of length-then-text pairs that
 * SetEPACommandPayload reads back in the same order. The _SendNotification flag controls every
 * change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPADravetroProtocol_V8
{
    public class CCANCEL : INotifyPropertyChanged
    {
        // Struct to hold the values
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCANCEL
        {
            /// <summary>
            /// Each decimal ending in L is written just before its paired string in the command
            /// payload and is read back as the number of characters to take for it: CANCEL_CMDL for
            /// CANCEL_CMD, CANCEL_PVL for CANCEL_PV, CANCEL_MSGL for CANCEL_MSG.
            /// </summary>
            public decimal CANCEL_CMDL;
            public string CANCEL_CMD;
            public decimal CANCEL_PVL;
            public string CANCEL_PV;
            public decimal CANCEL_MSGL;
            public string CANCEL_MSG;
            /// <summary>
            /// ID is not part of the command payload; it appears only in the prefix of the config
            /// and group config strings.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Held by value as a field, so the setters write straight into its members; Equals reads
        /// these members directly rather than going through the getters.
        /// </summary>
        private SCANCEL _CANCEL;
        // constructor
        public CCANCEL()
	    {
            // Struct string members start as null; setting them to empty here means the getters
            // never return null, and SetDefaultValues then finds them already equal to its empty
            // defaults.
            _CANCEL.CANCEL_CMD = String.Empty;
            _CANCEL.CANCEL_PV = String.Empty;
            _CANCEL.CANCEL_MSG = String.Empty;
            _CANCEL.RmrLabel = String.Empty;
            _CANCEL.RmrType = String.Empty;
            // No handler can be attached yet, so no events reach anyone. Because the method is
            // virtual, a derived override runs here, before the derived constructor body.
            SetDefaultValues();
        }

        //Copy Constructor
        public CCANCEL(CCANCEL cancel) : this()
        {
            // this() has already applied the defaults. Each copied value then goes through its
            // setter, so it is clamped and validated again, and a null argument throws
            // NullReferenceException.
            SetValues(cancel);
        }

        //destructor
        ~CCANCEL()
        {
        }

        // Unknown Node and Attribute Tracking
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Used to send to external apps that the property value changed
        // Setting this to true allows property changed events to be sent outside protocol
        protected bool _SendNotification = true;

        // Value Properties

        public decimal CANCEL_CMDL
        {
            get { return _CANCEL.CANCEL_CMDL; }
            set
            {
                // An equal value skips clamping and validation entirely. Decimal comparison is
                // numeric, so 1.0 and 1.00 count as the same value and the stored scale is kept.
                if (value != _CANCEL.CANCEL_CMDL)
                {
                    decimal tmp_cancel_cmdl = value;
                    // Clamps to the range -999 to 9999 (9999000 × 0.001); for example, 12345
                    // becomes 9999 and -5000 becomes -999 before validation.
                    if (tmp_cancel_cmdl > 9999000M*(1.0M/1000.0M))
                        tmp_cancel_cmdl = 9999000M*(1.0M/1000.0M);
                    if (tmp_cancel_cmdl < -999000M*(1.0M/1000.0M))
                        tmp_cancel_cmdl = -999000M*(1.0M/1000.0M);

                    // A value the validator rejects is dropped and the previous value stays; for
                    // example, 1.234 is refused because 1234 thousandths is not a multiple of 10.
                    if (IsValidCANCEL_CMDL(tmp_cancel_cmdl))
                        _CANCEL.CANCEL_CMDL = tmp_cancel_cmdl;
                }
                // Raised whether the value was stored, rejected or unchanged, so the event alone
                // does not show that anything changed.
                if (_SendNotification) OnPropertyChanged("CANCEL_CMDL");
            }
        }
        public string CANCEL_CMD
        {
            get { return _CANCEL.CANCEL_CMD; }
            set
            {
                if (value != _CANCEL.CANCEL_CMD)
                {
                    string tmp_cancel_cmd = value;
                    // Only null or a string longer than 65535 characters is refused, and a refused
                    // value keeps the old text.
                    if (IsValidCANCEL_CMD(tmp_cancel_cmd))
                        _CANCEL.CANCEL_CMD = tmp_cancel_cmd;
                }
                if (_SendNotification) OnPropertyChanged("CANCEL_CMD");
            }
        }
        public decimal CANCEL_PVL
        {
            get { return _CANCEL.CANCEL_PVL; }
            set
            {
                if (value != _CANCEL.CANCEL_PVL)
                {
                    decimal tmp_cancel_pvl = value;
                    if (tmp_cancel_pvl > 9999000M*(1.0M/1000.0M))
                        tmp_cancel_pvl = 9999000M*(1.0M/1000.0M);
                    if (tmp_cancel_pvl < -999000M*(1.0M/1000.0M))
                        tmp_cancel_pvl = -999000M*(1.0M/1000.0M);

                    if (IsValidCANCEL_PVL(tmp_cancel_pvl))
                        _CANCEL.CANCEL_PVL = tmp_cancel_pvl;
                }
                if (_SendNotification) OnPropertyChanged("CANCEL_PVL");
            }
        }
        public string CANCEL_PV
        {
            get { return _CANCEL.CANCEL_PV; }
            set
            {
                if (value != _CANCEL.CANCEL_PV)
                {
                    string tmp_cancel_pv = value;
                    if (IsValidCANCEL_PV(tmp_cancel_pv))
                        _CANCEL.CANCEL_PV = tmp_cancel_pv;
                }
                if (_SendNotification) OnPropertyChanged("CANCEL_PV");
            }
        }
        public decimal CANCEL_MSGL
        {
            get { return _CANCEL.CANCEL_MSGL; }
            set
            {
                if (value != _CANCEL.CANCEL_MSGL)
                {
                    decimal tmp_cancel_msgl = value;
                    if (tmp_cancel_msgl > 9999000M*(1.0M/1000.0M))
                        tmp_cancel_msgl = 9999000M*(1.0M/1000.0M);
                    if (tmp_cancel_msgl < -999000M*(1.0M/1000.0M))
                        tmp_cancel_msgl = -999000M*(1.0M/1000.0M);

                    if (IsValidCANCEL_MSGL(tmp_cancel_msgl))
                        _CANCEL.CANCEL_MSGL = tmp_cancel_msgl;
                }
                if (_SendNotification) OnPropertyChanged("CANCEL_MSGL");
            }
        }
        public string CANCEL_MSG
        {
            get { return _CANCEL.CANCEL_MSG; }
            set
            {
                if (value != _CANCEL.CANCEL_MSG)
                {
                    string tmp_cancel_msg = value;
                    if (IsValidCANCEL_MSG(tmp_cancel_msg))
                        _CANCEL.CANCEL_MSG = tmp_cancel_msg;
                }
                if (_SendNotification) OnPropertyChanged("CANCEL_MSG");
            }
        }
        public uint ID
        {
            get { return _CANCEL.ID; }
            set
            {
                if (value != _CANCEL.ID)
                {
                    uint tmp_id = value;
                    // Values above 4294967040 are lowered to that limit, so the validator below
                    // never receives a larger value through this setter.
                    if (tmp_id > 4294967040)
                        tmp_id = 4294967040;
                    if (tmp_id < 0)
                        tmp_id = 0;

                    if (IsValidID(tmp_id))
                        _CANCEL.ID = tmp_id;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _CANCEL.RmrLabel; }
            set
            {
                if (value != _CANCEL.RmrLabel)
                {
                    string tmp_rmrlabel = value;
                    // RmrLabel and RmrType accept up to 255 characters, a tighter limit than the
                    // 65535 of the CANCEL text fields.
                    if (IsValidRmrLabel(tmp_rmrlabel))
                        _CANCEL.RmrLabel = tmp_rmrlabel;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _CANCEL.RmrType; }
            set
            {
                if (value != _CANCEL.RmrType)
                {
                    string tmp_rmrtype = value;
                    if (IsValidRmrType(tmp_rmrtype))
                        _CANCEL.RmrType = tmp_rmrtype;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        //Properties Max Parameter Size and Parameter Number, used for EPA communications

        public static uint CANCEL_CMDL_ParameterNumber { get { return 0;} }
        /// <summary>
        /// The width of 4 is passed to C1Packet when encoding and decoding each length field, and
        /// it counts toward GetEPAPayloadLength.
        /// </summary>
        public static uint CANCEL_CMDL_MaxParameterSize { get { return 4; } }
        public static uint CANCEL_CMDL_PropertyID { get { return 5316; } }
        public static uint CANCEL_CMD_ParameterNumber { get { return 1;} }
        /// <summary>
        /// Text fields have size 0, so they add nothing to the payload length total.
        /// </summary>
        public static uint CANCEL_CMD_MaxParameterSize { get { return 0; } }
        public static uint CANCEL_CMD_PropertyID { get { return 5317; } }
        public static uint CANCEL_PVL_ParameterNumber { get { return 2;} }
        public static uint CANCEL_PVL_MaxParameterSize { get { return 4; } }
        public static uint CANCEL_PVL_PropertyID { get { return 5318; } }
        public static uint CANCEL_PV_ParameterNumber { get { return 3;} }
        public static uint CANCEL_PV_MaxParameterSize { get { return 0; } }
        public static uint CANCEL_PV_PropertyID { get { return 5319; } }
        public static uint CANCEL_MSGL_ParameterNumber { get { return 4;} }
        public static uint CANCEL_MSGL_MaxParameterSize { get { return 4; } }
        public static uint CANCEL_MSGL_PropertyID { get { return 5320; } }
        public static uint CANCEL_MSG_ParameterNumber { get { return 5;} }
        public static uint CANCEL_MSG_MaxParameterSize { get { return 0; } }
        public static uint CANCEL_MSG_PropertyID { get { return 5321; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID adds nothing to the
        /// payload length, and none of the three is written to the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0;} }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0;} }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0;} }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        //Methods for Data Class

        //Set Default values
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and, with notifications on, raises one
            // PropertyChanged per property, nine in all. On a used object this resets every field;
            // on a fresh one nothing stored changes.
            CANCEL_CMDL = 0.000M;
            CANCEL_CMD = "";
            CANCEL_PVL = 0.000M;
            CANCEL_PV = "";
            CANCEL_MSGL = 0.000M;
            CANCEL_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        //Set Values from other CCANCEL class
        public void SetValues(CCANCEL cancel)
        {
            // The source's values have already passed the same setters, so each is stored as is,
            // but each assignment still raises its own event.
            CANCEL_CMDL = cancel.CANCEL_CMDL;
            CANCEL_CMD = cancel.CANCEL_CMD;
            CANCEL_PVL = cancel.CANCEL_PVL;
            CANCEL_PV = cancel.CANCEL_PV;
            CANCEL_MSGL = cancel.CANCEL_MSGL;
            CANCEL_MSG = cancel.CANCEL_MSG;
            ID = cancel.ID;
            RmrLabel = cancel.RmrLabel;
            RmrType = cancel.RmrType;
        }

        //Compare to another CCANCEL to see if all the values match
        public override bool Equals(Object other)
        {
            // Compares the nine backing fields directly, decimals numerically and strings by
            // ordinal value; a null or non-CCANCEL argument gives false.
            return ((other is CCANCEL) &&
			(this._CANCEL.CANCEL_CMDL == ((CCANCEL)other)._CANCEL.CANCEL_CMDL) &&
			(this._CANCEL.CANCEL_CMD == ((CCANCEL)other)._CANCEL.CANCEL_CMD) &&
			(this._CANCEL.CANCEL_PVL == ((CCANCEL)other)._CANCEL.CANCEL_PVL) &&
			(this._CANCEL.CANCEL_PV == ((CCANCEL)other)._CANCEL.CANCEL_PV) &&
			(this._CANCEL.CANCEL_MSGL == ((CCANCEL)other)._CANCEL.CANCEL_MSGL) &&
			(this._CANCEL.CANCEL_MSG == ((CCANCEL)other)._CANCEL.CANCEL_MSG) &&
			(this._CANCEL.ID == ((CCANCEL)other)._CANCEL.ID) &&
			(this._CANCEL.RmrLabel == ((CCANCEL)other)._CANCEL.RmrLabel) &&
			(this._CANCEL.RmrType == ((CCANCEL)other)._CANCEL.RmrType));
        }

        //To get rid of compiler warning, should use object type for dictionaries
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //Returns true if any of the current settings is valid
        public virtual bool IsValid()
        {
            // Evaluation stops at the first check that passes. With default values, a CANCEL_CMDL
            // of 0 (0 thousandths, a multiple of 10) already makes this true.
            return (IsValidCANCEL_CMDL(_CANCEL.CANCEL_CMDL) ||
			IsValidCANCEL_CMD(_CANCEL.CANCEL_CMD) ||
			IsValidCANCEL_PVL(_CANCEL.CANCEL_PVL) ||
			IsValidCANCEL_PV(_CANCEL.CANCEL_PV) ||
			IsValidCANCEL_MSGL(_CANCEL.CANCEL_MSGL) ||
			IsValidCANCEL_MSG(_CANCEL.CANCEL_MSG) ||
			IsValidID(_CANCEL.ID) ||
			IsValidRmrLabel(_CANCEL.RmrLabel) ||
			IsValidRmrType(_CANCEL.RmrType));
        }

        //Gets a string to be written to the eap file for a certain object
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // The prefix is a 0 followed by the ID; with ID 7 it is "0,7,".
            configBeginning = String.Format("{0},{1},",(ushort)0, ID);


            // Delegates to the overload below, which also accepts a prefix supplied by the caller.
            GetEPAConfigString(configBeginning ,ref configString);            
        }

        public virtual void GetEPAConfigString(string configBeginning ,ref string configString)
        {
            // Appends one line per payload parameter, numbered 0 to 5 as in the ParameterNumber
            // table, with the sub-block always 0. With prefix "0,7," and CANCEL_CMDL 5, the first
            // line reads "0,7,0,0,5" plus CRLF. Text already in configString is kept and added to.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)0, CANCEL_CMDL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)1, CANCEL_CMD);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)2, CANCEL_PVL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)3, CANCEL_PV);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)4, CANCEL_MSGL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0, (ushort)5, CANCEL_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it; with ID 7 the result is "0,7".
            configString = String.Format("{0},{1}", (ushort)0, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset first, so a sub-block other than 0 or a parameter number above 5 returns an
            // empty string.
            macrostring = String.Empty;
            String MacroBeginning;
            MacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // parameterNumber picks which of the six payload fields is written, following the
            // ParameterNumber values.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        // The output is the prefix and the value only; with prefix "P" and
                        // CANCEL_CMDL 5 it is "P,5".
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_CMDL);
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_CMD);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_PVL);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_PV);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_MSGL);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, CANCEL_MSG);
                        break;
                }
            }
        }

        //Gets the Payload Length required when sending out this object
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static sizes: 4 + 0 + 4 + 0 + 4 + 0 + 0 = 12, so the result is "12"
            // whatever the text fields contain.
            uint PayloadLength = 0;
            PayloadLength += CANCEL_CMDL_MaxParameterSize;
            PayloadLength += CANCEL_CMD_MaxParameterSize;
            PayloadLength += CANCEL_PVL_MaxParameterSize;
            PayloadLength += CANCEL_PV_MaxParameterSize;
            PayloadLength += CANCEL_MSGL_MaxParameterSize;
            PayloadLength += CANCEL_MSG_MaxParameterSize;
            PayloadLength += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", PayloadLength);
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Each number written is the stored CANCEL_CMDL, CANCEL_PVL or CANCEL_MSGL value at
            // width 4, with the printed length of that value passed as the last argument. Output
            // is appended to whatever payload already holds.
            payload = payload + C1Packet.ConvertNumberToString(this.CANCEL_CMDL, CCANCEL.CANCEL_CMDL_MaxParameterSize, this.CANCEL_CMDL.ToString().Length);
            // Text is appended raw with no separator. Its end can be found only through the
            // preceding length field, so CANCEL_CMDL must equal the text length for
            // SetEPACommandPayload to split it back correctly.
            payload = payload + this.CANCEL_CMD;
            payload = payload + C1Packet.ConvertNumberToString(this.CANCEL_PVL, CCANCEL.CANCEL_PVL_MaxParameterSize, this.CANCEL_PVL.ToString().Length);
            payload = payload + this.CANCEL_PV;
            payload = payload + C1Packet.ConvertNumberToString(this.CANCEL_MSGL, CCANCEL.CANCEL_MSGL_MaxParameterSize, this.CANCEL_MSGL.ToString().Length);
            payload = payload + this.CANCEL_MSG;
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the order GetEPACommandPayload writes them; indexIntoPayload is
            // the running read position shared by every step.
            int indexIntoPayload = 0;
            // The decoded number is kept in a local as well as assigned, because the setter may
            // clamp or reject it, while the raw number decides how many characters are cut.
            decimal cancel_cmdl = C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, CCANCEL.CANCEL_CMDL_MaxParameterSize);
            this.CANCEL_CMDL = cancel_cmdl;
            int length = 0;
            // The value comes from the decoded field, limited to the characters that remain.
            System.Convert.ToInt32(length = GetFieldLength(payload, indexIntoPayload, cancel_cmdl));
            // Trailing and leading NUL padding is stripped.
            this.CANCEL_CMD = payload.Substring(indexIntoPayload,length).Trim('\0');
            // Moves past the text just taken, so the next length field is read from the position
            // where the text ends.
            indexIntoPayload += length;
            // The same length-then-text step for CANCEL_PV, continuing from where CANCEL_CMD
            // ended.
            decimal cancel_pvl = C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, CCANCEL.CANCEL_PVL_MaxParameterSize);
            this.CANCEL_PVL = cancel_pvl;
            // A declared length longer than what remains is cut to the remaining characters; for
            // example, 10 declared with 6 left takes 6.
            System.Convert.ToInt32(length = GetFieldLength(payload, indexIntoPayload, cancel_pvl));
            this.CANCEL_PV = payload.Substring(indexIntoPayload,length).Trim('\0');
            indexIntoPayload += length;
            decimal cancel_msgl = C1Packet.ConvertStringToNumber(payload, ref indexIntoPayload, CCANCEL.CANCEL_MSGL_MaxParameterSize);
            this.CANCEL_MSGL = cancel_msgl;
            System.Convert.ToInt32(length = GetFieldLength(payload, indexIntoPayload, cancel_msgl));
            this.CANCEL_MSG = payload.Substring(indexIntoPayload,length).Trim('\0');
            // The final position is neither returned nor checked, so characters after CANCEL_MSG
            // are ignored.
            indexIntoPayload += length;
        }

        /// <summary>
        /// Turns a decoded length into a count that fits the payload: never negative and never past
        /// its end.
        /// </summary>
        private static int GetFieldLength(string payload, int indexIntoPayload, decimal declaredLength)
        {
            // Clamped at 0, so an index already beyond the end of the payload gives 0 rather than
            // a negative count.
            int available = Math.Max(0, payload.Length - indexIntoPayload);
            // Convert.ToInt32 rounds a fractional length to the nearest integer (2.5 becomes 2)
            // and throws OverflowException for a value outside the int range. A negative declared
            // length ends up as 0.
            return Math.Max(0, Math.Min(System.Convert.ToInt32(declaredLength), available));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // With false, setters still store values, but no PropertyChanged is raised.
            _SendNotification = send;
        }
        //Is data valid
        protected bool IsValidCANCEL_CMDL(decimal cancel_cmdl)
        {
            // Works in thousandths. The value times 1000 is rounded to a long and must lie between
            // -999000 and 9999000 (-999 to 9999) and be a multiple of 10, so at most two decimals
            // are allowed. For example, 12.34 gives 12340 and passes, while 12.345 gives 12345 and
            // fails.
            bool valid = true;

            // Check Range

            if ((Convert.ToInt64(cancel_cmdl * 1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(cancel_cmdl * 1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(cancel_cmdl * 1000) % Convert.ToInt64(10.000M)) != 0)
                    && (cancel_cmdl != 9999.000M))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCANCEL_CMD(String cancel_cmd)
        {
            // Only null and strings over 65535 characters are invalid; an empty string passes.
            bool valid = true;

            // Check Range

            if ((cancel_cmd == null) || (cancel_cmd.Length < 0) || (cancel_cmd.Length > 65535))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCANCEL_PVL(decimal cancel_pvl)
        {
            // The same thousandths rule as IsValidCANCEL_CMDL, applied to CANCEL_PVL.
            bool valid = true;

            // Check Range

            if ((Convert.ToInt64(cancel_pvl * 1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(cancel_pvl * 1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(cancel_pvl * 1000) % Convert.ToInt64(10.000M)) != 0)
                    && (cancel_pvl != 9999.000M))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCANCEL_PV(String cancel_pv)
        {
            bool valid = true;

            // Check Range

            if ((cancel_pv == null) || (cancel_pv.Length < 0) || (cancel_pv.Length > 65535))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCANCEL_MSGL(decimal cancel_msgl)
        {
            // The same thousandths rule again, for CANCEL_MSGL.
            bool valid = true;

            // Check Range

            if ((Convert.ToInt64(cancel_msgl * 1000) < Convert.ToInt64(-999000.000M)) ||
                (Convert.ToInt64(cancel_msgl * 1000) > Convert.ToInt64(9999000.000M)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(cancel_msgl * 1000) % Convert.ToInt64(10.000M)) != 0)
                    && (cancel_msgl != 9999.000M))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCANCEL_MSG(String cancel_msg)
        {
            bool valid = true;

            // Check Range

            if ((cancel_msg == null) || (cancel_msg.Length < 0) || (cancel_msg.Length > 65535))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            // 0 and every value up to 4294967040 pass; larger values fail.
            bool valid = true;

            // Check Range

            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (((id % 1) != 0)
                    && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            // A 255-character limit; null fails and an empty string passes.
            bool valid = true;

            // Check Range

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;

            // Check Range

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        //Event Handler for a defined structure
        //Signals the client app when a property has changed inside this class

        [field:NonSerialized()]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification as well as the subscriber list, so a direct call from a derived
        /// class is silenced by the same flag.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (this.PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
