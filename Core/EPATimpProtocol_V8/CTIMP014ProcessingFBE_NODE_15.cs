/*
 * Holds one node's settings in a private struct: a decimal FCY, a byte Q, a short DEPTH, an ID,
 * and label and type strings. Each is exposed as a notifying property whose setter clamps the
 * value to a range and stores it only if it passes a step check. The same values are turned into
 * text: config lines and macro strings for sub-block 35 with parameter numbers 1 to 3, and a
 * fixed-width command payload that SetEPACommandPayload reads back in the same order. Every setter
 * call raises PropertyChanged unless SetSendNotification(false) is in effect. Equals and
 * GetHashCode use the six struct values.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014ProcessingFBE_NODE_15 : INotifyPropertyChanged
    {
        #region Private Struct
        /// <summary>
        /// Backing storage for all six property values; Equals, GetHashCode and IsValid read these
        /// fields directly instead of going through the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP014ProcessingFBE_NODE_15
        {
            public decimal TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
            public Byte TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q;
            public Int16 TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion
        private STIMP014ProcessingFBE_NODE_15 _TIMP014ProcessingFBE_NODE_15;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, setters and OnPropertyChanged raise no PropertyChanged events, and changes
        /// made during that time are not reported later.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings start as null in the struct, so they are set to empty first. That keeps
        /// GetHashCode and the validity checks from meeting null even if an override of the virtual
        /// SetDefaultValues does not assign them. No events are raised during construction because
        /// nothing has subscribed yet.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_15()
        {
            _TIMP014ProcessingFBE_NODE_15.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_15.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first; SetValues then copies each source value through the
        /// setters, which clamp and validate it again.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_15(CTIMP014ProcessingFBE_NODE_15 timp014processingfbe_node_15)
            : this()
        {
            this.SetValues(timp014processingfbe_node_15);
        }
        ~CTIMP014ProcessingFBE_NODE_15() { }

        public decimal TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY
        {
            get { return _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY; }
            set
            {
                // An equal value skips clamping and validation. Execution still falls through to
                // the notification below.
                if (value != _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY)
                {
                    decimal temp = value;

                    // The decimal constructor divides by 10^3, so the clamp range is [20, 20000].
                    // For example, 25000 becomes 20000 and 5 becomes 20.
                    if (temp > new decimal(20000000, 0, 0, false, 3)) { temp = new decimal(20000000, 0, 0, false, 3); } // 20.000
                    if (temp < new decimal(20000, 0, 0, false, 3)) { temp = new decimal(20000, 0, 0, false, 3); } // 0.020

                    // A clamped value can still fail the hundredths step check, for example
                    // 20.005. In that case the field keeps its old value, yet PropertyChanged is
                    // still raised below.
                    if (IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY = temp;
                    }
                }
                // Runs whether the value was stored, rejected or unchanged, so listeners cannot
                // take an event as proof of a change.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY));
                }
            }
        }
        /// <summary>
        /// ParameterNumber 1 is the number written after 35 in config lines and matched in
        /// GetEPAMacroString. MaxParameterSize 10 is this value's width in the command payload and
        /// in the payload length.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_ParameterNumber { get { return 1; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_PropertyID { get { return 965; } }

        public byte TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q
        {
            get { return _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q)
                {
                    byte temp = value;


                    // Clamps to [5, 10]. For example, 12 becomes 10 and 7 stays 7, after which the
                    // step check rejects 7 and the stored Q is unchanged.
                    if (temp > 10) { temp = 10; }
                    if (temp < 5) { temp = 5; }

                    if (IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q));
                }
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_PropertyID { get { return 966; } }

        public short TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH
        {
            get { return _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)
                {
                    short temp = value;


                    // Clamps to [-12, -3]. For example, 0 becomes -3 and -20 becomes -12. A value
                    // inside the range that is not a multiple of 3 from -12, such as -7, is then
                    // rejected by the step check.
                    if (temp > -3) { temp = -3; }
                    if (temp < -12) { temp = -12; }

                    if (IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH));
                }
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_PropertyID { get { return 967; } }

        public UInt32 ID
        {
            get { return _TIMP014ProcessingFBE_NODE_15.ID; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_15.ID)
                {
                    UInt32 temp = value;


                    // Values above 4294967040 are clamped to it. For example, 4294967295 is stored
                    // as 4294967040.
                    if (temp > 4294967040) { temp = 4294967040; }
                    if (temp < 0) { temp = 0; }

                    if (IsValidID(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public string RmrLabel
        {
            get { return _TIMP014ProcessingFBE_NODE_15.RmrLabel; }
            set
            {
                // Strings are not clamped: null or anything over 255 characters is refused, and
                // the old string is kept.
                if (value != _TIMP014ProcessingFBE_NODE_15.RmrLabel)
                {
                    string temp = value;

                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public string RmrType
        {
            get { return _TIMP014ProcessingFBE_NODE_15.RmrType; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_15.RmrType)
                {
                    string temp = value;

                    if (IsValidRmrType(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_15.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        public virtual void SetDefaultValues()
        {
            // 100000 with scale 2 is 1000.00. The scale is kept, so ToString prints "1000.00". All
            // three numeric defaults lie on their valid steps.
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY = new decimal(100000, 0, 0, false, 2); // 1000.00
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q = 10; // 10
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = -3; // -3
            this.ID = 0; // 0
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so each assignment can raise PropertyChanged. A null source
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_15 timp014processingfbe_node_15)
        {
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY = timp014processingfbe_node_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q = timp014processingfbe_node_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q;
            this.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = timp014processingfbe_node_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
            this.ID = timp014processingfbe_node_15.ID;
            this.RmrLabel = timp014processingfbe_node_15.RmrLabel;
            this.RmrType = timp014processingfbe_node_15.RmrType;
        }

        /// <summary>
        /// Only the six struct values are compared. A null or a different type gives false through
        /// the is test, and derived instances with equal values compare equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP014ProcessingFBE_NODE_15
                    && _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY
                    && _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q
                    && _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH
                    && _TIMP014ProcessingFBE_NODE_15.ID == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.ID
                    && _TIMP014ProcessingFBE_NODE_15.RmrLabel == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.RmrLabel
                    && _TIMP014ProcessingFBE_NODE_15.RmrType == ((CTIMP014ProcessingFBE_NODE_15)other)._TIMP014ProcessingFBE_NODE_15.RmrType
            );
        }
        public override int GetHashCode()
        {
            // Multiply-by-397-then-XOR combining over the same six fields Equals compares, so
            // equal objects hash alike. The hash changes whenever a property changes, so an
            // instance should not be mutated while used as a dictionary key. The strings are
            // non-null because construction sets them and the setters refuse null.
            unchecked
            {
                int hash = _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY.GetHashCode();
                hash = hash * 397 ^ _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q.GetHashCode();
                hash = hash * 397 ^ _TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH.GetHashCode();
                hash = hash * 397 ^ _TIMP014ProcessingFBE_NODE_15.ID.GetHashCode();
                hash = hash * 397 ^ _TIMP014ProcessingFBE_NODE_15.RmrLabel.GetHashCode();
                hash = hash * 397 ^ _TIMP014ProcessingFBE_NODE_15.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Re-runs each protected check against the stored values, not against pending input.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY(_TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY)
                && IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q(_TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q)
                && IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(_TIMP014ProcessingFBE_NODE_15.TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)
                && IsValidID(_TIMP014ProcessingFBE_NODE_15.ID)
                && IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_15.RmrLabel)
                && IsValidRmrType(_TIMP014ProcessingFBE_NODE_15.RmrType)
                ;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "35,ID," prefix. For example, ID 7 gives "35,7,", which is passed to the
            // overload below.
            string configBeginning = string.Format("{0},{1},", (ushort)35, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can collect several nodes into one string.
            // With ID 7 and the defaults, the three calls add "35,7,35,1,1000.00", "35,7,35,2,10"
            // and "35,7,35,3,-3", each ending in CRLF. ID, RmrLabel and RmrType are never written
            // as parameters.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)1, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)2, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)35, (ushort)3, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. For example, ID 7 gives
            // "35,7".
            configString = string.Format("{0},{1}", (ushort)35, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 35, or a parameter number other than 1 to
            // 3, yields an empty string.
            macrostring = string.Empty;

            if (subBlockNumber == 35)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 10 + 3 + 4 + 0 = 17, so payloadLength becomes "17". ID is included but its size is
            // 0.
            uint length = TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize + TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize + TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends FCY, Q and DEPTH in that order, passing C1Packet each value, its field width
            // and the length of its text form. SetEPACommandPayload must read them back in this
            // same order.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // index is shared by reference across the three reads, so each read starts where the
            // previous one ended. The values go through the setters and are clamped and validated
            // like any other assignment.
            TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a number outside byte
            // or short range before the setter runs. In-range numbers that fail the step check,
            // such as Q 7, leave the property unchanged.
            TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // The default argument true turns notifications back on. Passing false silences both
            // the setters and OnPropertyChanged.
            this._SendNotification = send;
        }
        #region Local Methods

        protected bool IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_FCY(decimal timp014processingfbe_node_15_fbe_node_15_fcy)
        {
            bool is_valid = true;

            // Compares thousandths after Convert.ToInt64 rounds to the nearest integer (ties to
            // even). The upper constant's low word -1474836480 read as unsigned is 2820130816.
            // Adding 4·2^32 gives 20000000000, and scale 3 makes that 20000000. The accepted range
            // is therefore [20, 20000].
            if (Convert.ToInt64(timp014processingfbe_node_15_fbe_node_15_fcy * 1000) < Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)) ||
                Convert.ToInt64(timp014processingfbe_node_15_fbe_node_15_fcy * 1000) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3)))
            {
                is_valid = false;
            }
            else
            {
                // The step is 10 thousandths, so only whole hundredths pass. For example, 1000.00
                // gives 1000000 % 10 = 0 and is accepted, while 20.005 gives 20005 % 10 = 5 and is
                // rejected.
                if (Convert.ToInt64(timp014processingfbe_node_15_fbe_node_15_fcy * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0
                    && timp014processingfbe_node_15_fbe_node_15_fcy != new decimal(20000000, 0, 0, false, 3)) // 20.000
                {
                    is_valid = false;
                }
            }

            return is_valid;
        }

        // Values are from 5, 10 in [5, 10] with STEP 5 in ascending order.
        protected bool IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_Q(byte timp014processingfbe_node_15_fbe_node_15_q)
        {
            bool is_valid = true;
            if (timp014processingfbe_node_15_fbe_node_15_q < 5 || timp014processingfbe_node_15_fbe_node_15_q > 10)
            {
                is_valid = false;
            }
            else
            {
                // Only 5 and 10 pass. For example, 7 gives (7 - 5) % 5 = 2 and is rejected.
                if ((timp014processingfbe_node_15_fbe_node_15_q - 5) % 5 != 0 && timp014processingfbe_node_15_fbe_node_15_q != 10)
                {
                    is_valid = false;
                }
            }
            return is_valid;
        }

        // Values are from -12, -3 in [-12, -3] with STEP 3 in ascending order.
        protected bool IsValidTIMP014ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(short timp014processingfbe_node_15_fbe_node_15_depth)
        {
            bool is_valid = true;
            if (timp014processingfbe_node_15_fbe_node_15_depth < -12 || timp014processingfbe_node_15_fbe_node_15_depth > -3)
            {
                is_valid = false;
            }
            else
            {
                // Only -12, -9, -6 and -3 pass. For example, -7 gives (-7 + 12) % 3 = 2 and is
                // rejected.
                if ((timp014processingfbe_node_15_fbe_node_15_depth - -12) % 3 != 0 && timp014processingfbe_node_15_fbe_node_15_depth != -3)
                {
                    is_valid = false;
                }
            }
            return is_valid;
        }

        // Values are from 0, 4,294,967,040 in [0, 4,294,967,040] with STEP 1 in ascending order.
        protected bool IsValidID(UInt32 id)
        {
            bool is_valid = true;
            if (id < 0 || id > 4294967040)
            {
                is_valid = false;
            }
            else
            {
                // Every integer is a multiple of 1, so any ID up to the upper bound passes.
                if (id % 1 != 0 && id != 4294967040)
                {
                    is_valid = false;
                }
            }
            return is_valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool is_valid = true;
            // An empty string is valid. Only null or a length above 255 fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                is_valid = false;
            }
            return is_valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool is_valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                is_valid = false;
            }
            return is_valid;
        }
        #endregion

        #region Notification Handling

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again here, so even a direct call from a derived class stays silent
            // while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
