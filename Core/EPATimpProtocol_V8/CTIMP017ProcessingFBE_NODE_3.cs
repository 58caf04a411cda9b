/*
 * Holds the FCY, Q and DEPTH parameters of sub-block 23, together with an ID and two label
 * strings, and keeps each value inside a fixed range and step grid. Each property setter clamps
 * the incoming value, checks it with the matching IsValid method, stores it in the private struct
 * only if the check passes, and then raises PropertyChanged unless notifications are switched off.
 * The stored values feed text output: config lines, a group header and single-parameter macro
 * strings. They also feed a fixed-width command payload built through C1Packet, which
 * SetEPACommandPayload reads back in the same order. Construction first loads defaults through the
 * setters, so a copy re-runs all clamping and validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingFBE_NODE_3 : INotifyPropertyChanged
    {
        // This structure holds the Attributes of the TIMP017ProcessingFBE_NODE_3 element
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_3
        {
            public decimal TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
            public byte TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q;
            public Int16 TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Single backing store for every property value; setters write into it only after clamping
        /// and validation pass, while Equals and IsValid read it directly and bypass the getters.
        /// </summary>
        STIMP017ProcessingFBE_NODE_3 _TIMP017ProcessingFBE_NODE_3;

        // This list catch all unknown Element read from XML file
        protected List<XElement> _UnknownNodes = new List<XElement>();

        // This list catch all unknown Attributes read from XML file
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters stop raising PropertyChanged; it is changed only through
        /// SetSendNotification and is checked again inside OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017ProcessingFBE_NODE_3()
        {
            // Both strings start non-null, so the string setters called from SetDefaultValues
            // compare against an empty string rather than null.
            this._TIMP017ProcessingFBE_NODE_3.RmrLabel = string.Empty;
            this._TIMP017ProcessingFBE_NODE_3.RmrType = string.Empty;
            // Defaults go through the public setters, so they pass the same clamping and
            // validation as any later assignment; PropertyChanged is also raised here, though no
            // handler can be attached yet.
            this.SetDefaultValues();
        }
        public CTIMP017ProcessingFBE_NODE_3(CTIMP017ProcessingFBE_NODE_3 timp017processingfbe_node_3)
            : this()
        {
            // Copies through the setters rather than the struct, so each value from the source is
            // re-clamped and re-validated; a null source throws NullReferenceException on the
            // first property read.
            SetValues(timp017processingfbe_node_3);
        }
        ~CTIMP017ProcessingFBE_NODE_3()
        {

        }

        public decimal TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY; }
            // Out-of-range input is clamped to 20..20000 and must then also lie on the 0.01 grid.
            // For example, 25000 becomes 20000 and is stored, while 1000.005 is rejected and the
            // old value stays. PropertyChanged is raised even when nothing was stored.
            set
            {
                // Normalize parameter with max and min values
                if (value != this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY)
                {
                    decimal param = value;
                    if (param > 20000) param = 20000;
                    if (param < 20) param = 20;
                    if (IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY");
            }
        }
        public byte TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q; }
            // Clamps to 5..10, but the validator accepts only 5 and 10: 200 becomes 10 and is
            // stored, whereas 7 passes the clamp, fails validation and leaves the value unchanged.
            set
            {
                // Normalize parameter with max and min values
                if (value != this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q)
                {
                    byte param = value;
                    if (param > 10) param = 10;
                    if (param < 5) param = 5;
                    if (IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q");
            }
        }
        public Int16 TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH; }
            // Clamped to -12..-3 and then restricted to steps of 3, so only -12, -9, -6 and -3 can
            // be stored; 0 becomes -3 and is stored, while -7 is rejected.
            set
            {
                // Normalize parameter with max and min values
                if (value != this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH)
                {
                    Int16 param = value;
                    if (param > -3) param = -3;
                    if (param < -12) param = -12;
                    if (IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH");
            }
        }
        public UInt32 ID
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.ID; }
            // Clamped to an upper bound of 4294967040; a larger value such as UInt32.MaxValue is
            // stored as 4294967040.
            set
            {
                // Normalize parameter with max and min values
                if (value != this._TIMP017ProcessingFBE_NODE_3.ID)
                {
                    UInt32 param = value;
                    if (param > 4294967040) param = 4294967040;
                    if (param < 0) param = 0;
                    if (IsValidID(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.ID = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.RmrLabel; }
            // Stores the value only if it is non-null and at most 255 characters long; a null or
            // longer string leaves the old label in place, but the change notification still
            // fires.
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_3.RmrLabel)
                {
                    string param = value;
                    if (IsValidRmrLabel(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.RmrLabel = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return this._TIMP017ProcessingFBE_NODE_3.RmrType; }
            // Same rule as RmrLabel: null, or a string longer than 255 characters, is rejected
            // without any error.
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_3.RmrType)
                {
                    string param = value;
                    if (IsValidRmrType(param))
                    {
                        this._TIMP017ProcessingFBE_NODE_3.RmrType = param;
                    }
                }
                if(this._SendNotification)
                    this.OnPropertyChanged("RmrType");
            }
        }

        // Constant definitions
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_ParameterNumber { get { return (1); } }
        /// <summary>
        /// The MaxParameterSize values set the field widths for the command payload and add up to
        /// the payload length. The ParameterNumber values 1 to 3 are the same numbers used in the
        /// config lines and the macro switch. ID, RmrLabel and RmrType have size and number 0, so
        /// they take no part in the payload.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize { get { return (10); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_PropertyID { get { return (1106); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_ParameterNumber { get { return (2); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize { get { return (3); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_PropertyID { get { return (1107); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_ParameterNumber { get { return (3); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize { get { return (4); } }
        public static uint TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_PropertyID { get { return (1108); } }
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (5480); } }
        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }
        public static uint RmrType_ParameterNumber { get { return (0); } }
        public static uint RmrType_MaxParameterSize { get { return (0); } }
        public static uint RmrType_PropertyID { get { return (65539); } }

        // Methods definition
        public virtual void SetDefaultValues()
        {
            // The struct starts with zero values, so FCY, Q and DEPTH differ from these defaults
            // and get stored; the defaults 1000.00, 10 and -3 all satisfy their validators.
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY = 1000.00m;
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q = 10;
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        public void SetValues(CTIMP017ProcessingFBE_NODE_3 timp017processingfbe_node_3)
        {
            // Assigned one by one through the setters, so each field from the source is clamped or
            // skipped independently of the others.
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY = timp017processingfbe_node_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q = timp017processingfbe_node_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q;
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = timp017processingfbe_node_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
            this.ID = timp017processingfbe_node_3.ID;
            this.RmrLabel = timp017processingfbe_node_3.RmrLabel;
            this.RmrType = timp017processingfbe_node_3.RmrType;
        }
        public override bool Equals(object other)
        {
            bool isEqual;
            // Any other type, including null, is unequal; matching objects compare all six stored
            // fields, with strings compared by value.
            if (!(other is CTIMP017ProcessingFBE_NODE_3))
                return false;
            else
            {
                isEqual = (((this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY) &&
                        (this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q) &&
                        (this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH) &&
                        (this._TIMP017ProcessingFBE_NODE_3.ID == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.ID) &&
                        (this._TIMP017ProcessingFBE_NODE_3.RmrLabel == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.RmrLabel) &&
                        (this._TIMP017ProcessingFBE_NODE_3.RmrType == ((CTIMP017ProcessingFBE_NODE_3)other)._TIMP017ProcessingFBE_NODE_3.RmrType)));
                return isEqual;
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid( ) 
        { 
            bool isValid;
            // Combines the per-field checks with ||, so the result is true as soon as any one
            // stored field passes its check.
            isValid = (IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY(this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY) ||
                       IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q(this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q) ||
                       IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(this._TIMP017ProcessingFBE_NODE_3.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH) ||
                       IsValidID(this._TIMP017ProcessingFBE_NODE_3.ID) ||
                       IsValidRmrLabel(this._TIMP017ProcessingFBE_NODE_3.RmrLabel) ||
                       IsValidRmrType(this._TIMP017ProcessingFBE_NODE_3.RmrType));
            return (isValid); 
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from sub-block 23 and the ID; with ID 5 and FCY 1000.00 the
            // first appended line reads 23,5,23,1,1000.00 followed by CRLF.
            string BlockString = string.Format("{0},{1},", (ushort)23, this.ID);
            this.GetEPAConfigString(BlockString, ref configString);
            
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can collect several blocks into one
            // string. Each line is the prefix, sub-block 23, parameter number 1 to 3 and the
            // value, formatted with the current culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)1, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)2, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)3, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving just 23,ID with no
            // trailing line break.
            configString = string.Format("{0},{1}", (ushort)23, this.ID); 
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 23, or a parameter outside 1 to 3, yields
            // an empty string; a match produces the prefix, a comma and the value.
            macrostring = string.Empty;
            string BlockString = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 23:
                    {
                        switch(parameterNumber)
                        {
                            case 1:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q);
                                    break;
                                }
                            case 3:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH);
                                    break;
                                }

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths, 10 + 3 + 4 + 0 = 17, and returns the text 17 whatever
            // the current values are.
            uint payloadLengthUInt = TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize + TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthUInt);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each parameter is passed with its maximum width and its current text length; the
            // order FCY, Q, DEPTH must match the read order in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // One position counter is shared by reference across the three reads, which use the
            // same widths and order that GetEPACommandPayload writes.
            int count = 0;
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY = C1Packet.ConvertStringToNumber(payload, ref count, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException if the decoded number
            // does not fit; values that do fit still pass through the setters' clamping and
            // validation.
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize));
            this.TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref count, TIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize));
        }
        /// <summary>
        /// Defaults to true. While false, the setters and OnPropertyChanged raise no events, and
        /// turning it back on sends nothing for changes made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_FCY(decimal timp017processingfbe_node_3_fbe_node_3_fcy)
        {
            bool isValid = true;
            // Compares in thousandths, so the bounds 20 and 20000 become 20000 and 20000000, and
            // the value times 1000 must be a multiple of 10, which means two decimal places. For
            // example, 1000.005 gives 1000005, remainder 5, and fails. Convert.ToInt64 rounds to
            // the nearest whole number, so 1000.0004 becomes 1000000 and passes.
            if (Convert.ToInt64(timp017processingfbe_node_3_fbe_node_3_fcy * (decimal)1000.0) < Convert.ToInt64(2000000 / (decimal)100) || Convert.ToInt64(timp017processingfbe_node_3_fbe_node_3_fcy * (decimal)1000.0) > Convert.ToInt64((decimal)20000000))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp017processingfbe_node_3_fbe_node_3_fcy * (decimal)1000.0) % Convert.ToInt64((decimal)10) != 0) && (timp017processingfbe_node_3_fbe_node_3_fcy != 20000))
            {
                isValid = false;
            }
            return (isValid);
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_Q(byte timp017processingfbe_node_3_fbe_node_3_q)
        {
            bool isValid = true;
            // Range 5..10 with a step of 5 counted from 5, plus the exemption for 10, leaves
            // exactly 5 and 10 as valid; 6 gives (6-5)%5 = 1 and fails.
            if ((timp017processingfbe_node_3_fbe_node_3_q < 5) || (timp017processingfbe_node_3_fbe_node_3_q > 10))
            {
                isValid = false;
            }
            else if (((timp017processingfbe_node_3_fbe_node_3_q - 5) % 5 != 0) && (timp017processingfbe_node_3_fbe_node_3_q != 10))
            {
                isValid = false;
            }
            return (isValid);
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(Int16 timp017processingfbe_node_3_fbe_node_3_depth)
        {
            bool isValid = true;
            // Counted from -12 in steps of 3: -9 gives (-9+12)%3 = 0 and passes, while -10 gives 2
            // and fails; -3 is exempted but also lies on the grid.
            if ((timp017processingfbe_node_3_fbe_node_3_depth < -12) || (timp017processingfbe_node_3_fbe_node_3_depth > -3))
            {
                isValid = false;
            }
            else if (((timp017processingfbe_node_3_fbe_node_3_depth - -12) % 3 != 0) && (timp017processingfbe_node_3_fbe_node_3_depth != -3))
            {
                isValid = false;
            }
            return (isValid);
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // With a step of 1, every value up to 4294967040 passes; only values above it fail.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id - 0) % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return (isValid);
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null fails; any non-null string of up to 255 characters, including an empty one,
            // passes.
            if ((rmrlabel is null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype is null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return (isValid);
        }

        // Member changed event ==> Launch for both system and fields changed
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Launch of sender uppon a property value
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again so events stay off even when a subclass calls this directly,
            // and raises nothing when no handler is attached.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
