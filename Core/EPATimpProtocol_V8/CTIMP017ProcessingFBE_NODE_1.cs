/*
 * Holds three numeric parameters (FCY in kHz, Q, and DEPTH in dB), a numeric ID and two RMR text
 * fields in one private struct. It converts them to and from comma-separated EPA text and a
 * fixed-size command payload. Every write goes through a property setter, including defaults,
 * copies and decoded payloads. Each setter clamps the value to its range, runs the matching
 * validator, keeps the old value when the check fails, and raises PropertyChanged while
 * _SendNotification is true. Static members give each parameter a number, a maximum payload size
 * and a property ID; the numbers 1 to 3 label the config and macro output, and the sizes drive
 * payload length, encoding and decoding. GetEPACommandPayload and SetEPACommandPayload must walk
 * the fields in the same order, because decoding reads them back through one shared running index.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each property write; Equals compares
    /// the stored field values rather than references.
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property: setters write into it only after clamping and
        /// validation, and Equals and IsValid read it directly. Its string fields start as null
        /// until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFBE_NODE_1 /* TIMP017ProcessingFBE_NODE_1 */
        {
        	public decimal	TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY; // units = kilohertz (kHz) ; range = 20.000 (kHz) to 20000.000 (kHz) ; default = 1000.000 (kHz) ; bytes = 10 ; unit conversion scale factor = 3
        	public byte	TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q; // units = none ; range = 5 none to 10 none ; default = 10 none ; bytes = 3 ; unit conversion scale factor = 0
        	public short	TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH; // units = decibels (dB) ; range = -12 (dB) to -3 (dB) ; default = -3 (dB) ; bytes = 4 ; unit conversion scale factor = 0
        	public uint	ID; // units = none ; range = 0 - 4294967040 ; default = 0 ; bytes = 0 ; unit conversion scale factor = 0
        	public string	RmrLabel; // units = none ; range =  ; default =  ; bytes = 0 ; unit conversion scale factor = 0
        	public string	RmrType; // units = none ; range =  ; default =  ; bytes = 0 ; unit conversion scale factor = 0
        };

        /// <summary>
        /// This is a struct-typed field, so the setters change its members in place; copying it
        /// into a local variable and editing the copy would not update the object.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_1 _TIMP017ProcessingFBE_NODE_1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CTIMP017ProcessingFBE_NODE_1()
        {
            // The struct's strings default to null; setting them to empty first means RmrLabel and
            // RmrType never read as null.
            _TIMP017ProcessingFBE_NODE_1.RmrLabel = string.Empty; 
            _TIMP017ProcessingFBE_NODE_1.RmrType = string.Empty; 

            // Runs after the field initializer has set _SendNotification to true, so defaults pass
            // through the normal setters. Because SetDefaultValues is virtual, a derived override
            // runs here, before the derived constructor body.
            SetDefaultValues();
        }
        
        public CTIMP017ProcessingFBE_NODE_1(CTIMP017ProcessingFBE_NODE_1 timp017processingfbe_node_1) : this()
        {
            // this() applies the defaults first, then every value is copied through the setters,
            // so the copy is clamped and validated the same way. A null argument throws
            // NullReferenceException when its first property is read.
            SetValues(timp017processingfbe_node_1);
        }

        ~CTIMP017ProcessingFBE_NODE_1()
        {
        }

        // TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY - units = kilohertz (kHz) ; range = 20.000 (kHz) to 20000.000 (kHz) ; default = 1000.000 (kHz) ; bytes = 10 ; unit conversion scale factor = 3
        public decimal TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY; 
            }        
            set
            {
                // An equal value skips the update, but the notification below still fires.
                if (value != _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                {

                    var computedValue = value; 
                    // Math.Pow(10,-3) scales the bounds to kHz: 20000000 × 0.001 = 20000.000 and
                    // 20000 × 0.001 = 20.000. So setting 25000 stores 20000.000, and setting 5
                    // stores 20.000.
                    if (computedValue > (20000000*Convert.ToDecimal(Math.Pow(10.0,-3)))) 
                        computedValue = (20000000*Convert.ToDecimal(Math.Pow(10.0,-3))); 
                    if (computedValue < (20000*Convert.ToDecimal(Math.Pow(10.0,-3)))) 
                        computedValue = (20000*Convert.ToDecimal(Math.Pow(10.0,-3))); 
                    // A clamped value that fails the step check is dropped and the previous FCY
                    // stays. For example, 1000.005 scales to 1000005, which is not a multiple of
                    // 10.
                    if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY = computedValue; 
                    } 
                } 
                // Raised even when the value was equal or rejected, so listeners may receive a
                // change event although nothing changed.
                if (_SendNotification) 
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY");
            }
        } 

        // TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q - units = none ; range = 5 none to 10 none ; default = 10 none ; bytes = 3 ; unit conversion scale factor = 0
        public byte TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q; 
            }        
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                {

                    var computedValue = value; 
                    // Clamping first means 200 becomes 10 and 1 becomes 5, and both are then
                    // stored.
                    if (computedValue > 10) 
                        computedValue = 10; 
                    if (computedValue < 5) 
                        computedValue = 5; 
                    // Only 5 and 10 pass the validator, so an in-range value such as 7 is rejected
                    // and the previous Q is kept, with no error raised.
                    if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q = computedValue; 
                    } 
                } 
                if (_SendNotification) 
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q");
            }
        } 

        // TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH - units = decibels (dB) ; range = -12 (dB) to -3 (dB) ; default = -3 (dB) ; bytes = 4 ; unit conversion scale factor = 0
        public short TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH; 
            }        
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                {

                    var computedValue = value; 
                    // Clamping maps -1 to -3 and -20 to -12.
                    if (computedValue > -3) 
                        computedValue = -3; 
                    if (computedValue < -12) 
                        computedValue = -12; 
                    // Only -12, -9, -6 and -3 lie on the 3 dB grid. For -7, (-7 + 12) % 3 = 2, so
                    // the value is discarded silently.
                    if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = computedValue; 
                    } 
                } 
                if (_SendNotification) 
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH");
            }
        } 

        // ID - units = none ; range = 0 - 4294967040 ; default = 0 ; bytes = 0 ; unit conversion scale factor = 0
        public uint ID
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.ID; 
            }        
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_1.ID)
                {

                    var computedValue = value; 
                    // Values above 4294967040 are lowered to it; for example, uint.MaxValue
                    // (4294967295) becomes 4294967040.
                    if (computedValue > 4294967040) 
                        computedValue = 4294967040; 
                    if (computedValue < 0) 
                        computedValue = 0; 
                    if (IsValidID(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.ID = computedValue; 
                    } 
                } 
                if (_SendNotification) 
                    OnPropertyChanged("ID");
            }
        } 

        //RMR Parameters
        // RmrLabel - units = none ; range =  ; default =  ; bytes = 0 ; unit conversion scale factor = 0
        public string RmrLabel
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.RmrLabel; 
            }        
            set
            {
                // Strings compare by value here, so assigning an equal string skips the update but
                // still notifies.
                if (value != _TIMP017ProcessingFBE_NODE_1.RmrLabel)
                {

                    var computedValue = value; 
                    // A null string, or one over 255 characters, fails validation and the old
                    // label is kept.
                    if (IsValidRmrLabel(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.RmrLabel = computedValue; 
                    } 
                } 
                if (_SendNotification) 
                    OnPropertyChanged("RmrLabel");
            }
        } 

        // RmrType - units = none ; range =  ; default =  ; bytes = 0 ; unit conversion scale factor = 0
        public string RmrType
        { 

            get
            {
                return _TIMP017ProcessingFBE_NODE_1.RmrType; 
            }        
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_1.RmrType)
                {

                    var computedValue = value; 
                    // Same rule as RmrLabel: null or more than 255 characters leaves the stored
                    // type unchanged.
                    if (IsValidRmrType(computedValue))
                    { 
                        _TIMP017ProcessingFBE_NODE_1.RmrType = computedValue; 
                    } 
                } 
                if (_SendNotification) 
                    OnPropertyChanged("RmrType");
            }
        }
        
 
        /// <summary>
        /// Per-parameter metadata. ParameterNumber is the index written into config lines and
        /// matched in GetEPAMacroString. MaxParameterSize is the width used for payload length,
        /// encoding and decoding; ID and the RMR fields have size 0, so they add nothing to the
        /// payload.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_PropertyID { get { return 1100; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_PropertyID { get { return 1101; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_PropertyID { get { return 1102; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }


        /// <summary>
        /// Each assignment goes through its setter, so defaults are clamped, validated and, while
        /// notifications are on, announced. On a fresh object, ID = 0 matches the zeroed struct, so
        /// it only notifies.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY = 1000.00m;
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q = Convert.ToByte (10);
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = Convert.ToInt16 (-3);
            ID = Convert.ToUInt32 (0);
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public getters and setters, so the source's values are clamped and
        /// validated again on the way in. The order of assignments matches the declaration order of
        /// the fields.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_1 timp017processingfbe_node_1)
        {
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY = timp017processingfbe_node_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q = timp017processingfbe_node_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = timp017processingfbe_node_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            ID = timp017processingfbe_node_1.ID;
            RmrLabel = timp017processingfbe_node_1.RmrLabel;
            RmrType = timp017processingfbe_node_1.RmrType;
        }

        /// <summary>
        /// Compares the six stored fields of another instance of this class. Decimal comparison is
        /// numeric, so 1000.00m equals 1000m, and strings compare by ordinal value. Any other type,
        /// or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP017ProcessingFBE_NODE_1)
            {
                
                if (_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                    return false;
                
                if (_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                    return false;
                
                if (_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                    return false;
                
                if (_TIMP017ProcessingFBE_NODE_1.ID != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.ID)
                    return false;
                
                if (_TIMP017ProcessingFBE_NODE_1.RmrLabel != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.RmrLabel)
                    return false;
                
                if (_TIMP017ProcessingFBE_NODE_1.RmrType != ((CTIMP017ProcessingFBE_NODE_1)other)._TIMP017ProcessingFBE_NODE_1.RmrType)
                    return false;
                
                
                return true;

            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Applies the setters' validators to the stored fields in declaration order.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY(_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY))
                return true;            
            if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q(_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q))
                return true;            
            if (IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(_TIMP017ProcessingFBE_NODE_1.TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH))
                return true;            
            if (IsValidID(_TIMP017ProcessingFBE_NODE_1.ID))
                return true;            
            if (IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_1.RmrLabel))
                return true;            
            if (IsValidRmrType(_TIMP017ProcessingFBE_NODE_1.RmrType))
                return true;            
            return false;
        }


        /// <summary>
        /// Builds the prefix "21,&lt;ID&gt;," and then delegates. With ID 5 and default values, the
        /// overload appends 21,5,21,1,1000.00, then 21,5,21,2,10, then 21,5,21,3,-3, each ending in
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller must clear configString to start a fresh
        /// list. Values use the current culture's formatting, and decimal FCY keeps its scale, so
        /// 1000.00m prints with two decimals.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // (ushort)(uint)1 is parameter number 1; the next two calls use 2 and 3, matching the
            // ParameterNumber properties.
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)(uint)1,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)(uint)2,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)(uint)3,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH));
        }    

        public virtual void GetEPAGroupConfigString(ref string configString)
        {      
            // Replaces configString with only "21,<ID>", with no trailing comma or line break; for
            // example, ID 5 gives 21,5.
            configString = string.Format("{0},{1}", (ushort)21, ID);       
        }
     

        public virtual void GetEPAMacroString(string prefix,uint subBlockNumber,uint parameterNumber,ref string macrostring)
        {
            // macrostring stays empty unless subBlockNumber is 21 and parameterNumber is 1, 2 or
            // 3. In that case it becomes prefix,value; for example, prefix M with DEPTH -6 gives
            // M,-6.
            macrostring = string.Empty;
            string header = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

            // This if has no braces and governs only the switch statement below it.
            if (subBlockNumber == 21)
            switch (parameterNumber)
            {
                case 1: macrostring = string.Format("{0},{1}", prefix,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY); break;
                case 2: macrostring = string.Format("{0},{1}", prefix,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q); break;
                case 3: macrostring = string.Format("{0},{1}", prefix,TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH); break;
                default: break;
            }            
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum sizes, 10 + 3 + 4 + 0 = 17, and writes "17", replacing the previous
            // content; the RMR strings are not counted.
            uint payloadLen = TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize +
                TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize +
                TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize +
                ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", payloadLen);
        }        

        /// <summary>
        /// Appends FCY, Q and DEPTH in parameter-number order, passing each field's maximum size
        /// and the length of its current text form. SetEPACommandPayload reads them back in this
        /// order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH.ToString().Length);
        }    

        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is passed by reference to each read, so each call starts where the
            // previous field ended; a payload must begin with FCY at position 0.
            int payloadIndex = 0;
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize);
            // Values land through the setters, where they are clamped and validated. However,
            // Convert.ToByte and Convert.ToInt16 throw OverflowException first if a parsed number
            // falls outside the byte or short range.
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize));
        }

        // when editing app you do not want to send small changes as it gets laggy
        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged checks this flag too. Changes made while it is false are not
            // replayed when it is set back to true.
            _SendNotification = send;
        }

        // functions to check the parameter values - these functions check validity according to some abstractions like min, max, increments, etc
        
        protected bool IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_FCY(decimal timp017processingfbe_node_1_fbe_node_1_fcy)
        {
            // Works in thousandths of a kHz: 20 to 20000 kHz becomes 20000 to 20000000, and the
            // scaled value must be a multiple of 10, meaning steps of 0.01 kHz. For example,
            // 1234.56 gives 1234560 and passes, while 1234.567 gives 1234567 and fails.
            // Convert.ToInt64 rounds the scaled value to a whole number.
            bool valid = true;
            // verify that it is greater than the minimum
            if (Convert .ToInt64 (timp017processingfbe_node_1_fbe_node_1_fcy * Convert.ToDecimal(Math.Pow(10.0,3))) < Convert.ToInt64 (20*Convert.ToDecimal(Math.Pow(10.0,3))))
                valid = false;
            
            // verify that it is less than the maximum
            else if (Convert .ToInt64 (timp017processingfbe_node_1_fbe_node_1_fcy * Convert.ToDecimal(Math.Pow(10.0,3))) > Convert.ToInt64 (20000*Convert.ToDecimal(Math.Pow(10.0,3))))
                valid = false;
            
            // verify that it is an incremental or equal to the maximum  
            else if ((Convert.ToInt64(timp017processingfbe_node_1_fbe_node_1_fcy * Convert.ToDecimal(Math.Pow(10.0,3))) % (Convert.ToInt64(10*Convert.ToDecimal(Math.Pow(10.0,0))))) != 0 && timp017processingfbe_node_1_fbe_node_1_fcy != (20*Convert.ToDecimal(Math.Pow(10.0,3))))
                valid = false;
            
            return valid;
        }        
        
        protected bool IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_Q(byte timp017processingfbe_node_1_fbe_node_1_q)
        {
            // Allowed values start at 5 and go up in steps of 5 to at most 10, so the accepted set
            // is exactly 5 and 10.
            bool valid = true;
            // verify that it is greater than the minimum
            if (timp017processingfbe_node_1_fbe_node_1_q < 5)
                valid = false;
            
            // verify that it is less than the maximum
            else if (timp017processingfbe_node_1_fbe_node_1_q > 10)
                valid = false;
            
            // verify that it is an incremental or equal to the maximum  
            else if (((timp017processingfbe_node_1_fbe_node_1_q - 5) % (5 * Convert.ToInt64(Math.Pow(10.0,0)))) != 0 && timp017processingfbe_node_1_fbe_node_1_q != 10)
                valid = false;
            
            return valid;
        }        
        
        protected bool IsValidTIMP017ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(short timp017processingfbe_node_1_fbe_node_1_depth)
        {
            // Steps of 3 are counted from -12: -9 gives 3 % 3 = 0 and passes, while -10 gives 2
            // and fails.
            bool valid = true;
            // verify that it is greater than the minimum
            if (timp017processingfbe_node_1_fbe_node_1_depth < -12)
                valid = false;
            
            // verify that it is less than the maximum
            else if (timp017processingfbe_node_1_fbe_node_1_depth > -3)
                valid = false;
            
            // verify that it is an incremental or equal to the maximum  
            else if (((timp017processingfbe_node_1_fbe_node_1_depth - (short)-12) % (3 * Convert.ToInt64(Math.Pow(10.0,0)))) != 0 && timp017processingfbe_node_1_fbe_node_1_depth != (short)-3)
                valid = false;
            
            return valid;
        }        
        
        protected bool IsValidID(uint id)
        {
            // Only the upper bound of 4294967040 can reject a uint here; every whole number
            // satisfies the step of 1.
            bool valid = true;
            // verify that it is greater than the minimum
            if (id < 0)
                valid = false;
            
            // verify that it is less than the maximum
            else if (id > 4294967040)
                valid = false;
            
            // verify that it is an incremental or equal to the maximum  
            else if (((id - 0) % (1 * Convert.ToInt64(Math.Pow(10.0,0)))) != 0 && id != 4294967040)
                valid = false;
            
            return valid;
        }
        
        //RMR Parameter verification
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Accepts any non-null string of up to 255 characters, including the empty string.
            bool valid = true;
            // verify minimum length
            if (rmrlabel == null || rmrlabel.Length < 0)
                valid = false;
            
            // verify max length
            else if (rmrlabel.Length > 255)
                valid = false;
            
            return valid;
        }        

        protected bool IsValidRmrType(string rmrtype)
        {
            // Same limits as the label: the string must be non-null and at most 255 characters.
            bool valid = true;
            // verify minimum length
            if (rmrtype == null || rmrtype.Length < 0)
                valid = false;
            
            // verify max length
            else if (rmrtype.Length > 255)
                valid = false;
            
            return valid;
        }

        /// <summary>
        /// Virtual event that is raised only through OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local variable stops a subscriber that detaches on another
            // thread, between the null check and the call, from causing a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            // The flag is tested here as well as in each setter, so notifications stay off even if
            // a derived class calls this method directly.
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        // function to specify when the class should send notifications of parameter changes
        // all local / interior class functions should set SendNotification to false, exterior classes should set it to true
        protected bool _SendNotification = true;
    }
}
