/*
 * Holds six settings for one processing node in a private struct and exposes them as properties.
 * Each setter clamps a number into its range, checks it against a step rule, stores it only if the
 * check passes, then raises PropertyChanged. SetDefaultValues, SetValues and SetEPACommandPayload
 * all write through those setters, so every path into the struct gets the same clamping and
 * checks. The three numeric settings go out as sub-block 33, parameters 1 to 3, in config lines,
 * macro strings and a fixed-order command payload. SetEPACommandPayload reads them back in that
 * same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace EPATimpProtocol_V8
{    
    /// <summary>
    /// Keeps all stored values in one private struct field. Equals, IsValid and the EPA methods
    /// read that field directly, while writes go through the property setters.
    /// </summary>
    public class CTIMP017ProcessingFBE_NODE_13: INotifyPropertyChanged
    {
        #region Properties

        public decimal TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY
        {
            get { return _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY; }
            set
            {
                // The clamp runs before the check, so out-of-range input is pulled to the nearest
                // bound and stored: 50000 becomes 20000.000 and 5 becomes 20.000. A value inside
                // the range that fails the step check, such as 1000.005, is dropped and the old
                // value stays.
                if (value != _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY)
                {
                    Decimal newValue = value;
                    if (newValue > 20000.000M) newValue = 20000.000M; //check max
                    if (newValue < 20.000M) newValue = 20.000M; //check min
                    if (IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY(newValue))
                        _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY = newValue;
                }
                // This sits outside the change test, so the event fires on every assignment,
                // including an unchanged value or one the check dropped.
                if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY");
            }
        }
        
        /// <summary>
        /// Static metadata: parameter 1 of sub-block 33, at most 10 characters in the command
        /// payload, plus a property ID. The payload methods read the size.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_PropertyID { get { return 1136; } }
        public byte TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q
        {
            get { return _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q)
                {
                    byte newValue = value;
                    // The clamp allows 5 to 10, but the check then accepts only 5 and 10. So 7
                    // survives clamping, fails (7-5)%5, and is not stored.
                    if (newValue > 10) newValue = 10; //check max
                    if (newValue < 5) newValue = 5; //check min
                    if (IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q(newValue))
                        _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q = newValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q");
            }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_ParameterNumber { get { return 2; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_PropertyID { get { return 1137; } }
        public short TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH
        {
            get { return _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH; }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH)
                {
                    short newValue = value;
                    // Depth is clamped to -12..-3, and the check accepts only steps of 3 from -12,
                    // which gives -12, -9, -6 and -3. For -7, (-7 - -12) % 3 is 2, so it is
                    // dropped.
                    if (newValue > -3) newValue = -3; //check max
                    if (newValue < -12) newValue = -12; //check min
                    if (IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(newValue))
                        _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = newValue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH");
            }
        }
        
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_ParameterNumber { get { return 3; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize { get { return 4; } }
        public static uint TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_PropertyID { get { return 1138; } }
        public uint ID
        {
            get { return _TIMP017ProcessingFBE_NODE_13.ID;  }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_13.ID)
                {
                    uint newValue = value;
                    // Only the upper clamp can act on a uint; anything above 4294967040 is stored
                    // as 4294967040.
                    if (newValue > 4294967040) newValue = 4294967040; //check max
                    if (newValue < 0) newValue = 0; //check min
                    if (IsValidID(newValue))
                        _TIMP017ProcessingFBE_NODE_13.ID = newValue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        /// <summary>
        /// ID and the two strings carry size 0 and parameter number 0. They add nothing to the
        /// payload length and are not written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFBE_NODE_13.RmrLabel;  }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_13.RmrLabel)
                {
                    string newValue = value;
                    // Strings are neither trimmed nor clamped. A null, or text longer than 255
                    // characters, fails the check and the old text stays.
                    if (IsValidRmrLabel(newValue))
                        _TIMP017ProcessingFBE_NODE_13.RmrLabel = newValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public string RmrType
        {
            get { return _TIMP017ProcessingFBE_NODE_13.RmrType;  }
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_13.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP017ProcessingFBE_NODE_13.RmrType = newValue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Defaults

        /// <summary>
        /// Writes go through the setters, so the defaults obey the same clamps and checks and raise
        /// events while notification is on. Each default here passes its check.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY = 1000.00M;
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q = 10;
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = -3;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        
        #endregion
        #region Set Values

        /// <summary>
        /// Reads the source's getters and writes this object's setters, so copied values are
        /// clamped and checked again. A null source throws NullReferenceException on the first
        /// assignment.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_13 timp017processingfbe_node_13)
        {
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY = timp017processingfbe_node_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q = timp017processingfbe_node_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q;
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = timp017processingfbe_node_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
            ID = timp017processingfbe_node_13.ID;
            RmrLabel = timp017processingfbe_node_13.RmrLabel;
            RmrType = timp017processingfbe_node_13.RmrType;
        }
        
        #endregion
        #region Overridden Functions

        public override Boolean Equals(Object other)
        {
            // True only for another instance of this class whose six stored fields all match; the
            // strings are compared by content through ==.
            return other is CTIMP017ProcessingFBE_NODE_13 && _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY && _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q && _TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH && _TIMP017ProcessingFBE_NODE_13.ID == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.ID && _TIMP017ProcessingFBE_NODE_13.RmrLabel == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.RmrLabel && _TIMP017ProcessingFBE_NODE_13.RmrType == ((CTIMP017ProcessingFBE_NODE_13)other)._TIMP017ProcessingFBE_NODE_13.RmrType;
        }
        
        public override int GetHashCode()
        {
            // The hash comes from the base object implementation, not from the six fields that
            // Equals compares.
            return base.GetHashCode();
        }
        
        #endregion
        #region isValid
    
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true when any single field passes.
            // After construction RmrLabel is empty, which passes, so this returns true whatever
            // the numbers hold.
            return ( 
                IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY(_TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY) || 
                IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q(_TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q) || 
                IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(_TIMP017ProcessingFBE_NODE_13.TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH) || 
                IsValidID(_TIMP017ProcessingFBE_NODE_13.ID) || 
                IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_13.RmrLabel) || 
                IsValidRmrType(_TIMP017ProcessingFBE_NODE_13.RmrType)); 
        }
        #endregion
        #region EPA Methods
        
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is 33, the ID and a trailing comma. With ID 5 and FCY 1000.00, the
            // overload's first line is 33,5,33,1,1000.00 followed by CRLF.
            string configBeginning = string.Format("{0},{1},", 33, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
			// Appends to configString rather than replacing it, one CRLF-ended line per parameter
			// in the order 1, 2, 3. Numbers are formatted with the current culture.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 1, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 2, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 3, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH); 
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring) 
        {
            // The output is cleared first, so any sub-block other than 33, or any parameter
            // outside 1 to 3, leaves an empty string. A match gives the prefix, a comma and the
            // value, so prefix P with Q 10 gives P,10.
            macrostring = String.Empty;
            string subBlockPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            switch (subBlockNumber) 
            { 
            case 33:
                {
                    switch (parameterNumber) 
                    { 
                    case 1:
                        { macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY); break; }
                    case 2:
                        { macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q); break; }
                    case 3:
                        { macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH); break; }

                 }
                    break;
                 }


              } 
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum parameter sizes: 10 + 3 + 4 + 0 gives the string 17.
            UInt32 PayloadLength = TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize + TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", PayloadLength);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {     
			// The order FCY, Q, DEPTH must match the read order in SetEPACommandPayload, which
			// reads the fields back one after another using a shared position. Each call gets the
			// field's maximum size and the length of the value's text.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH.ToString().Length);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString rather than appending, and adds no trailing comma: ID 5
            // gives 33,5.
            configString = string.Format("{0},{1}", 33, ID);
        }
		
		public virtual void SetEPACommandPayload(String payload)
        {
            // Each ConvertStringToNumber call advances position through ref, so the three reads
            // consume consecutive parts of the payload.
            int position = 0;
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number
            // does not fit the type, before the setter's clamp can act. Values that fit go through
            // the setters and are clamped and checked.
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize));
            TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize));
        }
      
        #endregion
        #region Send Notifcation

        public virtual void SetSendNotification(bool send = true)
        {
            // With false, setters still store values but raise no events.
            _SendNotification = send;
        }
        
        #endregion
        #region Validation

        protected bool IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY(decimal timp017processingfbe_node_13_fbe_node_13_fcy)
        {
            bool valid = true;
            // Scales by 1000 and converts to Int64, which rounds to the nearest integer with
            // halves going to even. That makes the range 20000..20000000 and the step 10, meaning
            // hundredths. 1000.005 gives 1000005, remainder 5, so it is invalid. 1000.0004 gives
            // 1000000.4, rounded to 1000000, which passes, so the unrounded value is stored.
            if (Convert.ToInt64(timp017processingfbe_node_13_fbe_node_13_fcy * 1000) < Convert.ToInt64(20000.000M) || Convert.ToInt64(timp017processingfbe_node_13_fbe_node_13_fcy * 1000) > Convert.ToInt64(20000000.000M)) { valid = false; }
            else if ((Convert.ToInt64(timp017processingfbe_node_13_fbe_node_13_fcy * 1000) % Convert.ToInt64(10.000M) != 0) && (timp017processingfbe_node_13_fbe_node_13_fcy != 20000.000M)) { valid = false; }
            return valid;
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q(byte timp017processingfbe_node_13_fbe_node_13_q)
        {
            bool valid = true;
            if ((timp017processingfbe_node_13_fbe_node_13_q < 5) || (timp017processingfbe_node_13_fbe_node_13_q > 10)) { valid = false; }
            else if ((((timp017processingfbe_node_13_fbe_node_13_q - 5) % 5) != 0) && (timp017processingfbe_node_13_fbe_node_13_q != 10)) { valid = false; }
            return valid;
        }
        protected bool IsValidTIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(short timp017processingfbe_node_13_fbe_node_13_depth)
        {
            bool valid = true;
            if ((timp017processingfbe_node_13_fbe_node_13_depth < -12) || (timp017processingfbe_node_13_fbe_node_13_depth > -3)) { valid = false; }
            else if ((((timp017processingfbe_node_13_fbe_node_13_depth - -12) % 3) != 0) && (timp017processingfbe_node_13_fbe_node_13_depth != -3)) { valid = false; }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // id % 1 is always 0, so every uint up to 4294967040 passes.
            if ((id < 0) || (id > 4294967040)) { valid = false; }
            else if (((id % 1) != 0) && (id != 4294967040)) { valid = false; }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // A length is never negative, so only null and lengths over 255 fail; an empty string
            // passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { valid = false; }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { valid = false; }
            return valid;
        }
        #endregion

        #region ctor

        public CTIMP017ProcessingFBE_NODE_13()
        { 
            // Sets the struct strings to empty before the defaults are applied, so they are not
            // null at any point after construction.
            _TIMP017ProcessingFBE_NODE_13.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_13.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first, so the defaults are applied before the copy
        /// overwrites them. Their events fire while no handler can yet be attached.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_13(CTIMP017ProcessingFBE_NODE_13 timp017processingfbe_node_13) : this()
        { 
            SetValues(timp017processingfbe_node_13); //using the set function does the proper checking
        }

        ~CTIMP017ProcessingFBE_NODE_13()
        { 
        }

        #endregion
        #region Notification Events

        #region Property changed event handler

        /// <summary>
        /// Event triggered after a property of the object is changed
        /// </summary>
	    public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event notification generator for supporting event handling
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so a subclass calling this directly still honours
            // SetSendNotification. No event is raised without a subscriber.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
     	}

	    #endregion

        #endregion
        /// <summary>
        /// Sequential layout with 1-byte packing. Being a value type, the struct's values live
        /// directly inside the owning field.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP017ProcessingFBE_NODE_13
        {
            public decimal TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
            public byte TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_Q;
            public short TIMP017ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        }
        
        #region Constructor Variables
        /// <summary>
        /// The only storage for the six settings; getters read it directly and setters write it
        /// after their checks.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_13 _TIMP017ProcessingFBE_NODE_13;
        #endregion

        #region Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so events are raised from construction on until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

    }
}
