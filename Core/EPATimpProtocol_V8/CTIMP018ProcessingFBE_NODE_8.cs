/*
 * Holds one node's three numeric settings plus an ID and two text labels, clamping and validating
 * every assignment and raising PropertyChanged for bound views. Apart from the constructor's
 * string initialisation, all writes to the private struct go through the public setters. So
 * SetDefaultValues, SetValues and SetEPACommandPayload share the same clamp-then-validate path.
 * The EPA methods turn the three numeric settings into comma-separated config lines, a single
 * macro value, or a payload built by C1Packet. They use the static parameter numbers and maximum
 * sizes as keys and widths. _SendNotification gates every change event.
 */
using PelreTix;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018ProcessingFBE_NODE_8 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all six values, laid out sequentially with 1-byte packing;
        /// Equals and IsValid read it directly, bypassing the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_8
        {
            public decimal TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            public byte TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            public short TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018ProcessingFBE_NODE_8 _TIMP018ProcessingFBE_NODE_8 = new STIMP018ProcessingFBE_NODE_8();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;


        // Constructors
        public CTIMP018ProcessingFBE_NODE_8()
        {
            // The struct starts with null strings, so both labels are made non-null before the
            // virtual SetDefaultValues runs, even if an override does not assign them.
            _TIMP018ProcessingFBE_NODE_8.RmrLabel = string.Empty;
            _TIMP018ProcessingFBE_NODE_8.RmrType = string.Empty;
            // No handler can be attached yet, so the default assignments raise no events;
            // PropertyChanged is null at this point.
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults via this(), then copies the source through the setters, so every
        /// copied value is clamped and validated again; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_8(CTIMP018ProcessingFBE_NODE_8 timp018processingfbe_node_8) : this()
        {
            SetValues(timp018processingfbe_node_8);
        }

        // Destructor
        ~CTIMP018ProcessingFBE_NODE_8()
        {
        }

        // Properties
        public decimal TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            }
            // Out-of-range input is first clamped into 20 to 20000, then checked for a 0.01 step.
            // For example, 25000 becomes 20000 and is stored, while 1234.567 stays in range but
            // fails the step check. A rejected value leaves the old one in place without any
            // error.
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY)
                {
                    decimal value2 = value;
                    if (value2 > 20000.000m)
                    {
                        value2 = 20000.000m;
                    }
                    if (value2 < 20.000m)
                    {
                        value2 = 20.000m;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY(value2))
                    {
                        _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY = value2;
                    }
                }
                // The event fires whenever notifications are on, even when the value was unchanged
                // or rejected, so listeners must re-read the property rather than assume it took
                // the new value.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY");
                }
            }
        }
        public byte TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            }
            // Clamped into 5 to 10, and then only 5 and 10 pass validation; setting 7 clamps to 7,
            // fails the check and keeps the previous value.
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q)
                {
                    byte value2 = value;
                    if (value2 > 10)
                    {
                        value2 = 10;
                    }
                    if (value2 < 5)
                    {
                        value2 = 5;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q(value2))
                    {
                        _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q = value2;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q");
                }
            }
        }
        public short TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            }
            // Clamped into -12 to -3, after which only -12, -9, -6 and -3 are accepted; for
            // example -20 becomes -12 and is stored, while -7 is rejected.
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH)
                {
                    short value2 = value;
                    if (value2 > -3)
                    {
                        value2 = -3;
                    }
                    if (value2 < -12)
                    {
                        value2 = -12;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(value2))
                    {
                        _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = value2;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.ID;
            }
            // Values above 4294967040 are clamped down to it; every value up to that bound passes
            // IsValidID.
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.ID)
                {
                    uint value2 = value;
                    if (value2 > 4294967040u)
                    {
                        value2 = 4294967040u;
                    }
                    if (value2 < 0u)
                    {
                        value2 = 0u;
                    }
                    if (IsValidID(value2))
                    {
                        _TIMP018ProcessingFBE_NODE_8.ID = value2;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.RmrLabel;
            }
            // Null or strings longer than 255 characters are rejected and the old label kept; the
            // empty string is accepted.
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018ProcessingFBE_NODE_8.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_8.RmrType;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_8.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018ProcessingFBE_NODE_8.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1, 2 and 3 key the config lines and match the cases in
        /// GetEPAMacroString's switch.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_ParameterNumber
        {
            get
            {
                return 1u;
            }
        }
        /// <summary>
        /// Maximum sizes serve as field widths in GetEPACommandPayload and SetEPACommandPayload and
        /// are summed by GetEPAPayloadLength, so changing one changes the payload layout.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize
        {
            get
            {
                return 10u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_PropertyID
        {
            get
            {
                return 1298u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_ParameterNumber
        {
            get
            {
                return 2u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize
        {
            get
            {
                return 3u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_PropertyID
        {
            get
            {
                return 1299u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_ParameterNumber
        {
            get
            {
                return 3u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize
        {
            get
            {
                return 4u;
            }
        }
        public static uint TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_PropertyID
        {
            get
            {
                return 1300u;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480u;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538u;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539u;
            }
        }

        // Methods
        public virtual void SetDefaultValues()
        {
            // Each default lies inside its setter's range and on its step (1000.00 gives 1000000
            // thousandths, a multiple of 10), so all six assignments are stored.
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY = 1000.00m;
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q = 10;
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = -3;
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies in declaration order through the setters, so the target raises one
        /// PropertyChanged per property when notifications are on.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_8 timp018processingfbe_node_8)
        {
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY = timp018processingfbe_node_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY;
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q = timp018processingfbe_node_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q;
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = timp018processingfbe_node_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH;
            ID = timp018processingfbe_node_8.ID;
            RmrLabel = timp018processingfbe_node_8.RmrLabel;
            RmrType = timp018processingfbe_node_8.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the raw struct fields, with strings compared by value through the ==
            // operator; any object of another type, or null, gives false.
            return (other is CTIMP018ProcessingFBE_NODE_8) && (_TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY && _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q && _TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH && _TIMP018ProcessingFBE_NODE_8.ID == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.ID && _TIMP018ProcessingFBE_NODE_8.RmrLabel == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.RmrLabel && _TIMP018ProcessingFBE_NODE_8.RmrType == ((CTIMP018ProcessingFBE_NODE_8)other)._TIMP018ProcessingFBE_NODE_8.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // True only when every stored value passes its own check; since setters refuse invalid
            // values, this mainly guards against direct struct changes by subclasses or the
            // constructor.
            return IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY(_TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY) && IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q(_TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q) && IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(_TIMP018ProcessingFBE_NODE_8.TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH) && IsValidID(_TIMP018ProcessingFBE_NODE_8.ID) && IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_8.RmrLabel) && IsValidRmrType(_TIMP018ProcessingFBE_NODE_8.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "28,<ID>,", so with ID 5 every line starts "28,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)28, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces, so callers can accumulate several nodes into one string.
        /// Each line is prefix, 28, parameter number, value and CRLF. For example, ID 5 with the
        /// default setting gives "28,5,28,1,1000.00". Only the three numeric settings are emitted;
        /// ID appears only in the prefix, and the labels are omitted. string.Format uses the
        /// current culture, so decimal separators follow it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)28, (ushort)TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_ParameterNumber, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)28, (ushort)TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_ParameterNumber, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)28, (ushort)TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_ParameterNumber, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites the caller's string, producing for
            // instance "28,5".
            configString = string.Format("{0},{1}", (ushort)28, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 28, or a parameter number outside 1 to 3,
            // leaves the result empty.
            macrostring = string.Empty;
            if (subBlockNumber == 28u)
            {
                switch (parameterNumber)
                {
                    case 1u:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY);
                        break;
                    case 2u:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q);
                        break;
                    case 3u:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // A constant sum of the declared widths: 10 + 3 + 4 + 0 gives "17", whatever the
            // current values are.
            uint num = TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }
        /// <summary>
        /// Appends the three settings in parameter-number order, passing each field's maximum width
        /// and the length of its current text; SetEPACommandPayload must read them back in this
        /// same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is passed by reference to all three reads, so the order of the reads must
            // mirror GetEPACommandPayload.
            int index = 0;
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException on numbers outside the
            // target type. Decoded values then pass through the setters, so they are clamped and
            // may be rejected like any other assignment.
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q_MaxParameterSize));
            TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// When false, setters skip OnPropertyChanged, and OnPropertyChanged checks the flag again;
        /// it defaults to true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_FCY(decimal timp018processingfbe_node_8_fbe_node_8_fcy)
        {
            bool result = true;

            // Works in thousandths as Int64. The bounds 20.000 and 20000.000 become 20000 and
            // 20000000, and the step of 10 thousandths equals 0.01. Convert.ToInt64 rounds to the
            // nearest integer, so digits beyond thousandths are dropped before the checks. For
            // example, 1000.005 gives 1000005, which is not a multiple of 10, so it is invalid.
            if (System.Convert.ToInt64(timp018processingfbe_node_8_fbe_node_8_fcy * 1000m) < System.Convert.ToInt64(20000.000m) || System.Convert.ToInt64(timp018processingfbe_node_8_fbe_node_8_fcy * 1000m) > System.Convert.ToInt64(20000000.000m))
            {
                result = false;
            }
            else if (System.Convert.ToInt64(timp018processingfbe_node_8_fbe_node_8_fcy * 1000m) % System.Convert.ToInt64(10.000m) != 0L && timp018processingfbe_node_8_fbe_node_8_fcy != 20000.000m)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_Q(byte timp018processingfbe_node_8_fbe_node_8_q)
        {
            bool result = true;

            // Range 5 to 10 with a step of 5 from 5; the extra clause for 10 lets the upper bound
            // pass even when it is off the step.
            if (timp018processingfbe_node_8_fbe_node_8_q < 5 || timp018processingfbe_node_8_fbe_node_8_q > 10)
            {
                result = false;
            }
            else if ((timp018processingfbe_node_8_fbe_node_8_q - 5) % 5 != 0 && timp018processingfbe_node_8_fbe_node_8_q != 10)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_8_FBE_NODE_8_DEPTH(short timp018processingfbe_node_8_fbe_node_8_depth)
        {
            bool result = true;

            // Offsetting by -12 keeps the modulus operand non-negative inside the range; -6 gives
            // 6 % 3 = 0 (valid), and -8 gives 4 % 3 = 1 (invalid).
            if (timp018processingfbe_node_8_fbe_node_8_depth < -12 || timp018processingfbe_node_8_fbe_node_8_depth > -3)
            {
                result = false;
            }
            else if ((timp018processingfbe_node_8_fbe_node_8_depth - -12) % 3 != 0 && timp018processingfbe_node_8_fbe_node_8_depth != -3)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidID(uint id)
        {
            bool result = true;

            // With a step of 1, any value from 0 through 4294967040 is accepted.
            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            // Null is rejected before Length is read, so the check never dereferences null;
            // lengths 0 through 255 pass.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }

            return result;
        }

        // Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Event Methods
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so subclasses that call
            // OnPropertyChanged directly also respect SetSendNotification(false).
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
