/*
 * Holds one parameter set of three numeric settings plus an ID and two strings, keeping every
 * value inside its allowed range and step grid, and renders it as text lines, macro fragments or a
 * packed payload. All values live in one private struct; every write, including defaults, copies
 * and payload decoding, goes through the property setters, which clamp, validate and raise change
 * events. A new instance runs SetDefaultValues first, so a copy or a decoded payload always starts
 * from valid defaults. The payload writer and reader must use the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingFBE_NODE_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// The two strings are set to empty before the virtual SetDefaultValues runs, so they are
        /// not null even if an override skips them; an override runs before any derived constructor
        /// body.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_15()
        {
            _TIMP017ProcessingFBE_NODE_15.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_15.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so the copy starts from valid defaults and then
        /// takes each source value through the normal setters. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_15(CTIMP017ProcessingFBE_NODE_15 timp017processingfbe_node_15) : this()
        {
            SetValues(timp017processingfbe_node_15);
        }

        ~CTIMP017ProcessingFBE_NODE_15()
        {
        }

        public decimal TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY
        {
            get { return _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY; }
            // Writes follow one pattern: an equal value is skipped, anything else is clamped to
            // 20.000–20000.000 and stored only if it also lands on the 0.01 grid. For example,
            // 25000 becomes 20000.000 and is stored, while 20.005 is rejected and the old value
            // stays. The change event fires even when nothing was stored.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY)
                {
                    decimal TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = value;
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY > 20000.000M) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = 20000.000M; }
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY < 20.000M) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = 20.000M; }
                    if (IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY)) { _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY"); }
            }
        }

        public byte TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q
        {
            get { return _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q; }
            set
            {
                // Clamped to 5–10, then only 5 or 10 pass validation; 7 stays 7 after clamping,
                // fails the step check and leaves the stored value unchanged.
                if (value != _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q)
                {
                    byte TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = value;
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q > 10) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = 10; }
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q < 5) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = 5; }
                    if (IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q)) { _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q"); }
            }
        }

        public short TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH
        {
            get { return _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH; }
            set
            {
                // Valid depths are -12, -9, -6 and -3. A write of 0 is clamped to -3 and stored;
                // -7 fails the step check and is dropped.
                if (value != _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)
                {
                    short TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = value;
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH > -3) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = -3; }
                    if (TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH < -12) { TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = -12; }
                    if (IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)) { _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH"); }
            }
        }

        public uint ID
        {
            get { return _TIMP017ProcessingFBE_NODE_15.ID; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_15.ID)
                {
                    uint ID = value;
                    // The upper bound is the same limit that IsValidID checks, so a clamped value
                    // always passes.
                    if (ID > 4294967040) { ID = 4294967040; }
                    if (ID < 0) { ID = 0; }
                    if (IsValidID(ID)) { _TIMP017ProcessingFBE_NODE_15.ID = ID; }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017ProcessingFBE_NODE_15.RmrLabel; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_15.RmrLabel)
                {
                    string RmrLabel = value;
                    // Null or strings longer than 255 characters are dropped without error,
                    // keeping the previous value.
                    if (IsValidRmrLabel(RmrLabel)) { _TIMP017ProcessingFBE_NODE_15.RmrLabel = RmrLabel; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP017ProcessingFBE_NODE_15.RmrType; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_15.RmrType)
                {
                    string RmrType = value;
                    if (IsValidRmrType(RmrType)) { _TIMP017ProcessingFBE_NODE_15.RmrType = RmrType; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// Each numeric setting has a parameter number, which matches the index written by
        /// GetEPAConfigString, and a maximum size, which sets the field width in the command
        /// payload and the total in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_PropertyID { get { return 1142; } }

        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_PropertyID { get { return 1143; } }

        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_PropertyID { get { return 1144; } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// The single backing store for all six values; Equals compares these fields directly
        /// rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_15
        {
            public decimal TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
            public byte TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q;
            public short TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017ProcessingFBE_NODE_15 _TIMP017ProcessingFBE_NODE_15;
        /// <summary>
        /// Initialized empty so users of these lists never see null.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Assigns through the setters, so each default is clamped, validated and announced like
        /// any other write. Every default lies on its grid, so all of them are stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = 1000.00M;
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = 10;
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies in a fixed order through the setters; a source that came from this class always
        /// holds valid values, so each one is accepted.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_15 timp017processingfbe_node_15)
        {
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = timp017processingfbe_node_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = timp017processingfbe_node_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q;
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = timp017processingfbe_node_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
            ID = timp017processingfbe_node_15.ID;
            RmrLabel = timp017processingfbe_node_15.RmrLabel;
            RmrType = timp017processingfbe_node_15.RmrType;
        }

        public override bool Equals(object other)
        {
            // True only for another instance of this class whose six stored values all match;
            // string fields compare by content.
            return other is CTIMP017ProcessingFBE_NODE_15
            && _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY
            && _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q
            && _TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH
            && _TIMP017ProcessingFBE_NODE_15.ID == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.ID
            && _TIMP017ProcessingFBE_NODE_15.RmrLabel == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.RmrLabel
            && _TIMP017ProcessingFBE_NODE_15.RmrType == ((CTIMP017ProcessingFBE_NODE_15)other)._TIMP017ProcessingFBE_NODE_15.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY(_TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY)
            || IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q(_TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q)
            || IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(_TIMP017ProcessingFBE_NODE_15.TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)
            || IsValidID(_TIMP017ProcessingFBE_NODE_15.ID)
            || IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_15.RmrLabel)
            || IsValidRmrType(_TIMP017ProcessingFBE_NODE_15.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the fixed value 35 and the current ID, then appends the parameter
        /// lines. With ID 7 and the defaults, the first line is "35,7,35,1,1000.00" followed by
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)35, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, so text already in configString is kept. Values are formatted
            // with the current culture, which decides the decimal separator of the first value.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)1, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)2, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)3, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)35, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block number other than 35, or a parameter number outside 1–3,
            // yields an empty string.
            macrostring = string.Empty;
            string subBlockString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 35)
            {
                switch(parameterNumber)
                {
                    // With prefix "P" and Q at 10, parameter 2 gives "P,10"; the prefix is
                    // followed only by the value, not by the block or parameter number.
                    case 1: macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH); break;
                }
                return;
            }
        }        

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum of the per-field maximum sizes: 10 + 3 + 4 + 0 = 17, returned as text. ID
            // adds nothing because its size is 0.
            uint length = TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize + TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH, each given its maximum size and the
            // length of its current text form; SetEPACommandPayload reads them back in this same
            // order.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // A single index is shared across the three reads, so each field starts where the
            // previous one ended; reading in any other order would misalign every field after the
            // first.
            int index = 0;
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw if the parsed number does not fit the
            // target type; values that do fit are then clamped and validated by the setters like
            // any other write.
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize));
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the notification flag again, so events are suppressed even when called directly
        /// while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) { if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); } }
        protected bool _SendNotification = true;
        /// <summary>
        /// Passing false silences every setter's change event until this is called again with true
        /// or with no argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

        protected bool IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_FCY(decimal timp017processingfbe_node_15_fbe_node_15_fcy)
        {
            bool valid = true;
            // The value is scaled by 1000 and rounded to a whole number, so the range is
            // 20.000–20000.000 and the grid is a multiple of 10 thousandths, i.e. 0.01. For
            // example, 1000.00 becomes 1000000, which divides by 10 and passes; 20.005 becomes
            // 20005, which leaves a remainder of 5 and fails.
            if ((Convert.ToInt64(timp017processingfbe_node_15_fbe_node_15_fcy * 1000.000M) < Convert.ToInt64(20000.000M)) || (Convert.ToInt64(timp017processingfbe_node_15_fbe_node_15_fcy * 1000.000M) > Convert.ToInt64(20000000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017processingfbe_node_15_fbe_node_15_fcy * 1000.000M) % Convert.ToInt64(10.000M) != 0) && (timp017processingfbe_node_15_fbe_node_15_fcy != 20000.000M))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_Q(byte timp017processingfbe_node_15_fbe_node_15_q)
        {
            bool valid = true;
            if ((timp017processingfbe_node_15_fbe_node_15_q < 5) || (timp017processingfbe_node_15_fbe_node_15_q > 10))
            {
                valid = false;
            }
            else if (((timp017processingfbe_node_15_fbe_node_15_q - 5) % 5 != 0) && (timp017processingfbe_node_15_fbe_node_15_q != 10))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(short timp017processingfbe_node_15_fbe_node_15_depth)
        {
            bool valid = true;
            if ((timp017processingfbe_node_15_fbe_node_15_depth < -12) || (timp017processingfbe_node_15_fbe_node_15_depth > -3))
            {
                valid = false;
            }
            else if (((timp017processingfbe_node_15_fbe_node_15_depth - -12) % 3 != 0) && (timp017processingfbe_node_15_fbe_node_15_depth != -3))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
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
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Accepts any non-null string of at most 255 characters, including the empty string.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Uses the same rule as RmrLabel: null or longer than 255 characters is rejected, and
            // the empty string passes.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
    }
}
