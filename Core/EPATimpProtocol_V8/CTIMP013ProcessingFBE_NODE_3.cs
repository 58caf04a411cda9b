/*
 * Holds one node's settings for message 23 (FCY, Q, DEPTH, a 32-bit ID and two label strings) in a
 * private struct. It turns them into comma-separated EPA config lines, macro strings and a
 * fixed-width command payload, and reads that payload back. Every write goes through a property
 * setter, which clamps numbers to their range, stores the value only when its validator accepts
 * it, and then raises PropertyChanged unless notifications are switched off. Construction,
 * copying, defaults and payload parsing all reuse those setters, so they share the same clamping
 * and silent rejection. Parameter numbers 1 to 3 map FCY, Q and DEPTH into the wire formats, while
 * ID, RmrLabel and RmrType have parameter number and size 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    
    // A node message fpr processng the FCYTHetaER of an FBE
    public class CTIMP013ProcessingFBE_NODE_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Message number written at the start of every config line and group string; the same 23
        /// also appears as a literal sub-block number in the config lines and in the macro lookup.
        /// </summary>
        protected const ushort kMessageID = 23;

        /// <summary>
        /// FCY range is 20 to 20000. The validator scales by 1000 and requires a multiple of 10
        /// thousandths, so 1000.01 passes and 1000.005 is rejected.
        /// </summary>
        protected const decimal kFBE_NODE_3_FCY_MINVALUE = 20.000M;
        protected const decimal kFBE_NODE_3_FCY_MAXVALUE = 20000.000M;
        protected const decimal kFBE_NODE_3_FCY_INC = 0.010M;

        /// <summary>
        /// Q range is 5 to 10 in steps of 5, so after clamping only 5 and 10 can be stored.
        /// </summary>
        protected const byte kFBE_NODE_3_Q_MINVALUE = 5;
        protected const byte kFBE_NODE_3_Q_MAXVALUE = 10;
        protected const byte kFBE_NODE_3_Q_INC = 5;

        /// <summary>
        /// DEPTH range is -12 to -3 in steps of 3 counted from -12, so -12, -9, -6 and -3 are the
        /// only storable values.
        /// </summary>
        protected const short kFBE_NODE_3_DEPTH_MINVALUE = -12;
        protected const short kFBE_NODE_3_DEPTH_MAXVALUE = -3;
        protected const short kFBE_NODE_3_DEPTH_INC = 3;

        /// <summary>
        /// The ID setter clamps to this maximum, and with a step of 1 every value up to it passes
        /// validation.
        /// </summary>
        protected const uint kID_MINVALUE = 0;
        protected const uint kID_MAXVALUE = 4294967040;
        protected const uint kID_INC = 1;

        /// <summary>
        /// RmrLabel and RmrType limits apply to string length, not value: 0 to 255 characters.
        /// </summary>
        protected const long kRmrLabel_MINVALUE = 0;
        protected const long kRmrLabel_MAXVALUE = 255;

        protected const long kRmrType_MINVALUE = 0;
        protected const long kRmrType_MAXVALUE = 255;

        /// <summary>
        /// Backing store for every property. Because it is a struct field, setters update its
        /// members in place, and Equals compares these members directly.
        /// </summary>
        private STIMP013ProcessingFBE_NODE_3 _TIMP013ProcessingFBE_NODE_3;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        #region constructors, initializers and destructor
        /// <summary>
        /// Checked both by each setter and by OnPropertyChanged, so turning it off through
        /// SetSendNotification suppresses every PropertyChanged event.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CTIMP013ProcessingFBE_NODE_3()
        {
            // Struct string fields start out null, and these assignments give them a non-null
            // starting value before the defaults run.
            _TIMP013ProcessingFBE_NODE_3.RmrLabel = string.Empty;
            _TIMP013ProcessingFBE_NODE_3.RmrType = string.Empty;

            // Applies the virtual defaults through the setters; an override in a derived class
            // runs here, before that class's own constructor body.
            SetDefaultValues();
        }
        
        public CTIMP013ProcessingFBE_NODE_3(CTIMP013ProcessingFBE_NODE_3 timp013processingfbe_node_3) :
                this()
        {
            // this() has already applied the defaults, so SetValues overwrites them one by one
            // through the setters. A null argument throws NullReferenceException on the first
            // property read.
            SetValues(timp013processingfbe_node_3);
        }
        
        ~CTIMP013ProcessingFBE_NODE_3()
        {
        }
        
        #endregion

        #region properties

        // FBE Node 3 FCY over THetaER
        public decimal FBE_NODE_3_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY;
            }
            set
            {
                // Clamping and validation happen only when the value differs from the stored one;
                // the notification below is raised either way, even when nothing changed.
                if (value != _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY)
                {                    
                    decimal fbe_node_3_fcy = value;
                    // Out-of-range values are pulled to the nearest limit first, e.g. 25000
                    // becomes 20000 and 5 becomes 20, so the validator's range test then passes.
                    if (fbe_node_3_fcy > kFBE_NODE_3_FCY_MAXVALUE)
                        fbe_node_3_fcy = kFBE_NODE_3_FCY_MAXVALUE;
                    if (fbe_node_3_fcy < kFBE_NODE_3_FCY_MINVALUE)
                        fbe_node_3_fcy = kFBE_NODE_3_FCY_MINVALUE;
                    // A value off the 0.01 grid, such as 1000.005, fails here, and the old value
                    // is kept without any error.
                    if (IsValidFBE_NODE_3_FCY(fbe_node_3_fcy))
                        _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY = fbe_node_3_fcy;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"FBE_NODE_3_FCY");
            }
        }

        // FBE Node 3 Q
        public byte FBE_NODE_3_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q)
                {                    
                    byte fbe_node_3_q = value;
                    // Clamping before validation turns 3 into 5 and 200 into 10, both storable; an
                    // in-range value such as 7 stays 7 and is then rejected.
                    if (fbe_node_3_q > kFBE_NODE_3_Q_MAXVALUE)
                        fbe_node_3_q = kFBE_NODE_3_Q_MAXVALUE;
                    if (fbe_node_3_q < kFBE_NODE_3_Q_MINVALUE)
                        fbe_node_3_q = kFBE_NODE_3_Q_MINVALUE;
                    if (IsValidFBE_NODE_3_Q(fbe_node_3_q))
                        _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q = fbe_node_3_q;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"FBE_NODE_3_Q");
            }
        }

        // FBE Node 3 DEPTH
        public short FBE_NODE_3_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH)
                {                    
                    short fbe_node_3_depth = value;
                    if (fbe_node_3_depth > kFBE_NODE_3_DEPTH_MAXVALUE)
                        fbe_node_3_depth = kFBE_NODE_3_DEPTH_MAXVALUE;
                    if (fbe_node_3_depth < kFBE_NODE_3_DEPTH_MINVALUE)
                        fbe_node_3_depth = kFBE_NODE_3_DEPTH_MINVALUE;
                    // Clamping turns -20 into -12 and 0 into -3. An in-range value off the step,
                    // such as -7 ((-7 + 12) % 3 = 2), is discarded and the old depth stays.
                    if (IsValidFBE_NODE_3_DEPTH(fbe_node_3_depth))
                        _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH = fbe_node_3_depth;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"FBE_NODE_3_DEPTH");
            }
        }

        // ID
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.ID;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_3.ID)
                {                    
                    uint id = value;
                    // Values above 4294967040 are pulled down to it before validation.
                    if (id > kID_MAXVALUE)
                        id = kID_MAXVALUE;
                    if (id < kID_MINVALUE)
                        id = kID_MINVALUE;
                    if (IsValidID(id))
                        _TIMP013ProcessingFBE_NODE_3.ID = id;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"ID");
            }
        }

        // A label indicating the node.
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.RmrLabel;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_3.RmrLabel)
                {                    
                    string rmrlabel = value;                    
                    // Strings are not clamped. A null value or one longer than 255 characters is
                    // rejected, and the previous label remains.
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013ProcessingFBE_NODE_3.RmrLabel = rmrlabel;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"RmrLabel");
            }
        }

        // A label indicating the type of node.
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_3.RmrType;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_3.RmrType)
                {                    
                    string rmrtype = value;                    
                    // Same rule as RmrLabel: only non-null strings of at most 255 characters are
                    // stored.
                    if (IsValidRmrType(rmrtype))
                        _TIMP013ProcessingFBE_NODE_3.RmrType = rmrtype;
                }
                if (_SendNotification)
                    OnPropertyChanged(@"RmrType");
            }
        }
        #endregion


        
        #region static methods

        // FBE Node 3 FCY
        public static uint FBE_NODE_3_FCY_ParameterNumber { get { return 1; } }

        // FBE Node 3 FCY
        public static uint FBE_NODE_3_FCY_MaxParameterSize { get { return 10; } }

        // FBE Node 3 FCY
        public static uint FBE_NODE_3_FCY_PropertyID { get { return 752; } }

        // FBE Node 3 Q
        public static uint FBE_NODE_3_Q_ParameterNumber { get { return 2; } }

        // FBE Node 3 Q
        public static uint FBE_NODE_3_Q_MaxParameterSize { get { return 3; } }

        // FBE Node 3 Q
        public static uint FBE_NODE_3_Q_PropertyID { get { return 753; } }

        // FBE Node 3 DEPTH
        public static uint FBE_NODE_3_DEPTH_ParameterNumber { get { return 3; } }

        // FBE Node 3 DEPTH
        public static uint FBE_NODE_3_DEPTH_MaxParameterSize { get { return 4; } }

        // FBE Node 3 DEPTH
        public static uint FBE_NODE_3_DEPTH_PropertyID { get { return 754; } }

        // ID
        public static uint ID_ParameterNumber { get { return 0; } }

        // ID
        public static uint ID_MaxParameterSize { get { return 0; } }

        // ID
        public static uint ID_PropertyID { get { return 5480; } }

        // A label indicating the node.
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        // A label indicating the node.
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        // A label indicating the node.
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        // A label indicating the type of node.
        public static uint RmrType_ParameterNumber { get { return 0; } }

        // A label indicating the type of node.
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        // A label indicating the type of node.
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region methods

        
        /// <summary>
        /// Defaults go through the setters, so each is clamped, validated and notified if a handler
        /// is attached. When called from the constructor, FCY, Q and DEPTH change from zero, while
        /// ID 0 and the empty strings already match, so those setters store nothing but still reach
        /// OnPropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FBE_NODE_3_FCY = 1000.00M; // 20 to 20000 (by 0.01)
            this.FBE_NODE_3_Q = 10; // 5 to 10 (by 5)
            this.FBE_NODE_3_DEPTH = -3; // -12 to -3 (by 3)
            this.ID = 0; // 0 to 4294967040    
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the public setters rather than the struct, so the source values are
        /// re-validated and, with notifications on, one PropertyChanged is raised per property.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_3 timp013processingfbe_node_3)
        {
            FBE_NODE_3_FCY = timp013processingfbe_node_3.FBE_NODE_3_FCY; 
            FBE_NODE_3_Q = timp013processingfbe_node_3.FBE_NODE_3_Q; 
            FBE_NODE_3_DEPTH = timp013processingfbe_node_3.FBE_NODE_3_DEPTH; 
            ID = timp013processingfbe_node_3.ID; 
            RmrLabel = timp013processingfbe_node_3.RmrLabel; 
            RmrType = timp013processingfbe_node_3.RmrType; 
        }
        
        /// <summary>
        /// Value equality over all six struct fields, with strings compared by content; null or any
        /// other type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP013ProcessingFBE_NODE_3 == false) return false;
            return ((this._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY)
                    && (this._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q)
                    && (this._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH)
                    && (this._TIMP013ProcessingFBE_NODE_3.ID == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.ID)
                    && (this._TIMP013ProcessingFBE_NODE_3.RmrLabel == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.RmrLabel)
                    && (this._TIMP013ProcessingFBE_NODE_3.RmrType == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.RmrType)
            );
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true as soon as any single field passes its validator, checking FCY first. It
        /// returns false only when all six fail.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidFBE_NODE_3_FCY(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY) == true) return true;
            if (IsValidFBE_NODE_3_Q(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q) == true) return true;
            if (IsValidFBE_NODE_3_DEPTH(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH) == true) return true;
            if (IsValidID(_TIMP013ProcessingFBE_NODE_3.ID) == true) return true;
            if (IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_3.RmrLabel) == true) return true;
            if (IsValidRmrType(_TIMP013ProcessingFBE_NODE_3.RmrType) == true) return true;
            return false;
        }

        /// <summary>
        /// Prefixes each line with the message number and ID (ID 5 gives "23,5,") and then
        /// delegates to the overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", kMessageID, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces. Each line is prefix, literal 23, parameter number,
            // value and CRLF; with defaults and ID 5 the first line reads 23,5,23,1,1000.00 in a
            // culture whose decimal separator is a period.
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, FBE_NODE_3_FCY_ParameterNumber, FBE_NODE_3_FCY));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, FBE_NODE_3_Q_ParameterNumber, FBE_NODE_3_Q));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, FBE_NODE_3_DEPTH_ParameterNumber, FBE_NODE_3_DEPTH));
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString, leaving only the message number
        /// and ID, e.g. "23,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", kMessageID, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result stays empty unless the sub-block is 23 and the parameter number is 1, 2
            // or 3. In those cases it is the prefix and value, so prefix P with Q 10 gives "P,10".
            macrostring = String.Empty;
            string macroheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 23)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_3_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_3_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_3_DEPTH);
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths: 10 + 3 + 4 + 0 = 17. ID adds nothing, and the labels
            // are not counted.
            uint length = FBE_NODE_3_FCY_MaxParameterSize + FBE_NODE_3_Q_MaxParameterSize + FBE_NODE_3_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter order FCY, Q, DEPTH with their fixed widths. The
            // third argument is the length of the value's ToString text, e.g. 7 for 1000.00.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_3_FCY, FBE_NODE_3_FCY_MaxParameterSize, FBE_NODE_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_3_Q, FBE_NODE_3_Q_MaxParameterSize, FBE_NODE_3_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_3_DEPTH, FBE_NODE_3_DEPTH_MaxParameterSize, FBE_NODE_3_DEPTH.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // use C1Packet methods to convert the strings to numbers
            int offset = 0;
            // One offset is passed by ref and advanced by each read, so fields must be read in the
            // same order and widths that GetEPACommandPayload writes them. The results go through
            // the setters and are clamped and validated like any other assignment.
            FBE_NODE_3_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number
            // falls outside byte or short range, before the setter can clamp it.
            FBE_NODE_3_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_Q_MaxParameterSize));
            FBE_NODE_3_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_DEPTH_MaxParameterSize));
        }
        
        /// <summary>
        /// The default argument true re-enables notifications; false silences both the setters'
        /// calls and OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        
        // Note: the following methods have been made protected, since they dont need to be called by anything else.
        // They are used by the property set methods in the class.
        protected bool IsValidFBE_NODE_3_FCY(decimal fbe_node_3_fcy)
        {
            // Compares in thousandths as 64-bit integers: 20000.000 becomes 20000000 and the 0.010
            // step becomes 10, so a value passes when its scaled form is in range and divisible by
            // 10.
            bool isOkay = true;
            // check its within range
            if (Convert.ToInt64(fbe_node_3_fcy * 1E3M) < Convert.ToInt64(kFBE_NODE_3_FCY_MINVALUE * 1E3M) || Convert.ToInt64(fbe_node_3_fcy * 1E3M) > Convert.ToInt64(kFBE_NODE_3_FCY_MAXVALUE * 1E3M))
            {
                isOkay = false;
            }
            // check its a multiple of the increment
            else if ((Convert.ToInt64(fbe_node_3_fcy * 1E3M) % Convert.ToInt64(kFBE_NODE_3_FCY_INC * 1E3M) != 0) && (fbe_node_3_fcy != kFBE_NODE_3_FCY_MAXVALUE))
            {
                // max value is used for unknown
                isOkay = false;
            }
            return isOkay;
        }
        /// <summary>
        /// Byte arithmetic is done in int, and the step is counted from the minimum: (10 - 5) % 5 =
        /// 0 accepts 10, while 6 gives 1 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_3_Q(byte fbe_node_3_q)
        {
            bool isOkay = true;
            // check its within range
            if (fbe_node_3_q < kFBE_NODE_3_Q_MINVALUE || fbe_node_3_q > kFBE_NODE_3_Q_MAXVALUE)
            {
                isOkay = false;
            }
            // check its a multiple of the increment
            else if (((fbe_node_3_q - kFBE_NODE_3_Q_MINVALUE) % kFBE_NODE_3_Q_INC != 0) && (fbe_node_3_q != kFBE_NODE_3_Q_MAXVALUE))
            {
                // max value is used for unknown
                isOkay = false;
            }
            return isOkay;
        }
        /// <summary>
        /// Offsetting from the minimum keeps the remainder non-negative; -9 gives (-9 + 12) % 3 = 0
        /// and passes.
        /// </summary>
        protected bool IsValidFBE_NODE_3_DEPTH(short fbe_node_3_depth)
        {
            bool isOkay = true;
            // check its within range
            if (fbe_node_3_depth < kFBE_NODE_3_DEPTH_MINVALUE || fbe_node_3_depth > kFBE_NODE_3_DEPTH_MAXVALUE)
            {
                isOkay = false;
            }
            // check its a multiple of the increment
            else if (((fbe_node_3_depth - kFBE_NODE_3_DEPTH_MINVALUE) % kFBE_NODE_3_DEPTH_INC != 0) && (fbe_node_3_depth != kFBE_NODE_3_DEPTH_MAXVALUE))
            {
                // max value is used for unknown
                isOkay = false;
            }
            return isOkay;
        }
        /// <summary>
        /// With a step of 1, every value from 0 up to 4294967040 passes, and anything larger fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isOkay = true;
            // check its within range
            if (id < kID_MINVALUE || id > kID_MAXVALUE)
            {
                isOkay = false;
            }
            // check its a multiple of the increment
            else if (((id - kID_MINVALUE) % kID_INC != 0) && (id != kID_MAXVALUE))
            {
                // max value is used for unknown
                isOkay = false;
            }
            return isOkay;
        }
        /// <summary>
        /// Null fails. Otherwise only the length is checked, so any text of up to 255 characters
        /// passes, including an empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isOkay = true;
            // check its within range
            if ((rmrlabel is null) || (rmrlabel.Length < kRmrLabel_MINVALUE) || (rmrlabel.Length > kRmrLabel_MAXVALUE))
            {
                isOkay = false;
            }
            return isOkay;
        }
        /// <summary>
        /// Same length-only rule as IsValidRmrLabel, with null rejected.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isOkay = true;
            // check its within range
            if ((rmrtype is null) || (rmrtype.Length < kRmrType_MINVALUE) || (rmrtype.Length > kRmrType_MAXVALUE))
            {
                isOkay = false;
            }
            return isOkay;
        }
        #endregion
            #nullable enable
        /// <summary>
        /// Subscribers receive the property name that each setter passes in.
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;
            #nullable restore

        /// <summary>
        /// Raised only when a handler is attached and notifications are on. The setters test the
        /// flag too, so either test alone would suppress the event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged is not null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Sequential layout with Pack = 1 fixes member order and packing. The struct is private
        /// and is reached only through the outer class's properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_3
        {
            public decimal FBE_NODE_3_FCY;
            public byte FBE_NODE_3_Q;
            public short FBE_NODE_3_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

    }
}
