/*
 * Two classes hold the settings of two numbered parameter blocks, 20 and 21, and turn them into
 * text for configuration lines, macro strings and a fixed-width command payload. Each class keeps
 * its values in a private packed struct and exposes them through properties. A property setter
 * clamps the incoming value to its range and stores it only if a validator accepts it. It then
 * raises PropertyChanged unless notifications are switched off. Static per-parameter numbers and
 * widths decide where each value appears and how many payload characters it takes. Payload
 * encoding and decoding go through C1Packet in one fixed parameter order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds block 20, which has a single whole-number parameter from 0 to 16, plus an ID and two
    /// free-text strings that only take part in comparison and in the config prefix.
    /// </summary>
    public class CTIMP013ProcessingFBE_INIT: INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing storage; every property getter and setter reads or writes these fields,
        /// and Equals compares them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_INIT
        {
            public byte FBE_INIT_ACTUAL_FIXED_NODES;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Starts zeroed with null strings until the constructor sets the strings and applies the
        /// defaults.
        /// </summary>
        private STIMP013ProcessingFBE_INIT _TIMP013ProcessingFBE_INIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged; while false, no PropertyChanged
        /// event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs. The defaults then go through
        /// the setters, so they are clamped and validated like any other assignment.
        /// </summary>
        public CTIMP013ProcessingFBE_INIT()
        {
            _TIMP013ProcessingFBE_INIT.RmrLabel = String.Empty;
            _TIMP013ProcessingFBE_INIT.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field has a default before the copy.
        /// The copied values then pass through the same setters, clamps and validators.
        /// </summary>
        public CTIMP013ProcessingFBE_INIT(CTIMP013ProcessingFBE_INIT timp013processingfbe_init)
            :this()
        {
            SetValues(timp013processingfbe_init);
        }

        ~CTIMP013ProcessingFBE_INIT()
        {
        }

        /// <summary>
        /// Resets each field through its setter, and each setter raises a notification even when
        /// the value does not change.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_INIT_ACTUAL_FIXED_NODES = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the public setters, so each value is clamped and validated
        /// again and raises its own notification. A null argument throws NullReferenceException on
        /// the first read.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_INIT timp013processingfbe_init)
        {
            FBE_INIT_ACTUAL_FIXED_NODES = timp013processingfbe_init.FBE_INIT_ACTUAL_FIXED_NODES;
            ID = timp013processingfbe_init.ID;
            RmrLabel = timp013processingfbe_init.RmrLabel;
            RmrType = timp013processingfbe_init.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all four stored fields match; the strings are compared by
        /// value with the string == operator.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other != null &&
               other is CTIMP013ProcessingFBE_INIT &&
               _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES &&
               _TIMP013ProcessingFBE_INIT.ID == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.ID &&
               _TIMP013ProcessingFBE_INIT.RmrLabel == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.RmrLabel &&
               _TIMP013ProcessingFBE_INIT.RmrType == ((CTIMP013ProcessingFBE_INIT)other)._TIMP013ProcessingFBE_INIT.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Setter flow: the value is ignored if it equals the stored one. Otherwise it is clamped
        /// to the 0 to 16 range and stored only if the validator accepts it. For example, 200 is
        /// clamped to 16 and stored.
        /// </summary>
        public byte FBE_INIT_ACTUAL_FIXED_NODES
        {
            get
            {
                return _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES)
                {
                    byte temp_FBE_INIT_ACTUAL_FIXED_NODES = value;
                    //Validate Max value
                    if (temp_FBE_INIT_ACTUAL_FIXED_NODES > 16)
                        temp_FBE_INIT_ACTUAL_FIXED_NODES = 16;
                    //Validate Min value
                    if (temp_FBE_INIT_ACTUAL_FIXED_NODES < 0)
                        temp_FBE_INIT_ACTUAL_FIXED_NODES = 0;
                    // If the validator rejects the value, the old value stays and no error is
                    // reported.
                    if (IsValidFBE_INIT_ACTUAL_FIXED_NODES(temp_FBE_INIT_ACTUAL_FIXED_NODES))
                        _TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES = temp_FBE_INIT_ACTUAL_FIXED_NODES;
                }
                // Sits outside the change check, so a notification fires for unchanged and
                // rejected values too.
                if (_SendNotification)
                    OnPropertyChanged("FBE_INIT_ACTUAL_FIXED_NODES");
            }
        }
        /// <summary>
        /// Written as the parameter field of the config line and matched by GetEPAMacroString.
        /// </summary>
        static public uint FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Character width of this field in the command payload; it feeds GetEPAPayloadLength and
        /// both payload encode and decode.
        /// </summary>
        static public uint FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        static public uint FBE_INIT_ACTUAL_FIXED_NODES_PropertyID
        {
            get
            {
                return 745;
            }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to it, so 4294967295 is stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_INIT.ID;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_INIT.ID)
                {
                    uint temp_ID = value;
                    //Validate Max value
                    if (temp_ID > 4294967040)
                        temp_ID = 4294967040;
                    //Validate Min value
                    if (temp_ID < 0)
                        temp_ID = 0;
                    if (IsValidID(temp_ID))
                        _TIMP013ProcessingFBE_INIT.ID = temp_ID;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// A parameter number and width of 0 keep ID out of the payload and the payload length. ID
        /// appears only in the config prefix and the group string.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        /// <summary>
        /// There is no clamping here; a null value or one longer than 255 characters is rejected
        /// silently and the previous text is kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_INIT.RmrLabel;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_INIT.RmrLabel)
                {
                    string temp_RmrLabel = value;
                    if (IsValidRmrLabel(temp_RmrLabel))
                        _TIMP013ProcessingFBE_INIT.RmrLabel = temp_RmrLabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// A width of zero keeps the label out of the payload length.
        /// </summary>
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFBE_INIT.RmrType;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_INIT.RmrType)
                {
                    string temp_RmrType = value;
                    if (IsValidRmrType(temp_RmrType))
                        _TIMP013ProcessingFBE_INIT.RmrType = temp_RmrType;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Returns true as soon as any one stored field passes its own validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFBE_INIT_ACTUAL_FIXED_NODES(_TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES) ||
                IsValidID(_TIMP013ProcessingFBE_INIT.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFBE_INIT.RmrLabel) ||
                IsValidRmrType(_TIMP013ProcessingFBE_INIT.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the block number and ID and then delegates. With ID 7, the prefix
        /// is "20,7,".
        /// </summary>
        public virtual void GetEPAConfigString([In, Out] ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (UInt16)20, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to the caller's string rather than replacing it. With prefix "20,7," and a count
        /// of 4, it adds "20,7,20,1,4" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, [In, Out] ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)20, (UInt16)1, FBE_INIT_ACTUAL_FIXED_NODES);
        }
        /// <summary>
        /// Overwrites the caller's string rather than appending; with ID 7 the result is "20,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString([In, Out] ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)20, ID);
        }
        /// <summary>
        /// Clears the output first, so any block or parameter number other than 20 and 1 leaves an
        /// empty string. A match gives the prefix and the count, such as "P,4".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, [In, Out] ref string macrostring)
        {
            macrostring = string.Empty;
            String startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 20) &&
               (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, FBE_INIT_ACTUAL_FIXED_NODES);
            }
        }
        /// <summary>
        /// Sums the payload widths, 3 plus 0, and returns the total as text: "3".
        /// </summary>
        public virtual void GetEPAPayloadLength([In, Out] ref string payloadLength)
        {
            uint totalPayloadlength =
                FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize +
                ID_MaxParameterSize +
                0;
            payloadLength = string.Format("{0}", totalPayloadlength);
        }
        /// <summary>
        /// Appends the count encoded by C1Packet at width 3; the third argument is the length of
        /// its decimal text.
        /// </summary>
        public virtual void GetEPACommandPayload([In, Out] ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_INIT_ACTUAL_FIXED_NODES, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length);
        }

        /// <summary>
        /// Decoding starts at index 0 with width 3, the same layout GetEPACommandPayload writes.
        /// The result goes through the setter, so it is clamped and validated. Convert.ToByte
        /// throws OverflowException when the decoded number falls outside 0 to 255.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 parameterIndex = 0;
            FBE_INIT_ACTUAL_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterIndex, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
        }

        /// <summary>
        /// With no argument this turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 16. The step test uses a step of 1, so every whole number in range
        /// passes.
        /// </summary>
        protected bool IsValidFBE_INIT_ACTUAL_FIXED_NODES(byte fbe_init_actual_fixed_nodes)
        {
            bool result = true;
            if ((fbe_init_actual_fixed_nodes < 0) ||
                (fbe_init_actual_fixed_nodes > 16))
                result = false;
            //Is it a step value?
            else if ((fbe_init_actual_fixed_nodes % 1 != 0) && (fbe_init_actual_fixed_nodes != 16))
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts every value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if ((id < 0) ||
                (id > 4294967040))
                result = false;
            //Is it a step value?
            else if ((id % 1 != 0) && (id != 4294967040))
                result = false;
            return result;
        }
        /// <summary>
        /// An empty string passes; only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > (((uint)0xff))))
                result = false;
            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > (((uint)0xff))))
                result = false;
            return result;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Needs both a subscriber and the notification flag. Setters check the flag too, so
        /// switching it off suppresses events from either path.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Holds block 21. It has a frequency from 20 to 20000 in steps of 0.01, a Q of 5 or 10, and a
    /// depth from -12 to -3 in steps of 3. It also has an ID and two strings.
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_1: INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing storage read and written only through the properties; Equals compares
        /// these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_1
        {
            public decimal FBE_NODE_1_FCY;
            public byte FBE_NODE_1_Q;
            public short FBE_NODE_1_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013ProcessingFBE_NODE_1 _TIMP013ProcessingFBE_NODE_1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, neither the setters nor OnPropertyChanged raise PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty first, and SetDefaultValues then applies each default
        /// through its setter and validator.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_1()
        {
            _TIMP013ProcessingFBE_NODE_1.RmrLabel = String.Empty;
            _TIMP013ProcessingFBE_NODE_1.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor, then copies the other instance through the setters so each
        /// value is revalidated.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_1(CTIMP013ProcessingFBE_NODE_1 timp013processingfbe_node_1)
            :this()
        {
            SetValues(timp013processingfbe_node_1);
        }

        ~CTIMP013ProcessingFBE_NODE_1()
        {
        }

        /// <summary>
        /// Each default passes its validator: 1000.00 lies on the 0.01 grid, 10 is an allowed Q,
        /// and -3 is on the depth grid.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_1_FCY = 1000.00m;
            FBE_NODE_1_Q = 10;
            FBE_NODE_1_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters in declaration order; a null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_1 timp013processingfbe_node_1)
        {
            FBE_NODE_1_FCY = timp013processingfbe_node_1.FBE_NODE_1_FCY;
            FBE_NODE_1_Q = timp013processingfbe_node_1.FBE_NODE_1_Q;
            FBE_NODE_1_DEPTH = timp013processingfbe_node_1.FBE_NODE_1_DEPTH;
            ID = timp013processingfbe_node_1.ID;
            RmrLabel = timp013processingfbe_node_1.RmrLabel;
            RmrType = timp013processingfbe_node_1.RmrType;
        }

        /// <summary>
        /// Compares all six stored fields, with the decimal frequency compared numerically and the
        /// strings by value.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other != null &&
               other is CTIMP013ProcessingFBE_NODE_1 &&
               _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY &&
               _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q &&
               _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH &&
               _TIMP013ProcessingFBE_NODE_1.ID == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.ID &&
               _TIMP013ProcessingFBE_NODE_1.RmrLabel == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.RmrLabel &&
               _TIMP013ProcessingFBE_NODE_1.RmrType == ((CTIMP013ProcessingFBE_NODE_1)other)._TIMP013ProcessingFBE_NODE_1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Setter flow: an unchanged value is ignored; otherwise it is clamped to 20 to 20000 and
        /// stored only if the validator accepts it. For example, 25000 becomes 20000 and 5 becomes
        /// 20. 1000.005 stays in range but fails the 0.01 step test, so the old value is kept.
        /// </summary>
        public decimal FBE_NODE_1_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY)
                {
                    decimal temp_FBE_NODE_1_FCY = value;
                    //Validate Max value
                    if (temp_FBE_NODE_1_FCY > 20000.000m)
                        temp_FBE_NODE_1_FCY = 20000.000m;
                    //Validate Min value
                    if (temp_FBE_NODE_1_FCY < 20.000m)
                        temp_FBE_NODE_1_FCY = 20.000m;
                    if (IsValidFBE_NODE_1_FCY(temp_FBE_NODE_1_FCY))
                        _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY = temp_FBE_NODE_1_FCY;
                }
                // Fires for unchanged and rejected values as well, because it sits outside the
                // change check.
                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_1_FCY");
            }
        }
        static public uint FBE_NODE_1_FCY_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Ten characters of payload, the widest field in this block.
        /// </summary>
        static public uint FBE_NODE_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        static public uint FBE_NODE_1_FCY_PropertyID
        {
            get
            {
                return 746;
            }
        }
        /// <summary>
        /// Values are clamped to 5 to 10 first. The validator then passes only 5 and 10, so 7 is
        /// rejected and the previous Q is kept.
        /// </summary>
        public byte FBE_NODE_1_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q)
                {
                    byte temp_FBE_NODE_1_Q = value;
                    //Validate Max value
                    if (temp_FBE_NODE_1_Q > 10)
                        temp_FBE_NODE_1_Q = 10;
                    //Validate Min value
                    if (temp_FBE_NODE_1_Q < 5)
                        temp_FBE_NODE_1_Q = 5;
                    if (IsValidFBE_NODE_1_Q(temp_FBE_NODE_1_Q))
                        _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q = temp_FBE_NODE_1_Q;
                }
                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_1_Q");
            }
        }
        /// <summary>
        /// Used as the parameter field in the config line and as case 2 in GetEPAMacroString.
        /// </summary>
        static public uint FBE_NODE_1_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        static public uint FBE_NODE_1_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        static public uint FBE_NODE_1_Q_PropertyID
        {
            get
            {
                return 747;
            }
        }
        /// <summary>
        /// The range runs from -12 up to -3 and everything is negative. Values above -3 become -3
        /// and values below -12 become -12. Only multiples of 3 from -12 pass, so -7 is rejected.
        /// </summary>
        public short FBE_NODE_1_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH)
                {
                    short temp_FBE_NODE_1_DEPTH = value;
                    //Validate Max value
                    if (temp_FBE_NODE_1_DEPTH > -3)
                        temp_FBE_NODE_1_DEPTH = -3;
                    //Validate Min value
                    if (temp_FBE_NODE_1_DEPTH < -12)
                        temp_FBE_NODE_1_DEPTH = -12;
                    if (IsValidFBE_NODE_1_DEPTH(temp_FBE_NODE_1_DEPTH))
                        _TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH = temp_FBE_NODE_1_DEPTH;
                }
                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_1_DEPTH");
            }
        }
        static public uint FBE_NODE_1_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Four payload characters for the depth field.
        /// </summary>
        static public uint FBE_NODE_1_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        static public uint FBE_NODE_1_DEPTH_PropertyID
        {
            get
            {
                return 748;
            }
        }
        /// <summary>
        /// Clamps anything above 4294967040 down to it before validation.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.ID;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.ID)
                {
                    uint temp_ID = value;
                    //Validate Max value
                    if (temp_ID > 4294967040)
                        temp_ID = 4294967040;
                    //Validate Min value
                    if (temp_ID < 0)
                        temp_ID = 0;
                    if (IsValidID(temp_ID))
                        _TIMP013ProcessingFBE_NODE_1.ID = temp_ID;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Number and width 0 keep ID out of the payload; it appears only in the config prefix and
        /// the group string.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        /// <summary>
        /// Not clamped; null or more than 255 characters is rejected without error and the old text
        /// kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.RmrLabel;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.RmrLabel)
                {
                    string temp_RmrLabel = value;
                    if (IsValidRmrLabel(temp_RmrLabel))
                        _TIMP013ProcessingFBE_NODE_1.RmrLabel = temp_RmrLabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        /// <summary>
        /// Same rule as the label: null or over 255 characters is rejected and the old value kept.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_1.RmrType;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_1.RmrType)
                {
                    string temp_RmrType = value;
                    if (IsValidRmrType(temp_RmrType))
                        _TIMP013ProcessingFBE_NODE_1.RmrType = temp_RmrType;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// True when at least one stored field passes its validator; the checks stop at the first
        /// that does.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFBE_NODE_1_FCY(_TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY) ||
                IsValidFBE_NODE_1_Q(_TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q) ||
                IsValidFBE_NODE_1_DEPTH(_TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH) ||
                IsValidID(_TIMP013ProcessingFBE_NODE_1.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_1.RmrLabel) ||
                IsValidRmrType(_TIMP013ProcessingFBE_NODE_1.RmrType);
        }

        /// <summary>
        /// The prefix carries block number 21 and the ID; for ID 7 it is "21,7,".
        /// </summary>
        public virtual void GetEPAConfigString([In, Out] ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (UInt16)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// The frequency is formatted with the invariant culture.
        /// Its decimal separator is therefore always a point, whatever the culture of the running thread.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, [In, Out] ref string configString)
        {
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)21, (UInt16)1, FBE_NODE_1_FCY);
            // Q and depth are whole numbers, so only the frequency line passes a culture. For ID 7
            // with the defaults, the three appended lines are "21,7,21,1,1000.00", "21,7,21,2,10"
            // and "21,7,21,3,-3", each ending in CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)21, (UInt16)2, FBE_NODE_1_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)21, (UInt16)3, FBE_NODE_1_DEPTH);
        }
        /// <summary>
        /// Replaces the caller's string; for ID 7 the result is "21,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString([In, Out] ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)21, ID);
        }
        /// <summary>
        /// The output starts empty and stays so unless the block is 21 and the parameter is 1, 2 or
        /// 3. The frequency case uses the invariant culture like the config line, so prefix "P"
        /// with defaults gives "P,1000.00".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, [In, Out] ref string macrostring)
        {
            macrostring = string.Empty;
            String startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 21)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_1_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_1_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_1_DEPTH);
                        break;
                }
            }
        }
        /// <summary>
        /// Adds the widths 10, 3, 4 and 0 to get "17".
        /// </summary>
        public virtual void GetEPAPayloadLength([In, Out] ref string payloadLength)
        {
            uint totalPayloadlength =
                FBE_NODE_1_FCY_MaxParameterSize +
                FBE_NODE_1_Q_MaxParameterSize +
                FBE_NODE_1_DEPTH_MaxParameterSize +
                ID_MaxParameterSize +
                0;
            payloadLength = string.Format("{0}", totalPayloadlength);
        }
        /// <summary>
        /// Fields are appended in parameter order 1, 2, 3, the same order SetEPACommandPayload
        /// reads them. The third argument to each call is the length of the value's default text.
        /// </summary>
        public virtual void GetEPACommandPayload([In, Out] ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_NODE_1_FCY, FBE_NODE_1_FCY_MaxParameterSize, FBE_NODE_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_1_Q, FBE_NODE_1_Q_MaxParameterSize, FBE_NODE_1_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_1_DEPTH, FBE_NODE_1_DEPTH_MaxParameterSize, FBE_NODE_1_DEPTH.ToString().Length);
        }

        /// <summary>
        /// One index variable is passed by reference to all three reads, at widths 10, 3 and 4 in
        /// the writer's order. Each result goes through its setter. The Convert calls throw
        /// OverflowException if a decoded number does not fit a byte or a short.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 parameterIndex = 0;
            FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, FBE_NODE_1_FCY_MaxParameterSize);
            FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterIndex, FBE_NODE_1_Q_MaxParameterSize));
            FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parameterIndex, FBE_NODE_1_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scaling by 1000 turns the range into whole numbers, 20000 to 20000000. A remainder
        /// modulo 10 then marks anything finer than 0.01. For example, 1000.01 becomes 1000010 and
        /// passes, while 1000.005 becomes 1000005 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_1_FCY(decimal fbe_node_1_fcy)
        {
            bool result = true;
            decimal Value = fbe_node_1_fcy * 1000;
            decimal Max = 20000 * 1000;
            decimal Min = 20 * 1000;
            if ((Convert.ToInt64(Value) < Convert.ToInt64(Min)) ||
                (Convert.ToInt64(Value) > Convert.ToInt64(Max)))
                result = false;
            //Is it a step value?
            else if ((Convert.ToInt64(Value) % Convert.ToInt64(10) != 0) && (fbe_node_1_fcy != 20000))
                result = false;
            return result;
        }
        /// <summary>
        /// Steps of 5 from 5 within 5 to 10 leave only 5 and 10. For example, 7 - 5 = 2 is not a
        /// multiple of 5, so 7 fails.
        /// </summary>
        protected bool IsValidFBE_NODE_1_Q(byte fbe_node_1_q)
        {
            bool result = true;
            if ((fbe_node_1_q < 5) ||
                (fbe_node_1_q > 10))
                result = false;
            //Is it a step value?
            else if (((fbe_node_1_q - 5) % 5 != 0) && (fbe_node_1_q != 10))
                result = false;
            return result;
        }
        /// <summary>
        /// Subtracting -12 measures the distance from the lower bound, and a multiple of 3 passes.
        /// This gives -12, -9, -6 and -3; for example, -7 sits 5 above and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_1_DEPTH(short fbe_node_1_depth)
        {
            bool result = true;
            if ((fbe_node_1_depth < -12) ||
                (fbe_node_1_depth > -3))
                result = false;
            //Is it a step value?
            else if (((fbe_node_1_depth - -12) % 3 != 0) && (fbe_node_1_depth != -3))
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts every value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if ((id < 0) ||
                (id > 4294967040))
                result = false;
            //Is it a step value?
            else if ((id % 1 != 0) && (id != 4294967040))
                result = false;
            return result;
        }
        /// <summary>
        /// Empty text passes; only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > (((uint)0xff))))
                result = false;
            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > (((uint)0xff))))
                result = false;
            return result;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a subscriber exists and the flag is on.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
