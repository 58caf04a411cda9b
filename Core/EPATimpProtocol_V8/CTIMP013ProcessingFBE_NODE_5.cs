/*
 * Keeps six settings of one processing node (a decimal FCY, a byte Q, a short DEPTH, a UInt32 ID
 * and two strings) in a private struct and exposes them as properties that clamp, check, store and
 * announce each value. Each numeric setter first clamps into a range, then a step check decides
 * whether the clamped value is stored, so rejected input silently leaves the old value in place.
 * The three numeric values are turned into text by the config, macro and payload methods, all
 * tagged with block 25 and parameter numbers 1 to 3. SetEPACommandPayload reads that payload back
 * in the same order and widths. _SendNotification, set through SetSendNotification, gates every
 * change event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// A new instance always goes through SetDefaultValues, so it starts at FCY 1000.00, Q 10,
    /// DEPTH -3, ID 0 and empty strings. Equals compares instances by their stored field values.
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_5 : INotifyPropertyChanged
    {
        #region Member

        /// <summary>
        /// Backing storage for every property, and setters write its fields only after their checks
        /// pass. The bracketed pairs in the field comments are the two ends of each range, not
        /// always in min/max order, as DEPTH shows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFBE_NODE_5
        {
            /// <summary>
            /// [ 20 / 20000 ]
            /// </summary>
            public decimal FBE_NODE_5_FCY;
            /// <summary>
            /// [ 5 / 10 ]
            /// </summary>
            public byte FBE_NODE_5_Q;
            /// <summary>
            /// [ -3 / -12 ]
            /// </summary>
            public short FBE_NODE_5_DEPTH;
            /// <summary>
            /// [ 0 / 4294967040 ]
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// RMR의 라벨 [ "" / "" ]
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// RMR의 타입 [ "" / "" ]
            /// </summary>
            public string RmrType;

        }
        /// <summary>
        /// As a value-type field it starts zeroed, so the numbers are 0 and the strings null until
        /// the constructor assigns them.
        /// </summary>
        STIMP013ProcessingFBE_NODE_5 _TIMP013ProcessingFBE_NODE_5;

        #endregion


        #region UnknownAttributes

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion


        #region SendNotification

        /// <summary>
        /// True by default, and tested both in each setter and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        // virtual INotifyPropertyChanged methods.

        #endregion


        #region Constructor

        public CTIMP013ProcessingFBE_NODE_5()
        {
            // The strings start as empty text rather than null before SetDefaultValues runs its
            // setters.
            _TIMP013ProcessingFBE_NODE_5.RmrLabel = String.Empty;
            _TIMP013ProcessingFBE_NODE_5.RmrType = String.Empty;
            // This is a virtual call from the constructor, so an override runs before a derived
            // constructor's body. With the base version, FCY, Q and DEPTH differ from the zeroed
            // struct and pass their checks, so they are stored; ID and the strings already match.
            SetDefaultValues();
        }

        public CTIMP013ProcessingFBE_NODE_5(CTIMP013ProcessingFBE_NODE_5 timp013processingfbe_node_5) : this()
        {
            // Copies through the public setters, so the source values are clamped and checked
            // again. A null argument throws NullReferenceException.
            SetValues(timp013processingfbe_node_5);
        }
        #endregion


        #region Destructor

        ~CTIMP013ProcessingFBE_NODE_5()
        {

        }
        #endregion


        #region Member Access

        /// <summary>
        /// [ 20 / 20000 ] 
        /// </summary>
        public decimal FBE_NODE_5_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY;
            }
            set
            {
                // An equal value skips clamping and checking, but the notification at the end of
                // the setter still fires.
                if (value != _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY)
                {
                    decimal max_fcy = 20000.000M;
                    decimal min_fcy = 20.000M;

                    decimal fcy = value;

                    // Clamps into 20..20000. For example, 25000 becomes 20000 and 5 becomes 20,
                    // and both then pass the check.
                    if (fcy > max_fcy)
                    {
                        fcy = max_fcy;
                    }

                    if (fcy < min_fcy)
                    {
                        fcy = min_fcy;
                    }


                    // The check keeps only whole hundredths. For example, 1234.567 is unchanged by
                    // clamping, fails the check, and the property keeps its previous value with no
                    // error raised.
                    if (true == IsValidFBE_NODE_5_FCY(fcy))
                    {
                        _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY = fcy;
                    }
                }
                // Raised whether the value was stored, rejected or unchanged.
                if (_SendNotification == true) OnPropertyChanged("FBE_NODE_5_FCY");
            }
        }

        /// <summary>
        /// [ 5 / 10 ] 
        /// </summary>
        public byte FBE_NODE_5_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q)
                {
                    byte max_q = 10;
                    byte min_q = 5;

                    byte q = value;

                    // Clamps into 5..10. For example, 200 becomes 10 and 0 becomes 5.
                    if (q > max_q)
                    {
                        q = max_q;
                    }

                    if (q < min_q)
                    {
                        q = min_q;
                    }


                    // Only 5 and 10 pass. For example, 7 is unchanged by clamping, fails, and is
                    // dropped.
                    if (true == IsValidFBE_NODE_5_Q(q))
                    {
                        _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q = q;
                    }
                }
                if (_SendNotification == true) OnPropertyChanged("FBE_NODE_5_Q");
            }
        }

        /// <summary>
        /// [ -3 / -12 ] 
        /// </summary>
        public short FBE_NODE_5_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH)
                {
                    short max_depth = -3;
                    short min_depth = -12;

                    short depth = value;

                    // Clamps into -12..-3, where max_depth is the larger bound, -3. For example, 0
                    // becomes -3 and -20 becomes -12.
                    if (depth > max_depth)
                    {
                        depth = max_depth;
                    }

                    if (depth < min_depth)
                    {
                        depth = min_depth;
                    }


                    // Only -12, -9, -6 and -3 pass. For example, -7 is dropped and the old depth
                    // kept.
                    if (true == IsValidFBE_NODE_5_DEPTH(depth))
                    {
                        _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = depth;
                    }
                }
                if (_SendNotification == true) OnPropertyChanged("FBE_NODE_5_DEPTH");
            }
        }

        /// <summary>
        /// [ 0 / 4294967040 ] 
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.ID;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_5.ID)
                {
                    UInt32 max_id = 4294967040;
                    UInt32 min_id = 0;

                    UInt32 id = value;

                    // Only the upper clamp can change a UInt32 here, so 4294967295 becomes
                    // 4294967040. Every value in range then passes IsValidID and is stored.
                    if (id > max_id)
                    {
                        id = max_id;
                    }

                    if (id < min_id)
                    {
                        id = min_id;
                    }


                    if (true == IsValidID(id))
                    {
                        _TIMP013ProcessingFBE_NODE_5.ID = id;
                    }
                }
                if (_SendNotification == true) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// [ "" / "" ] 
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.RmrLabel;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_5.RmrLabel)
                {
                    string rmrlabel = value;

                    // Strings are not clamped. A null label or one longer than 255 characters is
                    // ignored and the old label kept.
                    if (true == IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013ProcessingFBE_NODE_5.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification == true) OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// [ "" / "" ] 
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_5.RmrType;
            }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_5.RmrType)
                {
                    string rmrtype = value;

                    // Same handling as RmrLabel: null or over-long text leaves the previous type
                    // in place.
                    if (true == IsValidRmrType(rmrtype))
                    {
                        _TIMP013ProcessingFBE_NODE_5.RmrType = rmrtype;
                    }
                }
                if (_SendNotification == true) OnPropertyChanged("RmrType");
            }
        }




        #region 파라미터 개수 읽어오기

        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 FBE_NODE_5_FCY_ParameterNumber { get { return 1; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 FBE_NODE_5_FCY_MaxParameterSize { get { return 10; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 FBE_NODE_5_FCY_PropertyID { get { return 758; } }

        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 FBE_NODE_5_Q_ParameterNumber { get { return 2; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 FBE_NODE_5_Q_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 FBE_NODE_5_Q_PropertyID { get { return 759; } }

        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 FBE_NODE_5_DEPTH_ParameterNumber { get { return 3; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 FBE_NODE_5_DEPTH_MaxParameterSize { get { return 4; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 FBE_NODE_5_DEPTH_PropertyID { get { return 760; } }

        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 5480; } }

        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        /// <summary>
        ///  파라미터 개수를 돌려줍니다. 
        /// </summary>
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        ///  최고 파라미터 길이
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// 파라미터 아이디
        /// </summary>
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        
        #endregion
        #endregion


        #region Routine

        /// <summary>
        /// Assigns through the setters, so each default is clamped, checked and announced like any
        /// other assignment.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_5_FCY = 1000.00M;
            FBE_NODE_5_Q = 10;
            FBE_NODE_5_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The assignment order (FCY, Q, DEPTH, ID, RmrLabel, RmrType) is the order of the change
        /// events. Each value is clamped and checked as if set by hand, so a source holding only
        /// valid values is copied exactly.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_5 timp013processingfbe_node_5)
        {

            FBE_NODE_5_FCY = timp013processingfbe_node_5.FBE_NODE_5_FCY;
            FBE_NODE_5_Q = timp013processingfbe_node_5.FBE_NODE_5_Q;
            FBE_NODE_5_DEPTH = timp013processingfbe_node_5.FBE_NODE_5_DEPTH;
            ID = timp013processingfbe_node_5.ID;
            RmrLabel = timp013processingfbe_node_5.RmrLabel;
            RmrType = timp013processingfbe_node_5.RmrType;

        }
        public override bool Equals(object other)
        {

            // Compares all six stored fields, with the strings compared by content. Null or any
            // other type gives false.
            return (other is CTIMP013ProcessingFBE_NODE_5) &&
                    (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY == _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY) && (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q == _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q) && (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH == _TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH) && (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.ID == _TIMP013ProcessingFBE_NODE_5.ID) && (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.RmrLabel == _TIMP013ProcessingFBE_NODE_5.RmrLabel) && (((CTIMP013ProcessingFBE_NODE_5)other)._TIMP013ProcessingFBE_NODE_5.RmrType == _TIMP013ProcessingFBE_NODE_5.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combines the per-field checks with OR, so it returns true as soon as one stored field
        /// passes. With the defaults, every field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFBE_NODE_5_FCY(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY) || IsValidFBE_NODE_5_Q(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q) || IsValidFBE_NODE_5_DEPTH(_TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH) || IsValidID(_TIMP013ProcessingFBE_NODE_5.ID) || IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_5.RmrLabel) || IsValidRmrType(_TIMP013ProcessingFBE_NODE_5.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {

            // Block 25 heads the prefix, so with ID 0 the prefix is 25,0, with a trailing comma.
            UInt16 blockNumber = 25;

            string configBeginning = String.Format("{0},{1},", blockNumber, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never replaces. Each numeric value adds one line of the form
        /// prefix,25,N,value ending in CR LF, where N (1 to 3) matches the ParameterNumber
        /// properties. With the defaults and ID 0, the added lines are 25,0,25,1,1000.00 then
        /// 25,0,25,2,10 then 25,0,25,3,-3. The decimal separator follows the current culture, and
        /// ID and the strings are not written as lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            string parameterConfigString;


            // FBE_NODE_5_FCY
            parameterConfigString = String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)1, FBE_NODE_5_FCY);
            configString += parameterConfigString;

            // FBE_NODE_5_Q
            parameterConfigString = String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)2, FBE_NODE_5_Q);
            configString += parameterConfigString;

            // FBE_NODE_5_DEPTH
            parameterConfigString = String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)25, (UInt16)3, FBE_NODE_5_DEPTH);
            configString += parameterConfigString;

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, giving 25,0 for the default ID.
            configString = String.Format("{0},{1}", (UInt16)25, ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {


            // Starts empty, so any sub-block other than 25, or a parameter number outside 1..3,
            // returns an empty string.
            macrostring = String.Empty;

            string subBlockPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


            switch (subBlockNumber)
            {
                case 25:

                    switch (parameterNumber)
                    {
                        case 1:
                            // The output is the prefix and the value only. For example, prefix M,
                            // sub-block 25 and parameter 2 with the defaults gives M,10.
                            macrostring = String.Format("{0},{1}", prefix, FBE_NODE_5_FCY);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, FBE_NODE_5_Q);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, FBE_NODE_5_DEPTH);
                            break;
                    }
                    break;
            }


        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // Sum of the fixed widths: 10 + 3 + 4 + 0 = 17, returned as the text 17. ID adds
            // nothing and is not in the payload.
            UInt32 payloadlength = FBE_NODE_5_FCY_MaxParameterSize + FBE_NODE_5_Q_MaxParameterSize + FBE_NODE_5_DEPTH_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", payloadlength);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Appends FCY, Q and DEPTH in that order, each with its MaxParameterSize width and the
            // length of its current text. With the defaults, those lengths are 7 (1000.00), 2 (10)
            // and 2 (-3). SetEPACommandPayload relies on this same order and these same widths.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_FCY, FBE_NODE_5_FCY_MaxParameterSize, (FBE_NODE_5_FCY).ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_Q, FBE_NODE_5_Q_MaxParameterSize, (FBE_NODE_5_Q).ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_5_DEPTH, FBE_NODE_5_DEPTH_MaxParameterSize, (FBE_NODE_5_DEPTH).ToString().Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // offset is advanced by each read through ref, so the fields are taken back to back in
            // the order GetEPACommandPayload writes them.
            int offset = 0;

            FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_5_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside their
            // type's range, before the setter can clamp. Values inside the range are clamped and
            // checked like any other assignment.
            FBE_NODE_5_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_5_Q_MaxParameterSize));
            FBE_NODE_5_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_5_DEPTH_MaxParameterSize));

        }

        /// <summary>
        /// 화면 갱신 신호를 보냅니다.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // While false, no setter raises PropertyChanged, and changes missed in that time are
            // not replayed when it is set back to true.
            _SendNotification = send;
        }


        #region IsValid

        /// <summary>
        /// [ 20 / 20000 ] 
        /// </summary>
        protected bool IsValidFBE_NODE_5_FCY(decimal fbe_node_5_fcy)
        {
            bool ret = true;


            // Works in thousandths: value times 1000, rounded to Int64 with ties to even, must lie
            // in 20000..20000000 and be a multiple of 10, meaning a whole number of hundredths.
            // For example, 20.01 gives 20010 and passes, while 20.004 gives 20004 and fails. The
            // top value 20000 is let through the step test by name.
            if (Convert.ToInt64(fbe_node_5_fcy * 1000) < Convert.ToInt64((decimal)(20000)) || Convert.ToInt64(fbe_node_5_fcy * 1000) > Convert.ToInt64((decimal)(20000000)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(fbe_node_5_fcy * 1000) % Convert.ToInt64((decimal)(10))) != 0 && fbe_node_5_fcy != 20000)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// [ 5 / 10 ] 
        /// </summary>
        protected bool IsValidFBE_NODE_5_Q(byte fbe_node_5_q)
        {
            bool ret = true;


            // Uses range 5..10 with a step of 5 from 5, and also allows the maximum 10 by name, so
            // exactly 5 and 10 pass.
            if (fbe_node_5_q < 5 || fbe_node_5_q > 10)
            {
                ret = false;
            }
            else if ((fbe_node_5_q - 5) % 5 != 0 && fbe_node_5_q != 10)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// [ -3 / -12 ] 
        /// </summary>
        protected bool IsValidFBE_NODE_5_DEPTH(short fbe_node_5_depth)
        {
            bool ret = true;


            // Uses range -12..-3 with a step of 3 from -12, so -12, -9, -6 and -3 pass. For
            // example, -10 leaves remainder 2 and fails.
            if (fbe_node_5_depth < -12 || fbe_node_5_depth > -3)
            {
                ret = false;
            }
            else if ((fbe_node_5_depth - (-12)) % 3 != 0 && fbe_node_5_depth != -3)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// [ 0 / 4294967040 ] 
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;


            // Passes every value up to 4294967040 and fails larger ones.
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// [ "" / "" ] 
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;


            // Fails on null or text longer than 255 characters; empty text passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// [ "" / "" ] 
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;


            // Same rule as IsValidRmrLabel: the value must be non-null and at most 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }


            return ret;
        }
        #endregion
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached or notifications are off. Otherwise it raises
        /// the event with this object as sender and the given property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
        #endregion

    }
}
