/*
 * Models one configuration block with a numeric ID, two label strings and six nested sub-block
 * objects, keeping the scalar values in a private struct behind validating, change-notifying
 * properties. Construction fills every value with defaults through the same setters, and the copy
 * constructor then overwrites them from another instance, building fresh sub-block objects.
 * Defaults, copying, equality and the notification switch all cascade from this object into each
 * sub-block. The EPA string methods emit comma-separated text headed by block number 34, and the
 * macro method routes sub-block numbers 1 to 6 to the matching nested object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;
#pragma warning disable 1591

namespace DaldaVan
{
    /// <summary>
    /// PropertyChanged is raised here only for ID, RmrLabel and RmrType; changes made inside a
    /// sub-block are not relayed through this object's event.
    /// </summary>
    public class CTIMP018USB_Exp : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the three scalar properties, read and written in place through
        /// _TIMP018USB_Exp; Equals and GetHashCode compare these raw fields rather than going
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP018USB_Exp
        {
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
        private STIMP018USB_Exp _TIMP018USB_Exp;

        /// <summary>
        /// Sub-blocks are created by field initializers, which run before the constructor body, so
        /// SetDefaultValues can call into them without a null check. Replacing one through its
        /// property setter discards the old instance along with any handlers attached to it.
        /// </summary>
        private CTIMP018USB_ExpLEVEL _TIMP018USB_ExpLEVEL = new CTIMP018USB_ExpLEVEL();
        private CTIMP018USB_ExpSERIAL_PORT _TIMP018USB_ExpSERIAL_PORT = new CTIMP018USB_ExpSERIAL_PORT();
        private CTIMP018USB_ExpUNIT _TIMP018USB_ExpUNIT = new CTIMP018USB_ExpUNIT();
        private CTIMP018USB_ExpLOCATE _TIMP018USB_ExpLOCATE = new CTIMP018USB_ExpLOCATE();
        private CTIMP018USB_ExpVERSION _TIMP018USB_ExpVERSION = new CTIMP018USB_ExpVERSION();
        private CTIMP018USB_ExpEXP _TIMP018USB_ExpEXP = new CTIMP018USB_ExpEXP();

        protected List<XElement>   _UnknownNodes      = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged; changed only through SetSendNotification, which also pushes the
        /// value into the current sub-blocks.
        /// </summary>
        protected bool             _SendNotification  = true;

        public CTIMP018USB_Exp()
        {
            // Gives both strings a non-null starting value before any setter runs;
            // SetDefaultValues then compares against these and stores "".
            _TIMP018USB_Exp.RmrLabel = string.Empty;
            _TIMP018USB_Exp.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor body.
            SetDefaultValues();
        }

        public CTIMP018USB_Exp(CTIMP018USB_Exp timp018usb_exp):
            this()
        {
            // this() has already applied defaults, so every value and sub-block is then
            // overwritten from the source; a null source throws a NullReferenceException on its
            // first property read.
            SetValues(timp018usb_exp);
        }

        ~CTIMP018USB_Exp()
        {
        }

    #region Properties
        public UInt32 ID
        {
            get
            {
                return _TIMP018USB_Exp.ID;
            }
            set
            {
                // A value equal to the current one skips validation and storage, yet the
                // notification below still fires, as it also does when validation rejects the
                // value.
                if (value != _TIMP018USB_Exp.ID)
                {
                    UInt32 val = value;							
                    // Values above 4294967040 are clamped rather than rejected, e.g. assigning
                    // 4294967295 stores 4294967040.
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }		
                    if (val < 0)
                    {
                        val = 0;
                    }		
					
                    if (IsValidID(val) == true)
                    {
                        _TIMP018USB_Exp.ID = val;
                    }
                }
				
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("ID");
                }
            }

        }

        public String RmrLabel
        {
            get
            {
                return _TIMP018USB_Exp.RmrLabel;
            }
            set
            {
                // Uses ordinal string equality; a null value or one longer than 255 characters
                // fails IsValidRmrLabel and leaves the previous label in place without throwing.
                if (value != _TIMP018USB_Exp.RmrLabel)
                {
                    String val = value;							
					
                    if (IsValidRmrLabel(val) == true)
                    {
                        _TIMP018USB_Exp.RmrLabel = val;
                    }
                }
				
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("RmrLabel");
                }
            }

        }

        public String RmrType
        {
            get
            {
                return _TIMP018USB_Exp.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or longer than 255 characters is ignored, while the
                // empty string is accepted.
                if (value != _TIMP018USB_Exp.RmrType)
                {
                    String val = value;							
					
                    if (IsValidRmrType(val) == true)
                    {
                        _TIMP018USB_Exp.RmrType = val;
                    }
                }
				
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("RmrType");
                }
            }

        }

        /// <summary>
        /// No validation or notification; a null assigned here makes later cascading calls such as
        /// SetDefaultValues, Equals or GetEPAConfigString throw.
        /// </summary>
        public CTIMP018USB_ExpLEVEL TIMP018USB_ExpLEVEL
        {
            get
            {
                return _TIMP018USB_ExpLEVEL;
            }
            set
            {
                _TIMP018USB_ExpLEVEL = value;
            }
        }

        public CTIMP018USB_ExpSERIAL_PORT TIMP018USB_ExpSERIAL_PORT
        {
            get
            {
                return _TIMP018USB_ExpSERIAL_PORT;
            }
            set
            {
                _TIMP018USB_ExpSERIAL_PORT = value;
            }
        }

        public CTIMP018USB_ExpUNIT TIMP018USB_ExpUNIT
        {
            get
            {
                return _TIMP018USB_ExpUNIT;
            }
            set
            {
                _TIMP018USB_ExpUNIT = value;
            }
        }

        public CTIMP018USB_ExpLOCATE TIMP018USB_ExpLOCATE
        {
            get
            {
                return _TIMP018USB_ExpLOCATE;
            }
            set
            {
                _TIMP018USB_ExpLOCATE = value;
            }
        }

        public CTIMP018USB_ExpVERSION TIMP018USB_ExpVERSION
        {
            get
            {
                return _TIMP018USB_ExpVERSION;
            }
            set
            {
                _TIMP018USB_ExpVERSION = value;
            }
        }

        public CTIMP018USB_ExpEXP TIMP018USB_ExpEXP
        {
            get
            {
                return _TIMP018USB_ExpEXP;
            }
            set
            {
                _TIMP018USB_ExpEXP = value;
            }
        }

        /// <summary>
        /// Static protocol descriptors for this block's own three properties; every ParameterNumber
        /// and MaxParameterSize here is 0, so GetEPAPayloadLength reports "0".
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_Exp
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_Exp - 
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {	
                return 0x00001568; //TIMP018USB_Exp - 
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_Exp
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_Exp - 
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {	
                return 0x00010002; //TIMP018USB_Exp - 
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_Exp
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_Exp - 
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {	
                return 0x00010003; //TIMP018USB_Exp - 
            }
        }

#endregion

        /// <summary>
        /// Set the property values to the defaults declared in the xml file in the property defaultValue attributes.
        /// </summary>
        /// <returns></returns>
        public virtual void SetDefaultValues()
        {
              // Going through the setters means each assignment raises PropertyChanged when
              // notifications are on.
              ID = 0;
              RmrLabel = "";
              RmrType = "";
              // Each sub-block is reset first and then has its ID forced to 1, overriding the
              // sub-block's own default, which for the EXP sub-block is 0.
              TIMP018USB_ExpLEVEL.SetDefaultValues();
              TIMP018USB_ExpLEVEL.ID = 1;
              TIMP018USB_ExpSERIAL_PORT.SetDefaultValues();
              TIMP018USB_ExpSERIAL_PORT.ID = 1;
              TIMP018USB_ExpUNIT.SetDefaultValues();
              TIMP018USB_ExpUNIT.ID = 1;
              TIMP018USB_ExpLOCATE.SetDefaultValues();
              TIMP018USB_ExpLOCATE.ID = 1;
              TIMP018USB_ExpVERSION.SetDefaultValues();
              TIMP018USB_ExpVERSION.ID = 1;
              TIMP018USB_ExpEXP.SetDefaultValues();
              TIMP018USB_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Set this properties values from another class of the same type
        /// </summary>
        /// <param name="timp018usb_exp">The other object to get the values from</param>
        /// <returns></returns>
        public void SetValues(CTIMP018USB_Exp timp018usb_exp)
        {
              ID = timp018usb_exp.ID;
              RmrLabel = timp018usb_exp.RmrLabel;
              RmrType = timp018usb_exp.RmrType;
              // Each sub-block is replaced with a new instance built by its copy constructor, so
              // the two objects share no sub-blocks afterwards; handlers on the old instances are
              // not carried over, and SetSendNotification must be called again to reach the new
              // ones.
              TIMP018USB_ExpLEVEL = new CTIMP018USB_ExpLEVEL(timp018usb_exp.TIMP018USB_ExpLEVEL);
              TIMP018USB_ExpSERIAL_PORT = new CTIMP018USB_ExpSERIAL_PORT(timp018usb_exp.TIMP018USB_ExpSERIAL_PORT);
              TIMP018USB_ExpUNIT = new CTIMP018USB_ExpUNIT(timp018usb_exp.TIMP018USB_ExpUNIT);
              TIMP018USB_ExpLOCATE = new CTIMP018USB_ExpLOCATE(timp018usb_exp.TIMP018USB_ExpLOCATE);
              TIMP018USB_ExpVERSION = new CTIMP018USB_ExpVERSION(timp018usb_exp.TIMP018USB_ExpVERSION);
              TIMP018USB_ExpEXP = new CTIMP018USB_ExpEXP(timp018usb_exp.TIMP018USB_ExpEXP);
        }

 
        /// <summary>
        /// Determines is other is equal to this object.
        /// </summary>
        /// <param name="other">The other CTIMP018USB_Exp object</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // A null or differently typed argument fails the is test and returns false; scalars
            // are compared directly and each sub-block through its own Equals, so a mismatch
            // anywhere makes the objects unequal.
            if ((other is CTIMP018USB_Exp) &&
                (_TIMP018USB_Exp.ID == ((CTIMP018USB_Exp)other)._TIMP018USB_Exp.ID) &&
                (_TIMP018USB_Exp.RmrLabel == ((CTIMP018USB_Exp)other)._TIMP018USB_Exp.RmrLabel) &&
                (_TIMP018USB_Exp.RmrType == ((CTIMP018USB_Exp)other)._TIMP018USB_Exp.RmrType) &&
                (_TIMP018USB_ExpLEVEL.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpLEVEL) == true) &&
                (_TIMP018USB_ExpSERIAL_PORT.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpSERIAL_PORT) == true) &&
                (_TIMP018USB_ExpUNIT.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpUNIT) == true) &&
                (_TIMP018USB_ExpLOCATE.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpLOCATE) == true) &&
                (_TIMP018USB_ExpVERSION.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpVERSION) == true) &&
                (_TIMP018USB_ExpEXP.Equals(((CTIMP018USB_Exp)other)._TIMP018USB_ExpEXP) == true))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Only the three scalar fields feed the hash, so objects that are Equal, which
            // requires equal scalars, always hash alike. unchecked lets the multiply wrap, and the
            // cast maps IDs above int.MaxValue to negatives, e.g. 3000000000 becomes -1294967296.
            unchecked
            {
                int hash = (int)_TIMP018USB_Exp.ID;
                hash = (hash * 31) + (_TIMP018USB_Exp.RmrLabel == null ? 0 : _TIMP018USB_Exp.RmrLabel.GetHashCode());
                hash = (hash * 31) + (_TIMP018USB_Exp.RmrType == null ? 0 : _TIMP018USB_Exp.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Determine if the class properties are within the valid range
        /// </summary>
        /// <returns>True if the properties are in the valid range.</returns>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP018USB_Exp.ID) ||
                    IsValidRmrLabel(_TIMP018USB_Exp.RmrLabel) ||
                    IsValidRmrType(_TIMP018USB_Exp.RmrType));
        }

        /// <summary>
        /// Get a string to send to the meter to configure it.
        /// </summary>
        /// <returns>The serialized string.</returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The same prefix, e.g. "34,5," for ID 5, goes first to this block's two-argument
            // overload and then to each sub-block, so configString accumulates output in the order
            // LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION, EXP. Sub-blocks get this block's prefix,
            // not their own; the EXP sub-block's two-argument overload adds nothing.
            String configBeginning = string.Format("{0},{1},", 34, ID);
            GetEPAConfigString(configBeginning, ref configString);
			
              _TIMP018USB_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
              _TIMP018USB_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
              _TIMP018USB_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
              _TIMP018USB_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
              _TIMP018USB_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
              _TIMP018USB_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
		
        }
        
        /// <summary>
        /// Create a string to send to configure the meter
        /// </summary>
        /// <param name="configString">The serialized string.</returns>
        public virtual void GetEPAConfigString(String configBeginning,  ref String configString)
        {
        }
        
        /// <summary>
        /// Serializes the class properties needed to address this sub block group in the config file.
        /// </summary>
        /// <returns>The serialized string.</returns>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma: ID 7 yields
            // "34,7".
            configString = string.Format("{0},{1}", 34, ID);
        }
        /// <summary>
        /// Create a string to send to calling the macro for this propery.
        /// </summary>
        /// <param name="configString">The serialized string.</returns>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Clearing first means a subBlockNumber with no case, or 34 itself, returns an empty
            // string.
            macrostring = string.Empty;
		
            // For prefix "M", sub-block 6 and parameter 2 this is "M,6,2,", which becomes the
            // prefix the matching sub-block receives; the EXP sub-block clears macrostring and
            // appends nothing for either of its parameters.
            String macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Case numbers 1 to 6 select sub-blocks; 6 matches the block number the EXP sub-block
            // puts in its own config strings.
            switch (subBlockNumber)
            {
                case 34: //TIMP018USB_Exp - TIMP018USB_Exp
                    break;
                case 1: //TIMP018USB_ExpLEVEL - TIMP018USB_ExpLEVEL 
                    _TIMP018USB_ExpLEVEL.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2: //TIMP018USB_ExpSERIAL_PORT - TIMP018USB_ExpSERIAL_PORT 
                    _TIMP018USB_ExpSERIAL_PORT.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3: //TIMP018USB_ExpUNIT - TIMP018USB_ExpUNIT 
                    _TIMP018USB_ExpUNIT.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4: //TIMP018USB_ExpLOCATE - TIMP018USB_ExpLOCATE 
                    _TIMP018USB_ExpLOCATE.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5: //TIMP018USB_ExpVERSION - TIMP018USB_ExpVERSION 
                    _TIMP018USB_ExpVERSION.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6: //TIMP018USB_ExpEXP - TIMP018USB_ExpEXP 
                    _TIMP018USB_ExpEXP.GetEPAMacroString(macrobeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Get the payload size.
        /// </summary>
        /// <returns>The payload size.</returns>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always produces "0".
            UInt32 paramsize =  ID_MaxParameterSize;
            payloadLength = string.Format("{0}", paramsize);
        }

        /// <summary>
        /// Serializes the property values
        /// </summary>
        /// <returns>The serialized string.</returns>
        public virtual void GetEPACommandPayload( ref String payload)
        {
        }

        /// <summary>
        /// Deserializes the values in the string to the property values
        /// </summary>
        /// <param name="payload">The serialized string.</returns>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Determines is the class will notify listeners when a property value is changed.
        /// </summary>
        /// <param name="send">True to send the notifications, and false to not send them</param>
        public virtual void SetSendNotification(bool send = true)
        {
             // Propagates only to the sub-block instances present now; instances installed later
             // by a sub-block setter or SetValues keep their own flag.
             _SendNotification = send;

              _TIMP018USB_ExpLEVEL.SetSendNotification(send);              
              _TIMP018USB_ExpSERIAL_PORT.SetSendNotification(send);              
              _TIMP018USB_ExpUNIT.SetSendNotification(send);              
              _TIMP018USB_ExpLOCATE.SetSendNotification(send);              
              _TIMP018USB_ExpVERSION.SetSendNotification(send);              
              _TIMP018USB_ExpEXP.SetSendNotification(send);              
        }

        /// <summary>
        /// Determines if the value is within the valid range for the ID property.
        /// </summary>
        /// <param name="id">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            // Accepts 0 through 4294967040 inclusive; 4294967041 and above return false.
            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Determines if the value is within the valid range for the RmrLabel property.
        /// </summary>
        /// <param name="rmrlabel">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool result = true;

            // Null or longer than 255 characters is invalid; the empty string, as set by
            // SetDefaultValues, passes.
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||                 (rmrlabel.Length > 255))
            {
                result = false;
            }			
			            
            return result;
        }

        /// <summary>
        /// Determines if the value is within the valid range for the RmrType property.
        /// </summary>
        /// <param name="rmrtype">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool result = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||                 (rmrtype.Length > 255))
            {
                result = false;
            }			
			            
            return result;
        }
        public bool TIMP018USB_ExpLEVELEquals(CTIMP018USB_ExpLEVEL other)
        {
            // Delegates to the sub-block's Equals, so the result follows that type's comparison;
            // for the EXP sub-block a null argument gives false.
            return _TIMP018USB_ExpLEVEL.Equals(other);
        }

        public bool TIMP018USB_ExpSERIAL_PORTEquals(CTIMP018USB_ExpSERIAL_PORT other)
        {
            return _TIMP018USB_ExpSERIAL_PORT.Equals(other);
        }

        public bool TIMP018USB_ExpUNITEquals(CTIMP018USB_ExpUNIT other)
        {
            return _TIMP018USB_ExpUNIT.Equals(other);
        }

        public bool TIMP018USB_ExpLOCATEEquals(CTIMP018USB_ExpLOCATE other)
        {
            return _TIMP018USB_ExpLOCATE.Equals(other);
        }

        public bool TIMP018USB_ExpVERSIONEquals(CTIMP018USB_ExpVERSION other)
        {
            return _TIMP018USB_ExpVERSION.Equals(other);
        }

        public bool TIMP018USB_ExpEXPEquals(CTIMP018USB_ExpEXP other)
        {
            return _TIMP018USB_ExpEXP.Equals(other);
        }
        /// <summary>
        /// Notify listeners that a property value has changed
        /// </summary>
        /// <param name="name">The property that changed.</param>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Rechecks _SendNotification, so a direct call while notifications are off raises
            // nothing; with no subscribers the call does nothing.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
#pragma warning restore 1591
