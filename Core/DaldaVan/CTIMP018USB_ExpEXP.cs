using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.Linq;
#pragma warning disable 1591

namespace DaldaVan
{
    /// <summary>
    /// Sub-block 6 of the expansion block. It holds a serial-number string of up to 32 characters
    /// and a disable flag limited to 0 or 1. It also carries ID, RmrLabel and RmrType, which use
    /// parameter number 0.
    /// </summary>
    public class CTIMP018USB_ExpEXP : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP018USB_ExpEXP
        {
            public String TIMP018USB_ExpEXP_EXP_SN;
            public Byte TIMP018USB_ExpEXP_EXP_DISABLE;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
        private STIMP018USB_ExpEXP _TIMP018USB_ExpEXP;

        protected List<XElement>   _UnknownNodes      = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool             _SendNotification  = true;

        public CTIMP018USB_ExpEXP()
        {
            // Strings start empty rather than null before the defaults run, so the first setter
            // comparisons see a non-null value.
            _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN = string.Empty;
            _TIMP018USB_ExpEXP.RmrLabel = string.Empty;
            _TIMP018USB_ExpEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The defaults run first through this(), and then the source values are copied through the
        /// validating setters.
        /// </summary>
        public CTIMP018USB_ExpEXP(CTIMP018USB_ExpEXP timp018usb_expexp):
            this()
        {
            SetValues(timp018usb_expexp);
        }

        ~CTIMP018USB_ExpEXP()
        {
        }

    #region Properties
        public String TIMP018USB_ExpEXP_EXP_SN
        {
            get
            {
                return _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN;
            }
            set
            {
                if (value != _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN)
                {
                    String val = value;							
					
                    // Rejected serial numbers leave the stored value unchanged, but the notice
                    // below is still raised.
                    if (IsValidTIMP018USB_ExpEXP_EXP_SN(val) == true)
                    {
                        _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN = val;
                    }
                }
				
                // Raised on every set while notifications are enabled, whether or not the value
                // changed.
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("TIMP018USB_ExpEXP_EXP_SN");
                }
            }

        }

