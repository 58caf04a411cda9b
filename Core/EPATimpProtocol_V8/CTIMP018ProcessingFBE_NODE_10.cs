/*
 * Keeps one processing node's settings (a decimal FCY, a byte Q, a short DEPTH, a uint ID and two
 * label strings) in a private struct, behind properties that clamp, validate and raise
 * PropertyChanged. Every setter forces the value into its range and then checks its step; a value
 * that fails the step check is dropped silently, and the old value stays. The EPA methods turn the
 * three numeric parameters into text lines, macro strings and a fixed-width command payload, all
 * under sub-block 30 with parameter numbers 1, 2 and 3. SetEPACommandPayload reads the payload
 * back in the same FCY, Q, DEPTH order, and the values pass through the same setters.
 * SetSendNotification turns the events from every setter on or off.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so bindings can follow changes to all six properties,
    /// including sets that are clamped, rejected or leave the value unchanged.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_10 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The single store for all property values, and the only state that Equals compares. It is
        /// a struct held as a field, so assigning to its members changes it in place; if it became
        /// a property, those member assignments would no longer compile.
        /// </summary>
        private STIMP018ProcessingFBE_NODE_10 _TIMP018ProcessingFBE_NODE_10;
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Gates event raising: each setter checks it, and OnPropertyChanged checks it again, so
        /// false silences every property until it is set back to true.
        /// </summary>
        protected bool _SendNotification = true;
        public CTIMP018ProcessingFBE_NODE_10()
        {
            // A new struct's string members are null, and the setters reject null, so the two
            // strings start out empty. After this, neither getter can return null.
            _TIMP018ProcessingFBE_NODE_10.RmrLabel = string.Empty;
            _TIMP018ProcessingFBE_NODE_10.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override runs here, before the body of any
            // derived constructor has run.
            SetDefaultValues();
        } //+ CTIMP018ProcessingFBE_NODE_10
        /// <summary>
        /// Runs this() first, so defaults are set before the copy. The copy then goes through the
        /// setters, so every value is clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_10(CTIMP018ProcessingFBE_NODE_10 timp018processingfbe_node_10) : this()
        {
            SetValues(timp018processingfbe_node_10);
        } //+ CTIMP018ProcessingFBE_NODE_10
        ~CTIMP018ProcessingFBE_NODE_10()
        {
        }
        // -- properties ---
        public decimal TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY; }
            set
            {
                // When the new value equals the stored one, clamping and validation are skipped,
                // but the notification below still fires.
                if (value != _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY)
                {
                    // Clamps into 20 to 20000 before validating. For example, 50000 becomes
                    // 20000.000 and is stored, and 5 becomes 20.000.
                    if (value > 20000.000m)
                    { // set to maximum value
                        value = 20000.000m;
                    }
                    if (value < 20.000m)
                    { // set to minimum value
                        value = 20.000m;
                    }
                    // Clamping has already fixed the range, so this check in practice enforces the
                    // 0.01 step. A value such as 100.001 fails, and the property keeps its old
                    // value with no error.
                    if (IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY = value;
                    }
                }
                // Fires after every set, whether the value was stored, clamped, rejected or
                // unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY");
                }
            }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY
        public byte TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q)
                {
                    // Out-of-range values are pulled into 5 to 10, but validation accepts only 5
                    // and 10. So 200 becomes 10 and is stored, while 7 is rejected and the old
                    // value stays.
                    if (value > 10)
                    { // set to maximum value
                        value = 10;
                    }
                    if (value < 5)
                    { // set to minimum value
                        value = 5;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q");
                }
            }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q
        public short TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH)
                {
                    // Range is -12 to -3, and validation accepts only -12, -9, -6 and -3. For
                    // example, 0 becomes -3 and is stored, -20 becomes -12, and -7 is rejected.
                    if (value > -3)
                    { // set to maximum value
                        value = -3;
                    }
                    if (value < -12)
                    { // set to minimum value
                        value = -12;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH");
                }
            }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
        public uint ID
        {
            get { return _TIMP018ProcessingFBE_NODE_10.ID; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_10.ID)
                {
                    // Values above 4294967040 are stored as 4294967040, and any value up to that
                    // limit is accepted as given.
                    if (value > System.Convert.ToUInt32(4294967040))
                    { // set to maximum value
                        value = System.Convert.ToUInt32(4294967040);
                    }
                    if (value < System.Convert.ToUInt32(0))
                    { // set to minimum value
                        value = 0;
                    }
                    if (IsValidID(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.ID = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        } //+ ID
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_10.RmrLabel; }
            set
            {
                if ((value != _TIMP018ProcessingFBE_NODE_10.RmrLabel))
                {
                    // Null or a string longer than 255 characters is dropped without error. The
                    // empty string is accepted.
                    if (IsValidRmrLabel(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.RmrLabel = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        } //+ RmrLabel
        public string RmrType
        {
            get { return _TIMP018ProcessingFBE_NODE_10.RmrType; }
            set
            {
                if ((value != _TIMP018ProcessingFBE_NODE_10.RmrType))
                {
                    if (IsValidRmrType(value))
                    {
                        _TIMP018ProcessingFBE_NODE_10.RmrType = value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        } //+ RmrType
        // -- values ---
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_ParameterNumber
        {
            // This parameter number appears as the third field of each config line and as the case
            // label in GetEPAMacroString. Q uses 2 and DEPTH uses 3.
            get { return 1; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_ParameterNumber
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize
        {
            // The widths 10, 3 and 4 are passed to C1Packet when the payload is built and parsed,
            // and are summed by GetEPAPayloadLength. ID, RmrLabel and RmrType report 0.
            get { return 10; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_PropertyID
        {
            get { return 1304; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_PropertyID
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_ParameterNumber
        {
            get { return 2; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_ParameterNumber
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize
        {
            get { return 3; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_PropertyID
        {
            get { return 1305; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_PropertyID
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_ParameterNumber
        {
            get { return 3; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_ParameterNumber
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize
        {
            get { return 4; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize
        public static uint TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_PropertyID
        {
            get { return 1306; }
        } //+ TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_PropertyID
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        } //+ ID_ParameterNumber
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        } //+ ID_MaxParameterSize
        public static uint ID_PropertyID
        {
            get { return 5480; }
        } //+ ID_PropertyID
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        } //+ RmrLabel_ParameterNumber
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        } //+ RmrLabel_MaxParameterSize
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        } //+ RmrLabel_PropertyID
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        } //+ RmrType_ParameterNumber
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        } //+ RmrType_MaxParameterSize
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        } //+ RmrType_PropertyID
        // -- methods --
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each default has to pass its own validation. 1000.00
            // times 1000 is 1000000, which is a multiple of 10, so it is kept with two decimal
            // places and prints as 1000.00.
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY = 1000.00m;
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q = System.Convert.ToByte(10.0);
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = System.Convert.ToInt16(-3.0);
            ID = System.Convert.ToUInt32(0);
            RmrLabel = "";
            RmrType = "";
        } //+ SetDefaultValues
        public void SetValues(CTIMP018ProcessingFBE_NODE_10 timp018processingfbe_node_10)
        {
            // Copies property by property through the setters, so each copy raises its own
            // PropertyChanged unless notification is off. Turning it off with
            // SetSendNotification(false) beforehand lets a bulk copy run without events.
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY = timp018processingfbe_node_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q = timp018processingfbe_node_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = timp018processingfbe_node_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            ID = timp018processingfbe_node_10.ID;
            RmrLabel = timp018processingfbe_node_10.RmrLabel;
            RmrType = timp018processingfbe_node_10.RmrType;
        } //+ SetValues
        public override bool Equals(object other)
        {
            // Two objects are equal only if both are this exact class or a subclass and all six
            // stored values match. The strings compare by ordinal value, and the decimals compare
            // by value regardless of scale, so 1000.00 equals 1000.0.
            return (other is CTIMP018ProcessingFBE_NODE_10) && /* value type */
            (_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY) &&
            /* value type */
            (_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q) &&
            /* value type */
            (_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH) &&
            /* value type */
            (_TIMP018ProcessingFBE_NODE_10.ID == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.ID) && /* value type */
            ((_TIMP018ProcessingFBE_NODE_10.RmrLabel == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.RmrLabel)) && ((_TIMP018ProcessingFBE_NODE_10.RmrType == ((CTIMP018ProcessingFBE_NODE_10) other)._TIMP018ProcessingFBE_NODE_10.RmrType));
        } //+ Equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } //+ GetHashCode
        // -- basic validation ---
        public virtual bool IsValid()
        {
            return IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY(_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY) ||
                   IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q(_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q) ||
                   IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(_TIMP018ProcessingFBE_NODE_10.TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH) ||
                   IsValidID(_TIMP018ProcessingFBE_NODE_10.ID) ||
                   IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_10.RmrLabel) ||
                   IsValidRmrType(_TIMP018ProcessingFBE_NODE_10.RmrType);
        } //+ IsValid
        // -- EPA strings ---
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "30,<ID>,"; for example, ID 7 gives "30,7,". The overload below
            // then repeats sub-block 30 on each line it appends.
            string configBeginning = System.String.Format("{0},{1},", (ushort) 30, ID);
            GetEPAConfigString(configBeginning, ref configString);
        } //+ GetEPAConfigString
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to what the caller passed in rather than replacing it, so a caller can
            // collect several nodes in one string; a null start behaves like an empty one. With ID
            // 7 and the defaults, the result is
            // "30,7,30,1,1000.00\r\n30,7,30,2,10\r\n30,7,30,3,-3\r\n". Numbers are formatted with
            // the current culture.
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 30, (ushort) 1, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 30, (ushort) 2, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 30, (ushort) 3, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
        } //+ GetEPAConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces the caller's string, and the result has no
            // trailing comma; for example, ID 7 gives "30,7".
            configString = System.String.Format("{0},{1}", (ushort) 30, ID);
        } //+ GetEPAGroupConfigString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = System.String.Empty;
            // Any other sub-block, or a parameter number outside 1 to 3, leaves the result empty.
            // For example, prefix "P", parameter 2 and Q 5 give "P,5".
            if (subBlockNumber == 30)
            {
                switch (parameterNumber)
                {
                    case 1u:
                        macrostring = System.String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
                        break;
                    case 2u:
                        macrostring = System.String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q);
                        break;
                    case 3u:
                        macrostring = System.String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
                        break;
                    default:
                        break;
                }
            }
        } //+ GetEPAMacroString
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed widths 10 + 3 + 4 + 0 and reports "17" whatever the current values
            // are. The label strings are not part of the payload.
            uint length = TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = System.String.Format("{0}", length);
        } //+ GetEPAPayloadLength
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends FCY, Q and DEPTH in that order. Each call receives the value, its maximum
            // width and the length of its default string form; SetEPACommandPayload must read the
            // fields in this same order.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q), TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH), TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH.ToString().Length);
        } //+ GetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {
            int bytesRead = 0;
            // A single bytesRead variable is passed by ref to all three reads, so the field order
            // and widths here must match GetEPACommandPayload. Parsed values go through the
            // setters, so they are clamped and validated like any other set.
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY = C1Packet.ConvertStringToNumber(payload, ref bytesRead, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside byte
            // or short range, for example -1 for Q, before any clamping can happen.
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bytesRead, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize));
            TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref bytesRead, TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize));
        } //+ SetEPACommandPayload
        /// <summary>
        /// Calling it with no argument turns notification back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        } //+ SetSendNotification
        // -- validation methods ---
        protected bool IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY(decimal timp018processingfbe_node_10_fbe_node_10_fcy)
        {
            bool OK = true;
            // Scales by 1000 and converts to long, which rounds to the nearest whole number, with
            // ties going to the even one. For example, 20.5 becomes 20500, which is within 20000
            // to 20000000 and a multiple of 10, so it is valid. 100.001 becomes 100001, which
            // leaves a remainder of 1, so it is rejected.
            if ((Convert.ToInt64(timp018processingfbe_node_10_fbe_node_10_fcy * Convert.ToDecimal(1000)) < 20000L) ||
                (Convert.ToInt64(timp018processingfbe_node_10_fbe_node_10_fcy * Convert.ToDecimal(1000)) > 20000000L))
            {
                OK = false;
            }
            else if (((Convert.ToInt64(timp018processingfbe_node_10_fbe_node_10_fcy * Convert.ToDecimal(1000)) % 10L) != 0) && (timp018processingfbe_node_10_fbe_node_10_fcy != 20000.000m))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY
        protected bool IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q(byte timp018processingfbe_node_10_fbe_node_10_q)
        {
            bool OK = true;
            // Valid values are 5 plus a multiple of 5, up to 10, which leaves only 5 and 10; for
            // example, 7 gives (7 - 5) % 5 = 2 and is rejected.
            if ((timp018processingfbe_node_10_fbe_node_10_q < 5) || (timp018processingfbe_node_10_fbe_node_10_q > 10))
            {
                OK = false;
            }
            else if ((((timp018processingfbe_node_10_fbe_node_10_q - 5) % 5) != 0) && (timp018processingfbe_node_10_fbe_node_10_q != 10))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q
        protected bool IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(short timp018processingfbe_node_10_fbe_node_10_depth)
        {
            bool OK = true;
            // Offsets from -12 must be a multiple of 3. For example, -9 gives 3 % 3 = 0 and is
            // valid, and -7 gives 5 % 3 = 2 and is rejected.
            if ((timp018processingfbe_node_10_fbe_node_10_depth < -12) || (timp018processingfbe_node_10_fbe_node_10_depth > -3))
            {
                OK = false;
            }
            else if ((((timp018processingfbe_node_10_fbe_node_10_depth - -12) % 3) != 0) && (timp018processingfbe_node_10_fbe_node_10_depth != -3))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidTIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
        protected bool IsValidID(uint id)
        {
            bool OK = true;
            if ((id < 0) || (id > 4294967040))
            {
                OK = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidID
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool OK = true;
            // Null is tested first, so the Length checks never see a null reference.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidRmrLabel

        protected bool IsValidRmrType(string rmrtype)
        {
            bool OK = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                OK = false;
            }
            return OK;
        } //+ IsValidRmrType
        // -- notification ---
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Also checks _SendNotification, so a caller that invokes this directly is still
            // silenced while notification is off.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        } //+ OnPropertyChanged
        /// <summary>
        /// The layout attribute controls only how the struct is marshalled to native code. Inside
        /// this class, it is just a plain grouping of the six values.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_10
        {
            public decimal TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            public byte TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            public short TIMP018ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        } //+ STIMP018ProcessingFBE_NODE_10
    } //+ CTIMP018ProcessingFBE_NODE_10
} //+ EPATimpProtocol_V8
