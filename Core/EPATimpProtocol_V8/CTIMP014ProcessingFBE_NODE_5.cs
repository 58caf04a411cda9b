/*
 * Keeps three bounded numeric settings, an ID and two strings. It renders the numbers as
 * configuration lines, macro strings and a command payload under block number 25. Each property
 * setter checks the incoming value, clamping numbers first, and stores it only if its IsValid
 * method accepts it; it then raises PropertyChanged unless notifications are switched off.
 * Defaults, copies and payload parsing assign through these setters, so the same clamping and
 * validation apply on each of those paths. The command payload is written and read in the fixed
 * order FCY, Q, DEPTH, with sizes taken from the MaxParameterSize constants.
 */
using PelreTix;


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// All instance values live in one private struct. Apart from the constructor's string setup,
    /// the properties are the only writers, so a value a setter has stored always passes its
    /// IsValid check.
    /// </summary>
    public class CTIMP014ProcessingFBE_NODE_5 : INotifyPropertyChanged
    {
        /// <summary>
        /// Declared sequential with 1-byte packing; Equals compares these fields one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFBE_NODE_5
        {
            public decimal TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
            public byte TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q;
            public short TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// The struct starts zeroed, so the strings are set to empty first and are not null.
        /// SetDefaultValues then moves each number through its setter, e.g. FCY goes from 0 to
        /// 1000.00. No subscriber can be attached yet, so the notifications raised here reach
        /// nobody.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_5()
        {
            this._TIMP014ProcessingFBE_NODE_5.RmrLabel = string.Empty;
            this._TIMP014ProcessingFBE_NODE_5.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor so defaults exist first, then copies through the
        /// setters, so the source's values are clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_5(CTIMP014ProcessingFBE_NODE_5 timp014processingfbe_node_5)
            : this()
        {
            this.SetValues(timp014processingfbe_node_5);
        }

        ~CTIMP014ProcessingFBE_NODE_5()
        {
        }

        private STIMP014ProcessingFBE_NODE_5 _TIMP014ProcessingFBE_NODE_5;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Defaults to true. When false, every setter skips OnPropertyChanged, and
        /// OnPropertyChanged also checks this flag before raising.
        /// </summary>
        protected bool _SendNotification = true;
        public decimal TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
            }
            set
            {
                // Compares the raw incoming value, so a value equal to the stored one skips
                // clamping and storing but still reaches the notification below.
                if (value != _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY)
                {
                    var tmp_timp014processingfbe_node_5_fbe_node_5_fcy = value;
                    // Clamps to 20..20000 before validation, e.g. 25000 becomes 20000 and 5
                    // becomes 20. A clamped value that still fails the 0.01-step check, such as
                    // 1000.005, is dropped and the old value stays.
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_fcy > 20000.0m)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_fcy = 20000.0m;
                    }
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_fcy < 20.0m)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_fcy = 20.0m;
                    }
                    if (this.IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY(tmp_timp014processingfbe_node_5_fbe_node_5_fcy) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY = tmp_timp014processingfbe_node_5_fbe_node_5_fcy;
                    }
                }
                // Raised whether or not the value was stored, so listeners can get a change event
                // for a rejected or unchanged value.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY");
                }
            }
        }
        public byte TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q)
                {
                    var tmp_timp014processingfbe_node_5_fbe_node_5_q = value;
                    // Clamps to 5..10, but validation accepts only 5 and 10. For example, 7
                    // survives clamping, fails the check and leaves the stored value unchanged.
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_q > 10)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_q = 10;
                    }
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_q < 5)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_q = 5;
                    }
                    if (this.IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q(tmp_timp014processingfbe_node_5_fbe_node_5_q) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q = tmp_timp014processingfbe_node_5_fbe_node_5_q;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q");
                }
            }
        }
        public short TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH)
                {
                    var tmp_timp014processingfbe_node_5_fbe_node_5_depth = value;
                    // Both clamp limits are negative: values above -3 become -3 and values below
                    // -12 become -12. For example, 0 becomes -3 and is stored, while -7 passes
                    // clamping but fails the step-of-3 check.
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_depth > -3)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_depth = -3;
                    }
                    if (tmp_timp014processingfbe_node_5_fbe_node_5_depth < -12)
                    {
                        tmp_timp014processingfbe_node_5_fbe_node_5_depth = -12;
                    }
                    if (this.IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(tmp_timp014processingfbe_node_5_fbe_node_5_depth) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = tmp_timp014processingfbe_node_5_fbe_node_5_depth;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_5.ID)
                {
                    var tmp_id = value;
                    // Values above 4294967040 are lowered to it; IsValidID accepts every uint up
                    // to that bound, so the result is always stored.
                    if (tmp_id > 4294967040)
                    {
                        tmp_id = 4294967040;
                    }
                    if (tmp_id < 0)
                    {
                        tmp_id = 0;
                    }
                    if (this.IsValidID(tmp_id) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.ID = tmp_id;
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
                return _TIMP014ProcessingFBE_NODE_5.RmrLabel;
            }
            set
            {
                // Strings are not clamped. A null or a string longer than 255 characters fails
                // validation, and the previous text stays.
                if (value != _TIMP014ProcessingFBE_NODE_5.RmrLabel)
                {
                    var tmp_rmrlabel = value;
                    if (this.IsValidRmrLabel(tmp_rmrlabel) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.RmrLabel = tmp_rmrlabel;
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
                return _TIMP014ProcessingFBE_NODE_5.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_5.RmrType)
                {
                    var tmp_rmrtype = value;
                    if (this.IsValidRmrType(tmp_rmrtype) == true)
                    {
                        _TIMP014ProcessingFBE_NODE_5.RmrType = tmp_rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// The ParameterNumber values 1, 2 and 3 are the numbers written into the config lines and
        /// matched in GetEPAMacroString. The MaxParameterSize values feed GetEPAPayloadLength and
        /// the payload conversions.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_ParameterNumber
        {
            get
            {
                return (1);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize
        {
            get
            {
                return (10);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_PropertyID
        {
            get
            {
                return (935);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_ParameterNumber
        {
            get
            {
                return (2);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_PropertyID
        {
            get
            {
                return (936);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_ParameterNumber
        {
            get
            {
                return (3);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize
        {
            get
            {
                return (4);
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_PropertyID
        {
            get
            {
                return (937);
            }
        }
        /// <summary>
        /// ID and both strings have parameter number and size 0, so they add nothing to the payload
        /// length and are not written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return (5480);
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return (65539);
            }
        }

        /// <summary>
        /// Each default goes through its setter and passes validation. 1000.00 lies in 20..20000 on
        /// a 0.01 step, 10 and -3 are the top allowed values, and ID 0 and empty strings are
        /// accepted.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY = 1000.00m;
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q = (10);
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = (-3);
            ID = (0);
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters in field order, raising one notification per property while
        /// notifications are on. Call SetSendNotification(false) first to copy silently.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_5 timp014processingfbe_node_5)
        {
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY = timp014processingfbe_node_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q = timp014processingfbe_node_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q;
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = timp014processingfbe_node_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
            ID = timp014processingfbe_node_5.ID;
            RmrLabel = timp014processingfbe_node_5.RmrLabel;
            RmrType = timp014processingfbe_node_5.RmrType;
        }

        /// <summary>
        /// Reads the other instance's private struct directly and compares strings by value with
        /// ==. Any object that is not this type, including null, yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014ProcessingFBE_NODE_5))
                return false;
            return ((_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY) && (_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q) && (_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH) && (_TIMP014ProcessingFBE_NODE_5.ID == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.ID) && (_TIMP014ProcessingFBE_NODE_5.RmrLabel == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.RmrLabel) && (_TIMP014ProcessingFBE_NODE_5.RmrType == ((CTIMP014ProcessingFBE_NODE_5)other)._TIMP014ProcessingFBE_NODE_5.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Short-circuits on the first field that passes, so the result is true when at least one
        /// of the six checks succeeds.
        /// </summary>
        public virtual bool IsValid()
        {
            return ((IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY(_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY) == true) || (IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q(_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q) == true) || (IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(_TIMP014ProcessingFBE_NODE_5.TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH) == true) || (IsValidID(_TIMP014ProcessingFBE_NODE_5.ID) == true) || (IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_5.RmrLabel) == true) || (IsValidRmrType(_TIMP014ProcessingFBE_NODE_5.RmrType) == true));
        }

        /// <summary>
        /// Builds the prefix "25,&lt;ID&gt;," and passes it to the overload. For example, ID 7 with
        /// default values appends "25,7,25,1,1000.00", "25,7,25,2,10" and "25,7,25,3,-3", each
        /// ending in CRLF, with '.' as the decimal separator.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (ushort)25, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so existing text in configString is kept. Each line holds
        /// the prefix, block 25, parameter number 1 to 3 and the current value, formatted with the
        /// current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)1, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)2, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, (ushort)3, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH);
        }

        /// <summary>
        /// Overwrites configString instead of appending; ID 7 gives "25,7" with no trailing comma
        /// or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)25, ID);
        }

        /// <summary>
        /// The output is cleared first, so a block other than 25 or a parameter outside 1..3 leaves
        /// it empty. For example, prefix "M", block 25 and parameter 2 with defaults gives "M,10".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var substr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 25)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the four size constants, 10 + 3 + 4 + 0 = 17, and returns the text "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize + TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize + TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends FCY, Q and DEPTH in parameter-number order, passing each value with its
        /// MaxParameterSize and the length of its current text. SetEPACommandPayload reads them
        /// back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH.ToString().Length);
        }

        /// <summary>
        /// One index is passed by ref to all three reads, so the read order must match the write
        /// order. Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside
        /// the byte or short range before any clamping. Values that convert are then clamped and
        /// validated by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var index = 0;
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize);
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// With the default argument of true, setters notify again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_FCY(decimal timp014processingfbe_node_5_fbe_node_5_fcy)
        {
            var valid = true;
            // Works in thousandths: the value times 1000, rounded by Convert.ToInt64, must lie in
            // 20000..20000000, which means 20 to 20000. For example, 1000.00 gives 1000000, which
            // is inside the range.
            if ((Convert.ToInt64(timp014processingfbe_node_5_fbe_node_5_fcy * 1000m) < Convert.ToInt64(20000000m / 1000m)) || (Convert.ToInt64(timp014processingfbe_node_5_fbe_node_5_fcy * 1000m) > Convert.ToInt64(20000000000m / 1000m)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp014processingfbe_node_5_fbe_node_5_fcy * 1000m) % Convert.ToInt64(10000m / 1000m) != 0) && (timp014processingfbe_node_5_fbe_node_5_fcy != 20000000m / 1000m))
            {
                // Reached when the thousandths value is not a multiple of 10, unless the value is
                // exactly 20000. For example, 1000.005 gives 1000005, remainder 5, so it is
                // invalid.
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_Q(byte timp014processingfbe_node_5_fbe_node_5_q)
        {
            var valid = true;
            // The range is 5..10. The step check below then allows only 5 (offset 0) and 10 (named
            // exception), so 6 to 9 are rejected.
            if ((timp014processingfbe_node_5_fbe_node_5_q < 5) || (timp014processingfbe_node_5_fbe_node_5_q > 10))
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_5_fbe_node_5_q - 5) % 5 != 0) && (timp014processingfbe_node_5_fbe_node_5_q != 10))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(short timp014processingfbe_node_5_fbe_node_5_depth)
        {
            var valid = true;
            // The range is -12..-3. The step check measures the offset from -12, which is never
            // negative here, so the valid values are -12, -9, -6 and -3.
            if ((timp014processingfbe_node_5_fbe_node_5_depth < -12) || (timp014processingfbe_node_5_fbe_node_5_depth > -3))
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_5_fbe_node_5_depth - -12) % 3 != 0) && (timp014processingfbe_node_5_fbe_node_5_depth != -3))
            {
                // Example: -7 gives offset 5 and remainder 2, so it is invalid.
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            var valid = true;
            // The upper bound matches the setter's clamp, so a clamped ID passes.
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
            var valid = true;
            // Null or more than 255 characters fails; the empty string passes, which lets the
            // constructor and SetDefaultValues use it.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a subscriber exists and _SendNotification is true, passing the property
        /// name the setter supplied.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
