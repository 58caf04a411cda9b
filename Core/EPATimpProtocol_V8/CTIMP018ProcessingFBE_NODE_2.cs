/*
 * Holds one set of node settings (a decimal FCY, a byte Q, a short DEPTH, an ID and two label
 * strings) in a private struct and gives bindable access to them. Every numeric setter clamps the
 * incoming value to a fixed range, then checks it against a step grid, and stores it only if that
 * check passes. The values can be written out as "22,..." config lines, as macro text or as a
 * fixed-size command payload. A payload can be read back in the same FCY, Q, DEPTH order through
 * the same setters. PropertyChanged is raised after every setter call while _SendNotification is
 * true, even when the value was unchanged or rejected.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable wrapper whose stored state lives only in _TIMP018ProcessingFBE_NODE_2; the property
    /// setters and SetValues are the normal way to change it.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; Equals and the IsValid checks read these fields
        /// directly rather than through the getters.
        /// </summary>
        private STIMP018ProcessingFBE_NODE_2 _TIMP018ProcessingFBE_NODE_2;

        //Constructors
        public CTIMP018ProcessingFBE_NODE_2()
        {
            // The struct's string fields start as null, so they are set to empty here before
            // SetDefaultValues runs the setters that compare against them.
            _TIMP018ProcessingFBE_NODE_2.RmrLabel = String.Empty;
            _TIMP018ProcessingFBE_NODE_2.RmrType = String.Empty;
            // Field initializers have already run, so _SendNotification is true and the setters
            // called by SetDefaultValues raise PropertyChanged, though no handler can be attached
            // yet.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: it first applies the defaults, then copies each property through the
        /// setters, so the copied values are clamped and validated again.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_2(CTIMP018ProcessingFBE_NODE_2 timp018processingfbe_node_2) : this()
        {
            SetValues(timp018processingfbe_node_2);
        }
        ~CTIMP018ProcessingFBE_NODE_2(){}

        //Properties
        public decimal TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY)
                {
                    decimal tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = value;
                    // The value is clamped to 20..20000 first, so an out-of-range input is pulled
                    // to the nearest bound instead of being rejected; for example, 50000 becomes
                    // 20000.
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY > 20000.000m)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = 20000.000m;
                    }
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY < 20.000m)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = 20.000m;
                    }
                    // After clamping, only the step check can still fail: 1000.005 clamps to
                    // itself, scales to 1000005, is not a multiple of 10 and is dropped, so the
                    // old value stays.
                    if (IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY(tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY))
                    {
                        _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
                    }
                }
                // The notification is raised outside the change test, so assigning the same or a
                // rejected value still reports a change.
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY");
            }
        }
        public Byte TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q)
                {
                    Byte tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = value;
                    // Clamped to 5..10; the validator then accepts only 5 and 10, so a 7 is
                    // clamped to itself, fails the check and is silently ignored.
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q > 10)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = 10;
                    }
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q < 5)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = 5;
                    }
                    if (IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q(tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q))
                    {
                        _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q");
            }
        }
        public Int16 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH)
                {
                    Int16 tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = value;
                    // DEPTH is negative: -3 is the upper bound and -12 the lower, so a 0 becomes
                    // -3 and a -20 becomes -12.
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH > -3)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = -3;
                    }
                    if (tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH < -12)
                    {
                        tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = -12;
                    }
                    // Only values on a 3-step grid from -12 pass (-12, -9, -6, -3); -7 gives
                    // (-7+12)%3 = 2 and is not stored.
                    if (IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH))
                    {
                        _TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = tmpTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFBE_NODE_2.ID; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.ID)
                {
                    UInt32 tmpID = value;
                    // ID is capped at 4294967040; any value up to that cap passes IsValidID and is
                    // stored.
                    if (tmpID > 4294967040)
                    {
                        tmpID = 4294967040;
                    }
                    if (tmpID < 0)
                    {
                        tmpID = 0;
                    }
                    if (IsValidID(tmpID))
                    {
                        _TIMP018ProcessingFBE_NODE_2.ID = tmpID;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_2.RmrLabel; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    // The strings are not clamped: null or anything longer than 255 characters is
                    // dropped and the old text is kept.
                    if (IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP018ProcessingFBE_NODE_2.RmrLabel = tmpRmrLabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018ProcessingFBE_NODE_2.RmrType; }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_2.RmrType)
                {
                    string tmpRmrType = value;
                    if (IsValidRmrType(tmpRmrType))
                    {
                        _TIMP018ProcessingFBE_NODE_2.RmrType = tmpRmrType;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        // EPATimp Parameter information
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_PropertyID { get { return 1280; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_PropertyID { get { return 1281; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_PropertyID { get { return 1282; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        //Functions
        public virtual void SetDefaultValues()
        {
            // Every default lies on its field's grid: 1000.00 is a multiple of 0.01, 10 is an
            // accepted Q and -3 an accepted DEPTH, so all three pass validation and are stored.
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = 1000.00m;
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = 10;
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP018ProcessingFBE_NODE_2 timp018processingfbe_node_2)
        {
            // Each value goes through this object's setter, so notifications fire for every
            // property and the source's values are validated again.
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = timp018processingfbe_node_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = timp018processingfbe_node_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q;
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = timp018processingfbe_node_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
            ID = timp018processingfbe_node_2.ID;
            RmrLabel = timp018processingfbe_node_2.RmrLabel;
            RmrType = timp018processingfbe_node_2.RmrType;
        }
        public override bool Equals(object? other)
        {
            // Compares the stored struct fields one by one, strings by value; a null or
            // differently typed argument fails the type test and returns false.
            return ((other is CTIMP018ProcessingFBE_NODE_2) &&
                    (_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY) &&
                    (_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q) &&
                    (_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH) &&
                    (_TIMP018ProcessingFBE_NODE_2.ID == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.ID) &&
                    (_TIMP018ProcessingFBE_NODE_2.RmrLabel == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.RmrLabel) &&
                    (_TIMP018ProcessingFBE_NODE_2.RmrType == ((CTIMP018ProcessingFBE_NODE_2)other)._TIMP018ProcessingFBE_NODE_2.RmrType));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so this returns true as soon as any single field
            // passes its validator.
            return (IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY(_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY) ||
                    IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q(_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q) ||
                    IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(_TIMP018ProcessingFBE_NODE_2.TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH) ||
                    IsValidID(_TIMP018ProcessingFBE_NODE_2.ID) ||
                    IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_2.RmrLabel) ||
                    IsValidRmrType(_TIMP018ProcessingFBE_NODE_2.RmrType));
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "22,<ID>," prefix; with ID 7 and FCY 1000.00 the first appended line
            // reads "22,7,22,1,1000.00".
            string configBeginning = string.Format("{0},{1},",(ushort)22,ID);
            GetEPAConfigString(configBeginning,ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, one CRLF-terminated line per
            // numeric parameter, numbered 1 to 3; numbers use current-culture formatting from
            // string.Format.
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)22, (UInt16)1, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)22, (UInt16)2, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)22, (UInt16)3, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString with just the block number
            // and ID.
            configString = string.Format("{0},{1}",(ushort)22,ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any other sub-block or parameter number leaves the result empty.
            macrostring = string.Empty;
            // 022 is the decimal literal 22 in C#, which matches the block number used in the
            // config strings.
            if(subBlockNumber == 022)
            {
                switch(parameterNumber)
                {
                    case 0001: macrostring = string.Format("{0},{1}",prefix,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY); break;
                    case 0002: macrostring = string.Format("{0},{1}",prefix,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q); break;
                    case 0003: macrostring = string.Format("{0},{1}",prefix,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH); break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths 10 + 3 + 4 + 0 = 17; ID adds nothing, and the strings are not
            // counted.
            UInt32 tmpPayloadLength = 
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize+
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize+
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize+
            ID_MaxParameterSize;
            payloadLength = String.Format("{0}",tmpPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends FCY, Q and DEPTH in that order. Each call passes the value, its
            // MaxParameterSize and the length of its default ToString text; SetEPACommandPayload
            // reads them back in the same order.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize,TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor shared by all three reads: each ConvertStringToNumber call takes it by
            // ref, so the next field is read from where the previous one stopped.
            int tmpStringPosition = 0;
            // Parsed values go through the setters, so they are clamped and grid-checked; a value
            // off the grid leaves the old one in place.
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY = C1Packet.ConvertStringToNumber(payload, ref tmpStringPosition, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside the
            // Byte or Int16 range, before the clamping setter sees them.
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tmpStringPosition, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize));
            TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref tmpStringPosition, TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // When this is false, the setters and OnPropertyChanged raise no events; it defaults
            // to true.
            _SendNotification = send;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY(decimal timp018processingfbe_node_2_fbe_node_2_fcy)
        {
            bool valid = true;
            // Scales by 1000 and compares integers: the range is 20000..20000000 (20 to 20000),
            // and the step test requires a multiple of 10, which is 0.01 in the original unit.
            // Convert.ToInt64 rounds to the nearest integer, so digits beyond the third decimal
            // place are rounded away before the test.
            if ((System.Convert.ToInt64((timp018processingfbe_node_2_fbe_node_2_fcy * 1000)) < 
                System.Convert.ToInt64(20000L)) ||
                (System.Convert.ToInt64((timp018processingfbe_node_2_fbe_node_2_fcy * 1000)) > 
                System.Convert.ToInt64(20000000L)))
            {
                valid = false;
            }
            else if((System.Convert.ToInt64((timp018processingfbe_node_2_fbe_node_2_fcy * 1000)) % 
                System.Convert.ToInt64(10L) != 0) && 
                (timp018processingfbe_node_2_fbe_node_2_fcy != 20000.000m))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q(Byte timp018processingfbe_node_2_fbe_node_2_q)
        {
            bool valid = true;
            if ((timp018processingfbe_node_2_fbe_node_2_q < 5)||
               (timp018processingfbe_node_2_fbe_node_2_q > 10))
            {
                valid = false;
            }
            else if(((timp018processingfbe_node_2_fbe_node_2_q - 5) % 5 != 0) && 
                    (timp018processingfbe_node_2_fbe_node_2_q != 10))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidTIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(Int16 timp018processingfbe_node_2_fbe_node_2_depth)
        {
            bool valid = true;
            if ((timp018processingfbe_node_2_fbe_node_2_depth < -12)||
               (timp018processingfbe_node_2_fbe_node_2_depth > -3))
            {
                valid = false;
            }
            else if(((timp018processingfbe_node_2_fbe_node_2_depth - -12) % 3 != 0) && 
                    (timp018processingfbe_node_2_fbe_node_2_depth != -3))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // For an unsigned value only the upper limit can fail, and the step of 1 accepts every
            // value, so anything up to 4294967040 is valid.
            if ((id < 0) ||
               (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0) &&
                    (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null is tested first so that Length is never read on a null string; the limit is 255
            // characters inclusive.
            if (rmrlabel == null ||
               rmrlabel.Length < 0 ||
               rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null ||
               rmrtype.Length < 0 ||
               rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a subclass that calls OnPropertyChanged directly
            // is also silenced by SetSendNotification(false).
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with 1-byte packing and Auto character set; the properties reach these
        /// fields only through the wrapper.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_2
        {
            public decimal TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
            public Byte TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_Q;
            public Int16 TIMP018ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
            public UInt32 ID;
            /// <summary>
            /// Stored as plain managed strings; they start null in a fresh struct, which is why the
            /// constructor sets them before anything else.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
    }
}
