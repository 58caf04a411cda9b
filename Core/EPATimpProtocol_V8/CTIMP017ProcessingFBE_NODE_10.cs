/*
 * Holds six settings (a decimal FCY, a byte Q, a short DEPTH, a uint ID and two text fields) in a
 * packed private struct, and exposes each through a property setter that clamps, validates and
 * then raises PropertyChanged. The stored values feed several text encoders: one comma-separated
 * config line per parameter under sub-block 30, a group header, a per-parameter macro string, and
 * a command payload whose summed field widths GetEPAPayloadLength reports. SetEPACommandPayload
 * reads that payload back through the same setters, so decoded values are clamped and validated
 * exactly like values set in code. The _SendNotification flag is shared by every setter and by
 * OnPropertyChanged, and switches change events on or off.
 */
namespace EPATimpProtocol_V8
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
using PelreTix;

    public class CTIMP017ProcessingFBE_NODE_10 : INotifyPropertyChanged
    {
        /// <summary>
        /// All six values live in this one struct so Equals can compare them field by field; apart
        /// from the constructor's string initialisation, the property setters are the only code
        /// that writes to it.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFBE_NODE_10
        {
            public System.Decimal TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            public byte TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            public short TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP017ProcessingFBE_NODE_10 _TIMP017ProcessingFBE_NODE_10;

        // These are used if there are xml elements or attributes that aren't explicitly part of the defined protocol
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked twice: each setter skips OnPropertyChanged when this is false, and
        /// OnPropertyChanged tests it again, so clearing it through SetSendNotification silences
        /// every property event.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017ProcessingFBE_NODE_10()
        {
            // The struct's string fields start as null; setting them to empty here means the
            // getters return empty text rather than null before any assignment.
            _TIMP017ProcessingFBE_NODE_10.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_10.RmrType = string.Empty;

            // Runs through the property setters, so defaults are clamped and validated like any
            // other input. FCY 0 becomes 1000.00, Q 0 becomes 10 and DEPTH 0 becomes -3, while ID
            // 0 and the empty strings already match and are left as they are.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies each property from the source
        /// through the setters; a null source throws NullReferenceException at the first read.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_10(CTIMP017ProcessingFBE_NODE_10 timp017processingfbe_node_10):this()
        {
            SetValues(timp017processingfbe_node_10);
        }

        ~CTIMP017ProcessingFBE_NODE_10()
        {
        }


        public decimal TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY
        {
            get { return _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY; }
            set
            {
                // An assignment equal to the stored value skips clamping and storing but still
                // raises PropertyChanged below. Otherwise the value is clamped to 20..20000 and
                // stored only if the validator accepts it. A rejected value is dropped silently:
                // 1000.005 survives clamping, fails the 0.01 step check, and FCY keeps its
                // previous value.
                if (value != _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY)
                {
                    decimal tempVar = value;
                    if (tempVar > 20000.000m)
                    {
                        tempVar = 20000.000m;
                    }
                    if (tempVar < 20.000m)
                    {
                        tempVar = 20.000m;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY(tempVar))
                    {
                        _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY = tempVar;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY");
                }
            }
        }
        public byte TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q
        {
            get { return _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q)
                {
                    byte tempVar2 = value;
                    // Clamping maps anything above 10 to 10 and anything below 5 to 5, but the
                    // validator accepts only 5 and 10. So 7 survives clamping, fails validation
                    // and is dropped, leaving Q unchanged.
                    if (tempVar2 > 10)
                    {
                        tempVar2 = 10;
                    }
                    if (tempVar2 < 5)
                    {
                        tempVar2 = 5;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q(tempVar2))
                    {
                        _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q = tempVar2;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q");
                }
            }
        }
        public short TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
        {
            get { return _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH)
                {
                    short tempVar3 = value;
                    // DEPTH is held between -12 and -3, so any zero or positive input becomes -3.
                    // Within that range only -12, -9, -6 and -3 pass validation: -7 gives (-7 +
                    // 12) % 3 = 2, is dropped, and the prior value stays.
                    if (tempVar3 > -3)
                    {
                        tempVar3 = -3;
                    }
                    if (tempVar3 < -12)
                    {
                        tempVar3 = -12;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(tempVar3))
                    {
                        _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = tempVar3;
                    }
                   
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH");
                }
            }
        }
        public uint ID
        {
            get { return _TIMP017ProcessingFBE_NODE_10.ID; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_10.ID)
                {
                    uint tempVar4 = value;
                    // Values above 0xFFFFFF00 are capped to it; IsValidID accepts everything up to
                    // that cap, so every ID is stored once capped.
                    if (tempVar4 > 0xFFFFFF00)
                    {
                        tempVar4 = 0xFFFFFF00;
                    }
                    if (tempVar4 < 0)
                    {
                        tempVar4 = 0;
                    }
                    if (IsValidID(tempVar4))
                    {
                        _TIMP017ProcessingFBE_NODE_10.ID = tempVar4;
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
            get { return _TIMP017ProcessingFBE_NODE_10.RmrLabel; }
            set
            {
                // Strings are not clamped. A null value, or one longer than 255 characters, fails
                // IsValidRmrLabel and is ignored, keeping the previous text.
                if (value != _TIMP017ProcessingFBE_NODE_10.RmrLabel)
                {
                    string tempVar5 = value;
                    if (IsValidRmrLabel(tempVar5))
                    {
                        _TIMP017ProcessingFBE_NODE_10.RmrLabel = tempVar5;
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
            get { return _TIMP017ProcessingFBE_NODE_10.RmrType; }
            set
            {
                // Same handling as RmrLabel: null or over-length input is ignored and the event
                // still fires.
                if (value != _TIMP017ProcessingFBE_NODE_10.RmrType)
                {
                    string tempVar6 = value;
                    if (IsValidRmrType(tempVar6))
                    {
                        _TIMP017ProcessingFBE_NODE_10.RmrType = tempVar6;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber 1 to 3 are the parameter indices written by GetEPAConfigString and
        /// matched in GetEPAMacroString. MaxParameterSize is the field width used by
        /// GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength. ID and the two
        /// strings have number and size 0, so they add nothing to the payload.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_PropertyID { get { return 1127; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_PropertyID { get { return 1128; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_PropertyID { get { return 1129; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x10003; } }

        /// <summary>
        /// Virtual and called from the constructor, so an override replaces these defaults for
        /// every new instance. Each default passes its validator: 1000.00 is a 0.01 step, and 10
        /// and -3 are allowed values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY = 1000.00m;
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q = 10;
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = -3;
            ID = 0;
            RmrLabel = ("");
            RmrType = ("");
        }

        /// <summary>
        /// Copies through the public setters rather than the struct, so each value is clamped and
        /// validated again; with notifications on, this raises six PropertyChanged events.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_10 timp017processingfbe_node_10)
        {
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY = timp017processingfbe_node_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q = timp017processingfbe_node_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = timp017processingfbe_node_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            ID = timp017processingfbe_node_10.ID;
            RmrLabel = timp017processingfbe_node_10.RmrLabel;
            RmrType = timp017processingfbe_node_10.RmrType;
        }

        /// <summary>
        /// Two objects are equal when all six stored fields match. Strings compare by content and
        /// decimals by value, so 1000.00m equals 1000m. Null and objects of unrelated types never
        /// match.
        /// </summary>
        public override bool Equals(object other)
        {
            var otherNode = other as CTIMP017ProcessingFBE_NODE_10;
            return otherNode != null
                   && _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY == otherNode._TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY
                   && _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q == otherNode._TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q
                   && _TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH == otherNode._TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
                   && _TIMP017ProcessingFBE_NODE_10.ID == otherNode._TIMP017ProcessingFBE_NODE_10.ID
                   && _TIMP017ProcessingFBE_NODE_10.RmrLabel == otherNode._TIMP017ProcessingFBE_NODE_10.RmrLabel
                   && _TIMP017ProcessingFBE_NODE_10.RmrType == otherNode._TIMP017ProcessingFBE_NODE_10.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Applies each validator to the stored fields rather than to incoming values, so the
        /// result reflects exactly what the getters return.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY(_TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY)
                && this.IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q(_TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q)
                && this.IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(_TIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH)
                && this.IsValidID(_TIMP017ProcessingFBE_NODE_10.ID)
                && this.IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_10.RmrLabel)
                && this.IsValidRmrType(_TIMP017ProcessingFBE_NODE_10.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "30,<ID>," for the overload; for example, ID 7 gives "30,7,".
            var configBeginning = string.Format("{0},{1},", (ushort)30, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces: three CRLF-terminated lines, one for each of
            // parameters 1 to 3 of sub-block 30, are added to whatever configString already holds.
            // With prefix "30,7," and the defaults, the lines are "30,7,30,1,1000.00",
            // "30,7,30,2,10" and "30,7,30,3,-3"; the decimal keeps its stored scale and is
            // formatted with the current culture.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)1, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)2, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)3, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving "30,<ID>" with no
            // trailing comma.
            configString = string.Format("{0},{1}", (ushort)30, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is cleared first, so a sub-block other than 30, or a parameter outside 1
            // to 3, returns an empty string. A match yields "prefix,value": prefix "M", sub-block
            // 30, parameter 2 and Q 10 give "M,10".
            macrostring = string.Empty;
            var macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 30)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix,
                                                    TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix,
                                                    TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix,
                                                    TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
                        break;
                }
            }

         }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the four fixed widths, 10 + 3 + 4 + 0 = 17, and reports the string "17". ID
            // adds 0 and the strings add nothing, so the total is the sum of the three
            // MaxParameterSize values that GetEPACommandPayload passes.
            uint size = 0;

            size += CTIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize;
            size += CTIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize;
            size += CTIMP017ProcessingFBE_NODE_10.TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize;
            size += CTIMP017ProcessingFBE_NODE_10.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", size);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends FCY, Q and DEPTH in that order, each with its MaxParameterSize and the
            // length of its default ToString text. SetEPACommandPayload reads them back in the
            // same order, so the two methods must change together.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // stringPos is passed by ref to every read, so all three share one cursor over
            // payload. Reading starts at position 0 and follows the FCY, Q, DEPTH order of
            // GetEPACommandPayload.
            int stringPos = 0;

            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY = C1Packet.ConvertStringToNumber(payload, ref stringPos, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for decoded numbers
            // outside their type's range, before the setter's clamp can apply. In-range values
            // then pass through the setters, so a decoded Q of 7 is dropped.
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPos, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref stringPos, TIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// The default argument true turns events back on; pass false to apply several changes, for
        /// example through SetValues, without raising PropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected  bool IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_FCY( decimal timp017processingfbe_node_10_fbe_node_10_fcy)
        {
            var valid = true;
            // Works in thousandths: the value times 1000, rounded to a whole number by
            // Convert.ToInt64, must lie in 20000..20000000 (20 to 20000) and be a multiple of 10,
            // which is a 0.01 step. For 1000.01 that is 1000010, which passes. Digits beyond the
            // third decimal are lost in the rounding, so 1000.0004 rounds to 1000000, is accepted,
            // and is stored unrounded.
            if (System.Convert.ToInt64((timp017processingfbe_node_10_fbe_node_10_fcy * 1000)) < System.Convert.ToInt64(20000.000m) || System.Convert.ToInt64((timp017processingfbe_node_10_fbe_node_10_fcy * 1000)) > System.Convert.ToInt64(20000000.000m))
            {
                valid = false;
            }
            else if (System.Convert.ToInt64((timp017processingfbe_node_10_fbe_node_10_fcy * 1000)) % System.Convert.ToInt64(10.000m) != 0
                      && timp017processingfbe_node_10_fbe_node_10_fcy != 20000.000m)
            {
                    valid = false;
            }
            return valid;
        }

        protected  bool IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_Q( byte timp017processingfbe_node_10_fbe_node_10_q)
        {
            var valid = true;
            if (timp017processingfbe_node_10_fbe_node_10_q < 5 || timp017processingfbe_node_10_fbe_node_10_q > 10)
            {
                valid = false;
            }
            else if ((timp017processingfbe_node_10_fbe_node_10_q - 5) % 5 != 0 && timp017processingfbe_node_10_fbe_node_10_q != 10)
            {
                valid = false;
            }
            return valid;
        }

        protected  bool IsValidTIMP017ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH( short timp017processingfbe_node_10_fbe_node_10_depth)
        {
            var valid = true;
            if (timp017processingfbe_node_10_fbe_node_10_depth < -12 || timp017processingfbe_node_10_fbe_node_10_depth > -3)
            {
                valid = false;
            }
            else if ((timp017processingfbe_node_10_fbe_node_10_depth - -12) % 3 != 0 && timp017processingfbe_node_10_fbe_node_10_depth != -3)
            {
            valid = false;
            }
            return valid;
        }

        protected  bool IsValidID( uint id)
        {
            var valid = true;
            // Accepts every value from 0 through 0xFFFFFF00.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }

        protected  bool IsValidRmrLabel(  string rmrlabel)
        {
            var valid = true;
            // Null is rejected and the 255-character limit is inclusive; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
           return valid;
        }

        protected  bool IsValidRmrType(  string rmrtype)
        {
            var valid = true;
            // Same rule as IsValidRmrLabel: the text must be non-null and at most 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
           return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and notifications are on. The event carries
            // the property name even when the setter stored nothing.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