        public Byte TIMP018USB_ExpEXP_EXP_DISABLE
        {
            get
            {
                return _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE;
            }
            set
            {
                if (value != _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE)
                {
                    Byte val = value;							
                    // Values above 1 are clamped to 1 rather than rejected. For example, 5 is
                    // stored as 1.
                    if (val > 1)
                    {
                        val = 1;
                    }		
                    if (val < 0)
                    {
                        val = 0;
                    }		
					
                    if (IsValidTIMP018USB_ExpEXP_EXP_DISABLE(val) == true)
                    {
                        _TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE = val;
                    }
                }
				
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("TIMP018USB_ExpEXP_EXP_DISABLE");
                }
            }

        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018USB_ExpEXP.ID;
            }
            set
            {
                if (value != _TIMP018USB_ExpEXP.ID)
                {
                    UInt32 val = value;							
                    // IDs above 4294967040 are clamped to that limit. A parent block may set this
                    // ID after the defaults have run.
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
                        _TIMP018USB_ExpEXP.ID = val;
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
                return _TIMP018USB_ExpEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP018USB_ExpEXP.RmrLabel)
                {
                    String val = value;							
					
                    // A null label, or one longer than 255 characters, is ignored and the previous
                    // value is kept.
                    if (IsValidRmrLabel(val) == true)
                    {
                        _TIMP018USB_ExpEXP.RmrLabel = val;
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
                return _TIMP018USB_ExpEXP.RmrType;
            }
            set
            {
                if (value != _TIMP018USB_ExpEXP.RmrType)
                {
                    String val = value;							
					
                    if (IsValidRmrType(val) == true)
                    {
                        _TIMP018USB_ExpEXP.RmrType = val;
                    }
                }
				
                if (_SendNotification == true)		
                {
                       OnPropertyChanged("RmrType");
                }
            }

        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_SN_ParameterNumber
        {
            get
            {
                // The serial number is parameter 1 and the disable flag is parameter 2. These
                // numbers are the ones the macro dispatch matches.
                return 1; //TIMP018USB_ExpEXP
            }
        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                // The 32-character width here is the same width the payload parser reads and the
                // serial-number validator allows. These three must stay in step.
                return 32; //TIMP018USB_ExpEXP - CTIMP018USB_ExpEXP_EXP_SN
            }
        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_SN_PropertyID
        {
            get
            {	
                return 0x000009f2; //TIMP018USB_ExpEXP - CTIMP018USB_ExpEXP_EXP_SN
            }
        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get
            {
                return 2; //TIMP018USB_ExpEXP
            }
        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get
            {
                // The 3-character width is used both to format and to parse the disable field, so
                // changing it shifts every field after it.
                return 3; //TIMP018USB_ExpEXP - CTIMP018USB_ExpEXP_EXP_DISABLE
            }
        }

        public static UInt32 TIMP018USB_ExpEXP_EXP_DISABLE_PropertyID
        {
            get
            {	
                return 0x000009f3; //TIMP018USB_ExpEXP - CTIMP018USB_ExpEXP_EXP_DISABLE
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP - 
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {	
                return 0x00001568; //TIMP018USB_ExpEXP - 
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP - 
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {	
                return 0x00010002; //TIMP018USB_ExpEXP - 
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0; //TIMP018USB_ExpEXP - 
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {	
                return 0x00010003; //TIMP018USB_ExpEXP - 
            }
        }

#endregion

        /// <summary>
        /// Set the property values to the defaults declared in the xml file in the property defaultValue attributes.
        /// </summary>
        /// <returns></returns>
        public virtual void SetDefaultValues()
        {
              // The serial number defaults to empty, and the flag and ID default to 0. A parent
              // block can overwrite the ID afterwards.
              TIMP018USB_ExpEXP_EXP_SN = "";
              TIMP018USB_ExpEXP_EXP_DISABLE = 0;
              ID = 0;
              RmrLabel = "";
              RmrType = "";
        }

        /// <summary>
        /// Set this properties values from another class of the same type
        /// </summary>
        /// <param name="timp018usb_expexp">The other object to get the values from</param>
        /// <returns></returns>
        public void SetValues(CTIMP018USB_ExpEXP timp018usb_expexp)
        {
              // Each assignment goes through its setter, so copied values are clamped and
              // validated again and may raise notices.
              TIMP018USB_ExpEXP_EXP_SN = timp018usb_expexp.TIMP018USB_ExpEXP_EXP_SN;
              TIMP018USB_ExpEXP_EXP_DISABLE = timp018usb_expexp.TIMP018USB_ExpEXP_EXP_DISABLE;
              ID = timp018usb_expexp.ID;
              RmrLabel = timp018usb_expexp.RmrLabel;
              RmrType = timp018usb_expexp.RmrType;
        }

 
        /// <summary>
        /// Determines is other is equal to this object.
        /// </summary>
        /// <param name="other">The other CTIMP018USB_ExpEXP object</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields of both objects. A null or differently typed argument
            // gives false.
            if ((other is CTIMP018USB_ExpEXP) &&
                (_TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN == ((CTIMP018USB_ExpEXP)other)._TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN) &&
                (_TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE == ((CTIMP018USB_ExpEXP)other)._TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE) &&
                (_TIMP018USB_ExpEXP.ID == ((CTIMP018USB_ExpEXP)other)._TIMP018USB_ExpEXP.ID) &&
                (_TIMP018USB_ExpEXP.RmrLabel == ((CTIMP018USB_ExpEXP)other)._TIMP018USB_ExpEXP.RmrLabel) &&
                (_TIMP018USB_ExpEXP.RmrType == ((CTIMP018USB_ExpEXP)other)._TIMP018USB_ExpEXP.RmrType))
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
            return (base.GetHashCode());
        }

        /// <summary>
        /// Determine if the class properties are within the valid range
        /// </summary>
        /// <returns>True if the properties are in the valid range.</returns>
        public virtual bool IsValid()
        {
            return (IsValidTIMP018USB_ExpEXP_EXP_SN(_TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_SN) ||
                    IsValidTIMP018USB_ExpEXP_EXP_DISABLE(_TIMP018USB_ExpEXP.TIMP018USB_ExpEXP_EXP_DISABLE) ||
                    IsValidID(_TIMP018USB_ExpEXP.ID) ||
                    IsValidRmrLabel(_TIMP018USB_ExpEXP.RmrLabel) ||
                    IsValidRmrType(_TIMP018USB_ExpEXP.RmrType));
        }

        /// <summary>
        /// Get a string to send to the meter to configure it.
        /// </summary>
        /// <returns>The serialized string.</returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is the sub-block number 6 and this ID. For example, ID 1 gives "6,1,".
            // The overload it calls writes nothing in this class.
            String configBeginning = string.Format("{0},{1},", 6, ID);
            GetEPAConfigString(configBeginning, ref configString);			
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
            // The group address has no trailing comma. For example, ID 1 gives "6,1".
            configString = string.Format("{0},{1}", 6, ID);
        }
        /// <summary>
        /// Create a string to send to calling the macro for this propery.
        /// </summary>
        /// <param name="configString">The serialized string.</returns>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first so the caller never gets back earlier text from this call.
            macrostring = string.Empty;
		
            String macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 is recognised. Parameters 1 and 2 are matched but build no text, so
            // the result is always the empty string set above.
            switch (subBlockNumber)
            {
                case 6: //TIMP018USB_ExpEXP - TIMP018USB_ExpEXP
                    {
                        switch(parameterNumber)
                        {
                            case 1: //TIMP018USB_ExpEXP - TIMP018USB_ExpEXP_EXP_SN
                                break;
                            case 2: //TIMP018USB_ExpEXP - TIMP018USB_ExpEXP_EXP_DISABLE
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Get the payload size.
        /// </summary>
        /// <returns>The payload size.</returns>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 32 for the serial number, plus 3 for the disable field, plus 0 for ID, gives "35".
            UInt32 paramsize =  TIMP018USB_ExpEXP_EXP_SN_MaxParameterSize + TIMP018USB_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", paramsize);
        }

        /// <summary>
        /// Serializes the property values
        /// </summary>
        /// <returns>The serialized string.</returns>
        public virtual void GetEPACommandPayload( ref String payload)
        {
               // The serial number is appended exactly as stored, followed by the disable value in
               // its numeric field.
               payload  = payload + TIMP018USB_ExpEXP_EXP_SN;
               // The disable value is formatted using the 3-character maximum size and the number
               // of digits in its current value. For example, 1 has one digit.
               payload  = payload + C1Packet.ConvertNumberToString(TIMP018USB_ExpEXP_EXP_DISABLE, TIMP018USB_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP018USB_ExpEXP_EXP_DISABLE.ToString().Length);
        }

        /// <summary>
        /// Deserializes the values in the string to the property values
        /// </summary>
        /// <param name="payload">The serialized string.</returns>
        public virtual void SetEPACommandPayload(String payload)
        {
            int parseIndex = 0;
            // The command payload is read as 32 characters of serial number followed by the
            // disable field. NUL padding is trimmed from the serial number. A payload shorter than
            // 32 characters makes Substring throw. The read order must match the order in which
            // GetEPACommandPayload appends the fields.
            TIMP018USB_ExpEXP_EXP_SN = payload.Substring(parseIndex, 32).Trim('\0');
            // Moves past the fixed-width serial-number field so the disable field is read from
            // character 32.
            parseIndex+=32;
            // The number is parsed from parseIndex using at most 3 characters, which is the
            // disable field's maximum size. Convert.ToByte throws for values above 255. A value
            // from 2 to 255 is then clamped to 1 by the setter.
            TIMP018USB_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, TIMP018USB_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Determines is the class will notify listeners when a property value is changed.
        /// </summary>
        /// <param name="send">True to send the notifications, and false to not send them</param>
        public virtual void SetSendNotification(bool send = true)
        {
             // This block has no children, so only its own flag changes.
             _SendNotification = send;

        }

        /// <summary>
        /// Determines if the value is within the valid range for the TIMP018USB_ExpEXP_EXP_SN property.
        /// </summary>
        /// <param name="timp018usb_expexp_exp_sn">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidTIMP018USB_ExpEXP_EXP_SN(String timp018usb_expexp_exp_sn)
        {
            bool result = true;

            // A serial number longer than 32 characters is rejected, which matches its maximum
            // parameter size of 32. Null is also rejected. In both cases the setter keeps the old
            // value.
            if ((timp018usb_expexp_exp_sn == null) ||
                (timp018usb_expexp_exp_sn.Length < 0) ||                 (timp018usb_expexp_exp_sn.Length > 32))
            {
                result = false;
            }			
			            
            return result;
        }
        /// <summary>
        /// Determines if the value is within the valid range for the TIMP018USB_ExpEXP_EXP_DISABLE property.
        /// </summary>
        /// <param name="timp018usb_expexp_exp_disable">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidTIMP018USB_ExpEXP_EXP_DISABLE(Byte timp018usb_expexp_exp_disable)
        {
            bool result = true;
            // Accepts only 0 and 1. The setter clamps values above 1 before this check runs.
            if ((timp018usb_expexp_exp_disable < 0) || (timp018usb_expexp_exp_disable > 1))
            {
                result = false;
            }
            else if (((timp018usb_expexp_exp_disable % 1) != 0) && (timp018usb_expexp_exp_disable != 1))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Determines if the value is within the valid range for the ID property.
        /// </summary>
        /// <param name="id">The value to be checked</param>
        /// <returns>True if the value is within the valid range</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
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

        /// <summary>
        /// Notify listeners that a property value has changed
        /// </summary>
        /// <param name="name">The property that changed.</param>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
#pragma warning restore 1591
