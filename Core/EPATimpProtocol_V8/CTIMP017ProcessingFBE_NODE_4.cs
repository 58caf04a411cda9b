/*
 * Holds one set of FCY, Q and DEPTH settings, plus an ID and two label strings, in a private
 * struct, and turns them into text for a device protocol. Each property setter clamps the incoming
 * value to its range and checks it against a step rule. It stores the value only if that check
 * passes, and it raises PropertyChanged whenever notifications are on, even when nothing was
 * stored. The three numeric settings are written out as config lines and macro strings under
 * sub-block 24 with parameter numbers 1 to 3. They are also written as a fixed-width command
 * payload, which SetEPACommandPayload reads back in the same order. SetSendNotification switches
 * the events off and on for every setter at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingFBE_NODE_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Getters read from it, setters write to it only after
        /// validation, and Equals compares its fields directly.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_4 _TIMP017ProcessingFBE_NODE_4;
        protected List<XElement> _UnknownNodes;
        protected List<XAttribute> _UnknownAttributes;
        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise events. It starts true in
        /// the constructor and changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification;
            
        public CTIMP017ProcessingFBE_NODE_4()
        {
            // The strings are set directly so they hold empty text rather than null, even if an
            // override of the virtual SetDefaultValues leaves them unset.
            _TIMP017ProcessingFBE_NODE_4.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_4.RmrType = string.Empty;
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            _SendNotification = true;
            // This is a virtual call from a constructor, so an override runs before any derived
            // constructor body. The default setters raise PropertyChanged here, but no handler can
            // be attached yet, so nothing is heard.
            SetDefaultValues();
        }
        public CTIMP017ProcessingFBE_NODE_4(CTIMP017ProcessingFBE_NODE_4 timp017processingfbe_node_4)
            : this()
        {
            // The default constructor has already run, so this copies each value through the
            // setters and the copy is clamped and validated like any other assignment. The
            // unknown-node and attribute lists are not copied; the new object keeps its own empty
            // ones. A null argument throws NullReferenceException at the first read.
            SetValues(timp017processingfbe_node_4);
        }
        ~CTIMP017ProcessingFBE_NODE_4()
        {
        }

        public decimal TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY
        {
            set
            {
                // An equal value skips clamping and storing but still reaches the notification
                // below. Other input is clamped first: 25000 becomes 20000.000 and 5 becomes
                // 20.000. The result is stored only if it lies on the 0.01 step, so 20.005 is
                // rejected and the old value stays.
                if (value != _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY)
                {
                    decimal tmp = value;
                    if (tmp > (decimal)20000.000)
                        tmp = (decimal)20000.000;
                    if (tmp < (decimal)20.000)
                        tmp = (decimal)20.000;

                    if (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY = tmp;
                    }
                }
                // Runs whether or not the value changed or was stored, so listeners also hear
                // about repeated or rejected assignments.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY; }
        }
        public byte TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q
        {
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q)
                {
                    byte tmp = value;
                    // Clamping to 5..10 followed by the step check leaves only 5 and 10 storable.
                    // 12 clamps to 10 and is stored, while 7 survives clamping but fails the step
                    // check, leaving the old value.
                    if (tmp > 10)
                        tmp = 10;
                    if (tmp < 5)
                        tmp = 5;

                    if (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q = tmp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q; }
        }
        public Int16 TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH
        {
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH)
                {
                    Int16 tmp = value;
                    // The range is negative, so -3 is the upper bound: -1 becomes -3 and -20
                    // becomes -12. Only -12, -9, -6 and -3 then pass the step check; -7 is
                    // rejected because (-7 + 12) % 3 is 2.
                    if (tmp > -3)
                        tmp = -3;
                    if (tmp < -12)
                        tmp = -12;

                    if (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = tmp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH; }
        }
        public UInt32 ID
        {
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_4.ID)
                {
                    UInt32 tmp = value;
                    // Values above 4294967040 are pulled down to it, so 4294967295 is stored as
                    // 4294967040.
                    if (tmp > 4294967040)
                        tmp = 4294967040;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidID(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.ID = tmp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.ID; }
        }
        public string RmrLabel
        {
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_4.RmrLabel)
                {
                    string tmp = value;

                    // Strings are not clamped. Null, or text longer than 255 characters, is
                    // rejected and the previous value kept.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.RmrLabel = tmp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.RmrLabel; }
        }
        public string RmrType
        {
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_4.RmrType)
                {
                    string tmp = value;

                    if (IsValidRmrType(tmp))
                    {
                        _TIMP017ProcessingFBE_NODE_4.RmrType = tmp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
            get { return _TIMP017ProcessingFBE_NODE_4.RmrType; }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 match those written by the config and macro methods, and the
        /// max sizes set the field widths in the command payload. ID, RmrLabel and RmrType have
        /// parameter number and size 0, so they add nothing to the payload length.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_ParameterNumber { get { return 1;} }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_PropertyID { get { return 1109; } }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_ParameterNumber { get { return 2;} }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_PropertyID { get { return 1110; } }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_ParameterNumber { get { return 3;} }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_PropertyID { get { return 1111; } }
        public static uint ID_ParameterNumber { get { return 0;} }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0;} }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0;} }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Goes through the setters, so each default is clamped, validated and announced. In the
        /// constructor, ID and the two strings already equal these defaults, so those three calls
        /// store nothing.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY = (decimal)1000.00;
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q = 10;
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

	    /// <summary>
	    /// Each value passes through its setter, so with notifications on, one PropertyChanged is
	    /// raised per property, six in all.
	    /// </summary>
	    public void SetValues(CTIMP017ProcessingFBE_NODE_4 timp017processingfbe_node_4)
        {
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY = timp017processingfbe_node_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q = timp017processingfbe_node_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q;
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = timp017processingfbe_node_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
            ID = timp017processingfbe_node_4.ID;
            RmrLabel = timp017processingfbe_node_4.RmrLabel;
            RmrType = timp017processingfbe_node_4.RmrType;
        }
        public override bool Equals(System.Object other)
        {
            bool isEqual = false;
            // Only the six struct fields are compared; the unknown-node and attribute lists are
            // ignored. Null or any other type gives false, because the type test fails.
            if (other is CTIMP017ProcessingFBE_NODE_4)
            {
                CTIMP017ProcessingFBE_NODE_4 tmp = (CTIMP017ProcessingFBE_NODE_4)other;
                isEqual = (_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY == tmp._TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
                isEqual &= (_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q == tmp._TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q);
                isEqual &= (_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH == tmp._TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
                isEqual &= (_TIMP017ProcessingFBE_NODE_4.ID == tmp._TIMP017ProcessingFBE_NODE_4.ID);
                isEqual &= (_TIMP017ProcessingFBE_NODE_4.RmrLabel == tmp._TIMP017ProcessingFBE_NODE_4.RmrLabel);
                isEqual &= (_TIMP017ProcessingFBE_NODE_4.RmrType == tmp._TIMP017ProcessingFBE_NODE_4.RmrType);
            }
            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool isValid = false;
            isValid |= (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY(_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY));
            isValid |= (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q(_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q));
            isValid |= (IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(_TIMP017ProcessingFBE_NODE_4.TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH));
            isValid |= (IsValidID(_TIMP017ProcessingFBE_NODE_4.ID));
            isValid |= (IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_4.RmrLabel));
            isValid |= (IsValidRmrType(_TIMP017ProcessingFBE_NODE_4.RmrType));
            return isValid;
        }

        public virtual void GetEPAConfigString( ref string configString)
        {
            // Builds the prefix "24,<ID>," and hands it to the overload; with ID 7 every line
            // starts "24,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)(24), (this.ID));
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(24), (UInt16)(1), TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(24), (UInt16)(2), TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(24), (UInt16)(3), TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving just "24,<ID>" with
            // no line ending.
            configString = string.Format("{0},{1}", (UInt16)(24), (this.ID));
        }

        public virtual void GetEPAMacroString(  string prefix, 
                                                uint subBlockNumber, 
                                                uint parameterNumber, 
                                                ref string macrostring)
        {
            // Cleared first, so a sub-block other than 24, or a parameter outside 1 to 3, leaves
            // an empty string.
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 24:
                    switch(parameterNumber)
                    {
                        case 1:
                            // Example: prefix "M", parameter 1 and FCY 1000.00 give "M,1000.00".
                            macrostring = string.Format("{0},{1}",prefix, (TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY));
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}",prefix, (TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q));
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}",prefix, (TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH));
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the max sizes 10 + 3 + 4 + 0 and returns the text "17"; the two strings have no
            // share in it.
            UInt32 payloadLengthLocal = TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize;
            payloadLengthLocal = payloadLengthLocal + TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize;
            payloadLengthLocal = payloadLengthLocal + TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize;
            payloadLengthLocal = payloadLengthLocal + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthLocal);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the three values in the fixed order FCY, Q, DEPTH, each with its max field
            // size and the length of its current text. SetEPACommandPayload must read them back in
            // this same order.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor serves all three reads. ConvertStringToNumber takes it by ref, so each
            // read starts where the previous one left off.
            int strStartPos = 0;
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY = C1Packet.ConvertStringToNumber(payload, ref strStartPos, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside their
            // type before the setter's clamping can act. Numbers inside the type are clamped and
            // checked by the setters as usual.
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref strStartPos, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref strStartPos, TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Pass false to silence PropertyChanged from every setter until this is called again; the
        /// default argument turns events back on. Changes made while silent are not announced
        /// later.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY(decimal timp017processingfbe_node_4_fbe_node_4_fcy)
        {
            bool valid = true;
            // Works in thousandths: the value times 1000 must lie in 20000..20000000, that is
            // 20.000..20000.000. Convert.ToInt64 rounds to the nearest whole number, so digits
            // beyond the third decimal are rounded away before both checks. The result must then
            // be a multiple of 10 thousandths. For example, 1000.00 gives 1000000 and passes,
            // while 20.005 gives 20005 and fails.
            if ((Convert.ToInt64(timp017processingfbe_node_4_fbe_node_4_fcy * 1000)) < (Convert.ToInt64((decimal)20000.000)) || (Convert.ToInt64(timp017processingfbe_node_4_fbe_node_4_fcy * 1000)) > (Convert.ToInt64((decimal)20000000.000))) //min/max value
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp017processingfbe_node_4_fbe_node_4_fcy * 1000)) % Convert.ToInt64((decimal)10.000) != 0 && timp017processingfbe_node_4_fbe_node_4_fcy != ((decimal)20000.000)) //multiple increment check
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q(byte timp017processingfbe_node_4_fbe_node_4_q)
        {
            bool valid = true;
            // Steps of 5 from 5, capped at 10, leave 5 and 10 as the only valid values.
            if (timp017processingfbe_node_4_fbe_node_4_q < 5 || timp017processingfbe_node_4_fbe_node_4_q > 10) //min/max value
            {
                valid = false;
            }
            else if ((timp017processingfbe_node_4_fbe_node_4_q - 5) % 5 != 0 && timp017processingfbe_node_4_fbe_node_4_q != 10) //multiple increment check
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(Int16 timp017processingfbe_node_4_fbe_node_4_depth)
        {
            bool valid = true;
            // Valid values are -12 and every third number above it up to -3, so -12, -9, -6 and
            // -3.
            if (timp017processingfbe_node_4_fbe_node_4_depth < -12 || timp017processingfbe_node_4_fbe_node_4_depth > -3) //min/max value
            {
                valid = false;
            }
            else if ((timp017processingfbe_node_4_fbe_node_4_depth - (-12)) % 3 != 0 && timp017processingfbe_node_4_fbe_node_4_depth != -3) //multiple increment check
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Accepts any value up to 4294967040.
            if (id < 0 || id > 4294967040) //min/max value
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) //multiple increment check
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Empty text passes; only null or a length over 255 fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) //string length
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as RmrLabel: null or more than 255 characters fails.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) //string length
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the declared field order without padding. Being a
        /// struct, it is stored inside each object, so two instances never share field values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFBE_NODE_4
        {
            public decimal TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
            public byte TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_Q;
            public Int16 TIMP017ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The null check covers having no subscribers, and the flag check silences every
            // caller, not just the setters.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
     }
}
