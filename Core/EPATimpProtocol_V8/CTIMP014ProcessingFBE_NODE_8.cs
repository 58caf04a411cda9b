/*
 * Holds the settings of one FBE_NODE_8 item (FCY, Q and DEPTH, plus an ID and two text fields) in
 * a private struct. Public properties clamp each number into its range, then store it only if it
 * passes a step check. Setters raise PropertyChanged unless SetSendNotification turned that off.
 * The values are written out as config lines under sub block 28, a group header, single macro
 * values and a fixed width command payload. SetEPACommandPayload reads that payload back in the
 * same FCY, Q, DEPTH order.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each setter calls OnPropertyChanged even when the value is unchanged or was rejected by its
    /// validity check. Bound listeners are therefore told to re-read the property, and they see the
    /// old value if the new one was not accepted.
    /// </summary>
    public class CTIMP014ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        #region Structs, Enums, Variables
        /// <summary>
        /// The struct is the single store behind every property. Equals, GetHashCode, IsValid and
        /// the validity checks read it directly instead of going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFBE_NODE_8
        {
            public decimal TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            public byte TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            public short TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Starts with all fields zero and both strings null until the constructor runs.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_8 _TIMP014ProcessingFBE_NODE_8;
        /// <summary>
        /// These lists are kept outside the struct, so Equals, GetHashCode and SetValues neither
        /// compare nor copy them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag gates notification twice: in each setter and again inside OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Construction
        public CTIMP014ProcessingFBE_NODE_8()
        {
            // The strings are set to non-null values before the virtual SetDefaultValues runs.
            // GetHashCode calls GetHashCode on both strings, which would throw on null if an
            // override skipped them.
            _TIMP014ProcessingFBE_NODE_8.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_8.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues copies the source through the public
        /// setters. Copied values are therefore clamped and checked again rather than written
        /// straight into the struct.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_8(CTIMP014ProcessingFBE_NODE_8 timp014processingfbe_node_8)
            : this()
        {
            SetValues(timp014processingfbe_node_8);
        }

        ~CTIMP014ProcessingFBE_NODE_8()
        { }
        #endregion

        #region Properties
        public decimal TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY
        {
            get { return _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY; }
            // The value is clamped to 20 to 20000 first and then checked for a 0.01 step. For
            // example, 25000 becomes 20000 and is stored. 123.456 stays in range but gives 123456
            // after the check's scaling by 1000, which is not a multiple of 10, so it is rejected
            // and the old value stays.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY)
                {
                    decimal timp014processingfbe_node_8_fbe_node_8_fcy = value;
                    if (timp014processingfbe_node_8_fbe_node_8_fcy > 20000.0M) { timp014processingfbe_node_8_fbe_node_8_fcy = 20000.0M; }
                    if (timp014processingfbe_node_8_fbe_node_8_fcy < 20.0M) { timp014processingfbe_node_8_fbe_node_8_fcy = 20.0M; }
                    if (IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY(timp014processingfbe_node_8_fbe_node_8_fcy))
                    {
                        _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY = timp014processingfbe_node_8_fbe_node_8_fcy;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY"); }
            }
        }

        public byte TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q
        {
            get { return _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q; }
            // Clamping to 5..10 is followed by a step of 5 counted from 5, so only 5 and 10 are
            // ever stored. For example, 12 becomes 10 and is kept. 7 gives (7 - 5) % 5 = 2, is
            // rejected, and the previous Q remains.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q)
                {
                    byte timp014processingfbe_node_8_fbe_node_8_q = value;
                    if (timp014processingfbe_node_8_fbe_node_8_q > 10) { timp014processingfbe_node_8_fbe_node_8_q = 10; }
                    if (timp014processingfbe_node_8_fbe_node_8_q < 5) { timp014processingfbe_node_8_fbe_node_8_q = 5; }
                    if (IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q(timp014processingfbe_node_8_fbe_node_8_q))
                    {
                        _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q = timp014processingfbe_node_8_fbe_node_8_q;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q"); }
            }
        }

        public short TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH
        {
            get { return _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH; }
            // The range is -12..-3, with the upper bound applied first. For example, 0 becomes -3.
            // The step of 3 from -12 allows only -12, -9, -6 and -3: -7 gives (-7 + 12) % 3 = 2
            // and is rejected.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH)
                {
                    short timp014processingfbe_node_8_fbe_node_8_depth = value;
                    if (timp014processingfbe_node_8_fbe_node_8_depth > -3) { timp014processingfbe_node_8_fbe_node_8_depth = -3; }
                    if (timp014processingfbe_node_8_fbe_node_8_depth < -12) { timp014processingfbe_node_8_fbe_node_8_depth = -12; }
                    if (IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(timp014processingfbe_node_8_fbe_node_8_depth))
                    {
                        _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = timp014processingfbe_node_8_fbe_node_8_depth;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH"); }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014ProcessingFBE_NODE_8.ID; }
            // Values above 4294967040 are clamped down to it. Every value at or below that passes
            // IsValidID, so any clamped ID is stored.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.ID)
                {
                    UInt32 id = value;
                    if (id > 4294967040) { id = 4294967040; }
                    if (id < 0) { id = 0; }
                    if (IsValidID(id))
                    {
                        _TIMP014ProcessingFBE_NODE_8.ID = id;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014ProcessingFBE_NODE_8.RmrLabel; }
            // The string is not clamped or truncated. A null or a value longer than 255 characters
            // is rejected, and the current label stays.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014ProcessingFBE_NODE_8.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP014ProcessingFBE_NODE_8.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters is rejected, and the old
            // value is kept.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_8.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014ProcessingFBE_NODE_8.RmrType = rmrtype;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }
        #endregion

        #region Limit and Default Member Access
        /// <summary>
        /// ParameterNumber 1, 2 and 3 match the parameter numbers written by GetEPAConfigString and
        /// tested in GetEPAMacroString. MaxParameterSize sets each field's share of the payload
        /// length and is passed to the payload encoder.
        /// </summary>
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_PropertyID { get { return 944; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_PropertyID { get { return 945; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_PropertyID { get { return 946; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0. They add nothing to the
        /// payload length and are not written to the payload.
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
        #endregion

        #region Functions
        /// <summary>
        /// The defaults go through the setters, so they must lie on the valid steps or they would
        /// not be stored. 1000.0 gives 1000000, a multiple of 10. 10 and -3 are the upper ends of
        /// their ranges. ID 0 equals the zeroed struct value, so that line only raises a
        /// notification.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY = 1000.0M;
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q = 10;
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The source must not be null, since every line dereferences it. The fields are copied in
        /// the order FCY, Q, DEPTH, ID, RmrLabel, RmrType, and each raises its own notification.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_8 timp014processingfbe_node_8)
        {
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY = timp014processingfbe_node_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q = timp014processingfbe_node_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = timp014processingfbe_node_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            ID = timp014processingfbe_node_8.ID;
            RmrLabel = timp014processingfbe_node_8.RmrLabel;
            RmrType = timp014processingfbe_node_8.RmrType;
        }

        /// <summary>
        /// Equality covers the six struct fields only; the unknown node and attribute lists and the
        /// notification flag are ignored. String fields compare by value through the == operator.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP014ProcessingFBE_NODE_8) &&
            (_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY)) &&
            (_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q)) &&
            (_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH)) &&
            (_TIMP014ProcessingFBE_NODE_8.ID == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.ID)) &&
            (_TIMP014ProcessingFBE_NODE_8.RmrLabel == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.RmrLabel)) &&
            (_TIMP014ProcessingFBE_NODE_8.RmrType == (((CTIMP014ProcessingFBE_NODE_8)other)._TIMP014ProcessingFBE_NODE_8.RmrType)));
        }

        /// <summary>
        /// The hash uses the same six fields as Equals, so equal objects hash equally. Multiply by
        /// 31 and add, starting at 17; unchecked lets the int wrap around instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.ID.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_8.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one stored field
        /// passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY(_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY) ||
            IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q(_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q) ||
            IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(_TIMP014ProcessingFBE_NODE_8.TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH) ||
            IsValidID(_TIMP014ProcessingFBE_NODE_8.ID) ||
            IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_8.RmrLabel) ||
            IsValidRmrType(_TIMP014ProcessingFBE_NODE_8.RmrType));
        }

        /// <summary>
        /// This builds the prefix "28,&lt;ID&gt;," and hands it to the overload below. For example,
        /// with ID 5 and FCY 1000.0 the first appended line is "28,5,28,1,1000.0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)28, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The three lines are appended to configString rather than replacing it, so the caller can
        /// collect several blocks into one string. ID, RmrLabel and RmrType are not written here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)1, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)2, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)3, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just the "28,&lt;ID&gt;"
        /// header.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)28, ID);
        }

        /// <summary>
        /// The result is always reset to empty first. Any sub block other than 28, or any parameter
        /// outside 1..3, leaves an empty string. Otherwise it returns "prefix,value" for the
        /// requested field.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 28)
            {
                switch (parameterNumber)
                {
                    case 1:
                        { macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY); break; }
                    case 2:
                        { macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q); break; }
                    case 3:
                        { macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH); } break;
                    default: { break; }
                }
            }
        }

        /// <summary>
        /// The length is the sum of the field widths: 10 + 3 + 4 + 0 = 17, returned as text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadSize = TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize
                               + TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize
                               + TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize
                               + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// The fields are appended to the payload in the order FCY, Q, DEPTH, each with its maximum
        /// width and its current text length. SetEPACommandPayload must read them back in exactly
        /// this order and with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.ToString().Length);
        }

        /// <summary>
        /// One position counter is passed by reference through all three reads, so each read can
        /// continue where the previous one stopped. Convert.ToByte and Convert.ToInt16 throw if a
        /// parsed number does not fit the target type. Values that fit still pass through the
        /// setters, where they are clamped and checked.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadStartPosition = 0;
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadStartPosition, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize);
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStartPosition, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadStartPosition, TIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Setting this to false silences all property notifications until it is set back to true.
        /// Values are still stored as usual.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// The value is scaled by 1000 and rounded to an integer to check 20..20000 and the 0.01
        /// step (multiples of 10 after scaling). For example, 20.5 gives 20500, which is in range
        /// and divisible by 10, so it is valid.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_FCY(decimal timp014processingfbe_node_8_fbe_node_8_fcy)
        {
            bool retVal = true;
            if (Convert.ToInt64(timp014processingfbe_node_8_fbe_node_8_fcy * 1000.0M) < Convert.ToInt64(20000.0M) ||
                Convert.ToInt64(timp014processingfbe_node_8_fbe_node_8_fcy * 1000.0M) > Convert.ToInt64(20000000.0M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp014processingfbe_node_8_fbe_node_8_fcy * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
                     timp014processingfbe_node_8_fbe_node_8_fcy != 20000.0M)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Q is valid only between 5 and 10 and on a step of 5 from 5, with 10 always accepted. In
        /// practice that means 5 or 10.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_Q(byte timp014processingfbe_node_8_fbe_node_8_q)
        {
            bool retVal = true;
            if (timp014processingfbe_node_8_fbe_node_8_q < 5 ||
                timp014processingfbe_node_8_fbe_node_8_q > 10)
            {
                retVal = false;
            }
            else if (((timp014processingfbe_node_8_fbe_node_8_q - 5) % 5) != 0 &&
                     timp014processingfbe_node_8_fbe_node_8_q != 10)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Subtracting -12 moves the range to 0..9 before the step test. For example, -9 gives 3,
        /// and 3 % 3 = 0, so it is valid.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(short timp014processingfbe_node_8_fbe_node_8_depth)
        {
            bool retVal = true;
            if (timp014processingfbe_node_8_fbe_node_8_depth < -12 ||
                timp014processingfbe_node_8_fbe_node_8_depth > -3)
            {
                retVal = false;
            }
            else if (((timp014processingfbe_node_8_fbe_node_8_depth - -12) % 3) != 0 &&
                     timp014processingfbe_node_8_fbe_node_8_depth != -3)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// For an unsigned value every number up to 4294967040 passes here: nothing is below 0, and
        /// x % 1 is always 0.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            if (id < 0 ||
                id > 4294967040)
            {
                retVal = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                retVal = false;
            }
            return retVal;
        }

        //Lengths are in string length
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if (rmrlabel == null || 
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }
        //Lengths are in string length
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners are called only when at least one is attached and notifications are enabled.
        /// The setters check the same flag before they get here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
