/*
 * Holds a set of numeric and text settings and converts them to and from comma-separated text
 * lines and a fixed-order command payload. Every property setter clamps the incoming value into
 * its range, stores it only if the matching IsValid check accepts it, and then raises
 * PropertyChanged unless notifications are switched off. All values live in one private struct,
 * which the getters read, Equals compares and the string builders format. The config, group and
 * macro methods all use sub-block number 31 with parameter numbers 1 to 3, and
 * GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace DaldaVan
{
    /// <summary>   This class represents the TIMP Protocol frame. </summary>
    public class CTIMP017ProcessingFBE_NODE_11 : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are laid out in declaration order with 1-byte packing; the class reads and writes
        /// it only through the single _TIMP017ProcessingFBE_NODE_11 instance.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_11
        {
            /// <summary>
            ///  Ratio of AFW Flow to demand flow.
            /// Unit Of Measure: %,
            /// Allowed:| Default | Minimum |  Maximum  | Step |
    ///              | 1000.00 |  20.000 | 20000.000 | 0.01 |
            /// 
            /// </summary>
            public decimal TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            
            /// <summary>
            ///  Rate of AFW Flow Change, 10 gpm/minute represents standard rate.
            /// Unit Of Measure: gpm/s,
            /// Allowed:| Default | Minimum | Maximum | Step |
    ///              |    10   |    5    |    10   |   5  |
            /// 
            /// </summary>
            public byte TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            
            /// <summary>
            ///  Depth of the tank (below Vertical center). This value is used to set the Weir Flow Formula.
            /// Unit Of Measure: ft,
            /// Allowed:| Default | Minimum | Maximum | Step |
    ///              |    -3   |    -12  |    -3   |   3  |
            /// 
            /// </summary>
            public short TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            
            /// <summary>
            ///  Line ID
    ///  Declare line output ID, the value would be used during print out and message logger
            ///   Parameter must be in the range of 0 .. 4294967040
            /// 
            /// </summary>
            public uint ID;
            
            /// <summary>
            ///  RMR Node Label
            /// 
            /// </summary>
            public string RmrLabel;
            
            /// <summary>
            ///  RMR Node Type
            /// 
            /// </summary>
            public string RmrType;
            
        }
        
        /// <summary>
        /// The single backing store for every property; getters return its fields directly, and
        /// Equals compares these fields without going through the properties.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_11 _TIMP017ProcessingFBE_NODE_11;
        protected List< XElement > _UnknownNodes = new List<XElement>();
        protected List< XAttribute > _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged in both the setters and OnPropertyChanged; SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings start as empty rather than null, and then the defaults are applied through
        /// the setters so they get the same clamping and validation; no handler can be attached
        /// yet, so no event reaches anyone here.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_11()
        {
            _TIMP017ProcessingFBE_NODE_11.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_11.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first so every field has its default, then copies through the setters, so
        /// copied values are clamped and validated again; a null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_11(CTIMP017ProcessingFBE_NODE_11 timp017processingfbe_node_11) : this()
        {
            SetValues(timp017processingfbe_node_11);
        }
        
        ~CTIMP017ProcessingFBE_NODE_11()
        {
        }
        
        public decimal TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY
        {
            get { return _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY; }
            // A different value is clamped to 20..20000 and then stored only if it also lands on
            // the 0.01 step; an equal value skips both steps.
            set
            {
                if(value != _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
                {
                    decimal val=value;
                // Example: setting 25000 stores 20000, and setting 5 stores 20.
                if(val>20000.000m)
                val=20000.000m;
                if(val<20.000m)
                val=20.000m;
                    // Example: 1000.005 is inside the range but fails the step test (1000005 % 10
                    // = 5), so it is dropped silently and the previous value stays.
                    if(IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY(val))
                        _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY = val;
                }
                // Raised even when the value was equal or rejected, so a listener that re-reads
                // the property sees the value that was actually kept.
                if(_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY");
            }
        }
        
        public byte TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q
        {
            get { return _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q; }
            set
            {
                // After clamping to 5..10, the validator only accepts 5 and 10: setting 7 leaves
                // the old value, and setting 200 clamps to 10 and stores it.
                if(value != _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q)
                {
                    byte val=value;
                if(val>10)
                val=10;
                if(val<5)
                val=5;
                    if(IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q(val))
                        _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q = val;
                }
                if(_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q");
            }
        }
        
        public short TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH
        {
            get { return _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH; }
            set
            {
                // Clamped to -12..-3, then only -12, -9, -6 and -3 pass the check: setting 0
                // stores -3, and setting -7 is rejected and the old depth stays.
                if(value != _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
                {
                    short val=value;
                if(val>-3)
                val=-3;
                if(val<-12)
                val=-12;
                    if(IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(val))
                        _TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = val;
                }
                if(_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH");
            }
        }
        
        public uint ID
        {
            get { return _TIMP017ProcessingFBE_NODE_11.ID; }
            set
            {
                if(value != _TIMP017ProcessingFBE_NODE_11.ID)
                {
                    uint val=value;
                // Any value above 4294967040 is stored as 4294967040, which is the largest value
                // IsValidID accepts.
                if(val>4294967040)
                val=4294967040;
                if(val<0)
                val=0;
                    if(IsValidID(val))
                        _TIMP017ProcessingFBE_NODE_11.ID = val;
                }
                if(_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFBE_NODE_11.RmrLabel; }
            set
            {
                // A null value or one longer than 255 characters fails IsValidRmrLabel and is not
                // stored or truncated; the old text stays and the notification still fires.
                if(value != _TIMP017ProcessingFBE_NODE_11.RmrLabel)
                {
                    string val = value;
                    if(IsValidRmrLabel(val))
                        _TIMP017ProcessingFBE_NODE_11.RmrLabel = val;
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        
        public string RmrType
        {
            get { return _TIMP017ProcessingFBE_NODE_11.RmrType; }
            set
            {
                if(value != _TIMP017ProcessingFBE_NODE_11.RmrType)
                {
                    string val = value;
                    if(IsValidRmrType(val))
                        _TIMP017ProcessingFBE_NODE_11.RmrType = val;
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        
        /// <summary>
        /// The attribute applies to the compiler-generated backing field of the event, so
        /// subscribers are left out of binary serialization of the object.
        /// </summary>
        [field:NonSerializedAttribute]
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is attached or when notifications are off, even if a
        /// setter calls it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged!=null)
            if(_SendNotification)
                PropertyChanged(this,new PropertyChangedEventArgs(name));
        }
        
        /// <summary>
        /// The parameter numbers 1 to 3 match the parameter field written in the config lines and
        /// the cases in GetEPAMacroString. MaxParameterSize is the field width used in the
        /// command payload.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_ParameterNumber
        {
            get { return 1; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_PropertyID
        {
            get { return 1130; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_ParameterNumber
        {
            get { return 2; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_PropertyID
        {
            get { return 1131; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_PropertyID
        {
            get { return 1132; }
        }
        
        /// <summary>
        /// The ID and the two strings have parameter number 0 and field width 0, so they are never
        /// written as config parameter lines or payload fields, and ID adds 0 to the payload
        /// length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
        
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        
        public static uint RmrType_PropertyID
        {
            get { return 0x10003; }
        }
        
        /// <summary>
        /// Assigns through the setters, so defaults are range-checked and each raises
        /// PropertyChanged if notifications are on; being virtual, it can be replaced by derived
        /// types and is called from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY = 1000.00m;
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q = 10;
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = -3;
            ID = 0;
            RmrLabel = ("");
            RmrType = ("");
        }
        
        /// <summary>
        /// Reads the source through its getters and writes through this object's setters in field
        /// order; each one raises its own notification unless SetSendNotification(false) was called
        /// first.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_11 timp017processingfbe_node_11)
        {
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY=timp017processingfbe_node_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q=timp017processingfbe_node_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH=timp017processingfbe_node_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            ID=timp017processingfbe_node_11.ID;
            RmrLabel=timp017processingfbe_node_11.RmrLabel;
            RmrType=timp017processingfbe_node_11.RmrType;
        }

        /// <summary>
        /// The `is` test also accepts derived types, and the strings are compared by value with ==;
        /// all six stored fields must match.
        /// </summary>
        public override bool Equals(object other)
        {
            if(!(other is CTIMP017ProcessingFBE_NODE_11))
                return false;
            return this._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY
            && this._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q
            && this._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH
            && this._TIMP017ProcessingFBE_NODE_11.ID == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.ID
            && this._TIMP017ProcessingFBE_NODE_11.RmrLabel == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.RmrLabel
            && this._TIMP017ProcessingFBE_NODE_11.RmrType == ((CTIMP017ProcessingFBE_NODE_11) other)._TIMP017ProcessingFBE_NODE_11.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return 
            IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY(_TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
            || IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q(_TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q)
            || IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(_TIMP017ProcessingFBE_NODE_11.TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
            || IsValidID(_TIMP017ProcessingFBE_NODE_11.ID)
            || IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_11.RmrLabel)
            || IsValidRmrType(_TIMP017ProcessingFBE_NODE_11.RmrType)
            ;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 31 and the ID. With ID 7 the prefix is "31,7," and
        /// the first line becomes "31,7,31,1,1000.00".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning =
                string.Format("{0},{1},", (ushort)31, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends three CRLF-terminated lines, one each for parameters 1, 2 and 3, using prefix +
        /// "31,&lt;n&gt;,&lt;value&gt;"; with defaults and prefix "31,7," the lines end in 1000.00,
        /// 10 and -3. Values are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
             //---- write parameters ----
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)31, 
                (ushort)1, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)31, 
                (ushort)2, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)31, 
                (ushort)3, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
        }

        /// <summary>
        /// Replaces the string rather than appending to it, which is unlike
        /// GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Example: with ID 7 the string becomes exactly "31,7", with no trailing comma or line
            // break.
            configString = string.Format("{0},{1}",
                    (ushort)31, ID
                    );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 31, or a parameter number other than 1 to
            // 3, leaves an empty string.
            macrostring = string.Empty;
            if(subBlockNumber == 31)
            {
                switch(parameterNumber)
                {
                    
                    // Example: prefix "M" with flow 1000.00 gives "M,1000.00"; for parameter 3
                    // with depth -6 the result is "M,-6".
                    case 1: //TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
                        break;

                    case 2: //TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q);
                        break;

                    case 3: //TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the field widths 10 + 3 + 4 + 0, so the reported length is always "17".
            UInt32 PayloadLength =  TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize
                + TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize
                + TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", PayloadLength);
        }

        /// <summary>
        /// The fields are appended in the order flow ratio, rate, depth. SetEPACommandPayload
        /// reads them back in the same order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each call gets the value, its field width and the length of the value's default
            // text; a decimal keeps its scale, so 1000.00 gives "1000.00", length 7. The payload
            // is appended to, so the caller's existing text stays in front.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The index is passed by ref, so each read starts where the previous one stopped; the
            // widths and order must match GetEPACommandPayload.
            int index=0;

            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a number outside
            // their type's range before the setter can clamp it. Values that fit still go through
            // the setters, so an off-step value is ignored.
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize));

        }

        /// <summary>
        /// Passing false stops all PropertyChanged events until it is set back to true; calling it
        /// with no argument turns notifications on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and rounded to a whole number with
        /// Convert.ToInt64, so the limits become 20000 and 20000000 and the 0.01 step becomes a
        /// multiple of 10.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY(decimal TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
        {
            bool result=true;
            // Example: 19.99 scales to 19990 and fails the lower bound; 123.45 scales to 123450,
            // which is in range and divisible by 10, so it is valid. The maximum 20000 is accepted
            // regardless of the step test.
            if(
                (System.Convert.ToInt64(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY*1000m)<System.Convert.ToInt64(20000.000m))
                 || (System.Convert.ToInt64(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY*1000m)>System.Convert.ToInt64(20000000.000m))
                 )
                result=false;
            else if (
                (System.Convert.ToInt64(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY*1000m)%System.Convert.ToInt64(10.000m)!=0)
                 && (TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_FCY!=System.Convert.ToDecimal(20000.000m))
                 )
                result=false;
            return result;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q(byte TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q)
        {
            bool result=true;
            // The step is taken from the minimum 5, so (Q-5)%5 is zero only for 5 and 10 within
            // the range; 10 is also named explicitly as the maximum.
            if(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q<5 || TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q>10)
                result=false;
            else if ((TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q-5)%5!=0 && (TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_Q!=10))
                result=false;
            return result;
        }

        protected bool IsValidTIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(short TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
        {
            bool result=true;
            // The step is counted from -12, so -9 gives (3 % 3 = 0) and is valid, while -7 gives
            // (5 % 3 = 2) and is not; -3 is accepted as the maximum.
            if(TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH<-12 || TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH>-3)
                result=false;
            else if ((TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH-(-12))%3!=0 && (TIMP017ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH!=-3))
                result=false;
            return result;
        }

        protected bool IsValidID(uint ID)
        {
            bool result=true;
            // Any uint up to 4294967040 passes, because the step test uses a step of 1.
            if(ID<0 || ID>4294967040)
                result=false;
            else if (ID%1!=0 && (ID!=4294967040))
                result=false;
            return result;
        }

        protected bool IsValidRmrLabel(string RmrLabel)
        {
            bool result=true;
            // An empty string is valid; only null or more than 255 characters fails.
            if(RmrLabel==null || RmrLabel.Length<0 || RmrLabel.Length>255)
                result=false;
            return result;
        }

        protected bool IsValidRmrType(string RmrType)
        {
            bool result=true;
            // Same rule as for RmrLabel: null or over 255 characters is invalid, and empty is
            // allowed.
            if(RmrType==null || RmrType.Length<0 || RmrType.Length>255)
                result=false;
            return result;
        }

    }
}
