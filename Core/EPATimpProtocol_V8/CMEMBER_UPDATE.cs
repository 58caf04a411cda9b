/*
 * Holds one set of member-update values in a private struct and exposes each through a property
 * whose setter clamps the value to a fixed range, checks it with the matching IsValid method,
 * stores it only if it passes, and raises PropertyChanged unless notifications are switched off.
 * The static ParameterNumber, MaxParameterSize and PropertyID members give each field's index and
 * byte width, which the EPA methods use to build config lines, macro strings, a payload length and
 * a command payload. SetEPACommandPayload reads fields in the same order that GetEPACommandPayload
 * writes them, and each numeric length field gives the character count of the text after it.
 * Equals and GetHashCode both work on the stored struct fields.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every public property write goes through the setter's clamp-and-validate path, including
    /// writes from the constructors, SetValues and SetEPACommandPayload, so a rejected value leaves
    /// the previous one in place instead of throwing.
    /// </summary>
    public class CMEMBER_UPDATE
        : INotifyPropertyChanged
    {
        /// <summary>
        /// The strings are set to empty first so no string field is null, then SetDefaultValues
        /// runs; because it is virtual, a derived override runs here before that class's own
        /// constructor body.
        /// </summary>
        public CMEMBER_UPDATE()
        {
            _MEMBER_UPDATE.MEMBER_UPDATE_NM = string.Empty;
            _MEMBER_UPDATE.MEMBER_UPDATE_MSG = string.Empty;
            _MEMBER_UPDATE.RmrLabel = string.Empty;
            _MEMBER_UPDATE.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies each property through the setters, so values are
        /// clamped and validated again and PropertyChanged can fire for each one; a null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CMEMBER_UPDATE(CMEMBER_UPDATE member_update)
            : this()
        {
            SetValues(member_update);
        }

        ~CMEMBER_UPDATE()
        {

        }
        /// <summary>
        /// Backing storage for every property; Equals and GetHashCode read these fields directly,
        /// not through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMEMBER_UPDATE
        {
            /// <summary>
            /// When the command payload is decoded, this value is used as the character count of
            /// MEMBER_UPDATE_NM.
            /// </summary>
            public decimal        MEMBER_UPDATE_NML;
            public string         MEMBER_UPDATE_NM;
            public decimal        MEMBER_UPDATE_O1;
            public decimal        MEMBER_UPDATE_EPT;
            public decimal        MEMBER_UPDATE_EPNI;
            public decimal        MEMBER_UPDATE_EPNF;
            /// <summary>
            /// When the command payload is decoded, this value is used as the character count of
            /// MEMBER_UPDATE_MSG.
            /// </summary>
            public decimal        MEMBER_UPDATE_MSGL;
            public string         MEMBER_UPDATE_MSG;
            public uint           ID;
            public string         RmrLabel;
            public string         RmrType;

        }
        /// <summary>
        /// Neither list is read by Equals, GetHashCode or SetValues, so copies and comparisons
        /// ignore whatever they hold.
        /// </summary>
        protected  System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected  System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        private SMEMBER_UPDATE _MEMBER_UPDATE;

        /// <summary>
        /// Gates every PropertyChanged event; it is checked in each setter and again in
        /// OnPropertyChanged, and is changed through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public  decimal MEMBER_UPDATE_NML 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_NML;
            }

            set
            {

                // A value equal to the stored one skips the store; decimal equality ignores scale,
                // so writing 0.000000m over a stored 0 keeps the 0, which later formats as "0".
                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_NML)
                {
                    decimal temp = value;
					
					// Clamps to [-999, 9999] before validation, so 12000 is stored as 9999 instead
					// of being rejected.
					if(temp > (decimal)9999.0)
					{
						temp = (decimal)9999.0;
					}
					if(temp < (decimal)(-999.0))
					{
						temp = (decimal)(-999.0);
					}
					// After clamping, only the resolution check can fail: 12.34 scales to 12340, a
					// multiple of 10, and is stored; 12.345 scales to 12345 and is rejected,
					// leaving the old value with no exception.
					if (IsValidMEMBER_UPDATE_NML(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_NML = temp;
					}
				}
                // The event is raised even when the value was equal or rejected, so an event alone
                // does not mean the stored value changed.
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_NML");
		    }
		}
		/// <summary>
		/// Matches the parameter index written by GetEPAConfigString and switched on in
		/// GetEPAMacroString.
		/// </summary>
		public static uint   MEMBER_UPDATE_NML_ParameterNumber 
		{ 
		    get 
		    {
			    return 0;
		    }
	    }
	    /// <summary>
	    /// Four bytes, used as the field width when encoding and decoding the command payload and
	    /// counted in GetEPAPayloadLength.
	    /// </summary>
	    public static uint   MEMBER_UPDATE_NML_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt32); 
            } 
        }
        public static uint   MEMBER_UPDATE_NML_PropertyID
        {
            get
            {
                return 0x13D3;
            }
        }
        public  string MEMBER_UPDATE_NM 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_NM;
            }

            set
            {

                // Only a non-null string of at most 65535 characters is stored; assigning null
                // leaves the earlier text, because the stored default is empty, not null.
                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_NM)
                {
                    string temp = value;


                    if (IsValidMEMBER_UPDATE_NM(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_NM = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_NM");
		    }
		}
		public static uint   MEMBER_UPDATE_NM_ParameterNumber 
		{ 
		    get 
		    {
			    return 1;
		    }
	    }
	    /// <summary>
	    /// Zero because the text has no fixed width; its length is carried by MEMBER_UPDATE_NML,
	    /// and it adds nothing to GetEPAPayloadLength.
	    /// </summary>
	    public static uint   MEMBER_UPDATE_NM_MaxParameterSize 
	    { 
            get 
            { 
                return 0; 
            } 
        }
        public static uint   MEMBER_UPDATE_NM_PropertyID
        {
            get
            {
                return 0x13D4;
            }
        }
        public  decimal MEMBER_UPDATE_O1 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_O1;
            }

            set
            {

                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_O1)
                {
                    decimal temp = value;
					
					// Same pattern as MEMBER_UPDATE_NML but clamped to [-9, 99]: 150 becomes 99,
					// 3.14 is stored and 3.145 is rejected.
					if(temp > (decimal)99.0)
					{
						temp = (decimal)99.0;
					}
					if(temp < (decimal)(-9.0))
					{
						temp = (decimal)(-9.0);
					}
					if (IsValidMEMBER_UPDATE_O1(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_O1 = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_O1");
		    }
		}
		public static uint   MEMBER_UPDATE_O1_ParameterNumber 
		{ 
		    get 
		    {
			    return 2;
		    }
	    }
	    /// <summary>
	    /// Two bytes in the command payload, the same width as MEMBER_UPDATE_EPT.
	    /// </summary>
	    public static uint   MEMBER_UPDATE_O1_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt16); 
            } 
        }
        public static uint   MEMBER_UPDATE_O1_PropertyID
        {
            get
            {
                return 0x13D5;
            }
        }
        public  decimal MEMBER_UPDATE_EPT 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPT;
            }

            set
            {

                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_EPT)
                {
                    decimal temp = value;
					
					// Clamped to [-9, 99] and limited to two decimal places, like
					// MEMBER_UPDATE_O1.
					if(temp > (decimal)99.0)
					{
						temp = (decimal)99.0;
					}
					if(temp < (decimal)(-9.0))
					{
						temp = (decimal)(-9.0);
					}
					if (IsValidMEMBER_UPDATE_EPT(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_EPT = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_EPT");
		    }
		}
		public static uint   MEMBER_UPDATE_EPT_ParameterNumber 
		{ 
		    get 
		    {
			    return 3;
		    }
	    }
	    public static uint   MEMBER_UPDATE_EPT_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt16); 
            } 
        }
        public static uint   MEMBER_UPDATE_EPT_PropertyID
        {
            get
            {
                return 0x13D6;
            }
        }
        public  decimal MEMBER_UPDATE_EPNI 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPNI;
            }

            set
            {

                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_EPNI)
                {
                    decimal temp = value;
					
					// Clamped to [-999, 9999] with the same two-decimal resolution as
					// MEMBER_UPDATE_NML.
					if(temp > (decimal)9999.0)
					{
						temp = (decimal)9999.0;
					}
					if(temp < (decimal)(-999.0))
					{
						temp = (decimal)(-999.0);
					}
					if (IsValidMEMBER_UPDATE_EPNI(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_EPNI = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_EPNI");
		    }
		}
		public static uint   MEMBER_UPDATE_EPNI_ParameterNumber 
		{ 
		    get 
		    {
			    return 4;
		    }
	    }
	    public static uint   MEMBER_UPDATE_EPNI_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt32); 
            } 
        }
        public static uint   MEMBER_UPDATE_EPNI_PropertyID
        {
            get
            {
                return 0x13D7;
            }
        }
        public  decimal MEMBER_UPDATE_EPNF 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPNF;
            }

            set
            {

                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_EPNF)
                {
                    decimal temp = value;
					
					// Same bounds and resolution as MEMBER_UPDATE_EPNI.
					if(temp > (decimal)9999.0)
					{
						temp = (decimal)9999.0;
					}
					if(temp < (decimal)(-999.0))
					{
						temp = (decimal)(-999.0);
					}
					if (IsValidMEMBER_UPDATE_EPNF(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_EPNF = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_EPNF");
		    }
		}
		public static uint   MEMBER_UPDATE_EPNF_ParameterNumber 
		{ 
		    get 
		    {
			    return 5;
		    }
	    }
	    public static uint   MEMBER_UPDATE_EPNF_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt32); 
            } 
        }
        public static uint   MEMBER_UPDATE_EPNF_PropertyID
        {
            get
            {
                return 0x13D8;
            }
        }
        public  decimal MEMBER_UPDATE_MSGL 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_MSGL;
            }

            set
            {

                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_MSGL)
                {
                    decimal temp = value;
					
					// Same bounds as MEMBER_UPDATE_NML; the stored result later sets how many
					// characters of MEMBER_UPDATE_MSG are decoded.
					if(temp > (decimal)9999.0)
					{
						temp = (decimal)9999.0;
					}
					if(temp < (decimal)(-999.0))
					{
						temp = (decimal)(-999.0);
					}
					if (IsValidMEMBER_UPDATE_MSGL(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_MSGL = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_MSGL");
		    }
		}
		public static uint   MEMBER_UPDATE_MSGL_ParameterNumber 
		{ 
		    get 
		    {
			    return 6;
		    }
	    }
	    public static uint   MEMBER_UPDATE_MSGL_MaxParameterSize 
	    { 
            get 
            { 
                return sizeof(UInt32); 
            } 
        }
        public static uint   MEMBER_UPDATE_MSGL_PropertyID
        {
            get
            {
                return 0x13D9;
            }
        }
        public  string MEMBER_UPDATE_MSG 
        {
            get 
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_MSG;
            }

            set
            {

                // Any non-null string up to 65535 characters is accepted; null is ignored and the
                // earlier text is kept.
                if (value != _MEMBER_UPDATE.MEMBER_UPDATE_MSG)
                {
                    string temp = value;


                    if (IsValidMEMBER_UPDATE_MSG(temp)) 
					{
						_MEMBER_UPDATE.MEMBER_UPDATE_MSG = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("MEMBER_UPDATE_MSG");
		    }
		}
		public static uint   MEMBER_UPDATE_MSG_ParameterNumber 
		{ 
		    get 
		    {
			    return 7;
		    }
	    }
	    /// <summary>
	    /// Zero for the same reason as MEMBER_UPDATE_NM: its length is carried by
	    /// MEMBER_UPDATE_MSGL.
	    /// </summary>
	    public static uint   MEMBER_UPDATE_MSG_MaxParameterSize 
	    { 
            get 
            { 
                return 0; 
            } 
        }
        public static uint   MEMBER_UPDATE_MSG_PropertyID
        {
            get
            {
                return 0x13DA;
            }
        }
        public  uint ID 
        {
            get 
            {
                return _MEMBER_UPDATE.ID;
            }

            set
            {

                if (value != _MEMBER_UPDATE.ID)
                {
                    uint temp = value;
					
					// Values above 0xFFFFFF00 are clamped down to it, so every ID that reaches
					// IsValidID is in range and is stored.
					if(temp > 0xFFFFFF00)
					{
						temp = 0xFFFFFF00;
					}
					if(temp < 0)
					{
						temp = 0;
					}
					if (IsValidID(temp)) 
					{
						_MEMBER_UPDATE.ID = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("ID");
		    }
		}
		/// <summary>
		/// ID gets no parameter line of its own; it forms the prefix of the config strings instead.
		/// </summary>
		public static uint   ID_ParameterNumber 
		{ 
		    get 
		    {
			    return 0;
		    }
	    }
	    /// <summary>
	    /// Zero, so ID adds nothing to GetEPAPayloadLength, and it is not written into the command
	    /// payload.
	    /// </summary>
	    public static uint   ID_MaxParameterSize 
	    { 
            get 
            { 
                return 0; 
            } 
        }
        public static uint   ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }
        public  string RmrLabel 
        {
            get 
            {
                return _MEMBER_UPDATE.RmrLabel;
            }

            set
            {

                // Stored only if non-null and at most 255 characters; longer text is rejected, not
                // truncated.
                if (value != _MEMBER_UPDATE.RmrLabel)
                {
                    string temp = value;


                    if (IsValidRmrLabel(temp)) 
					{
						_MEMBER_UPDATE.RmrLabel = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
		    }
		}
		/// <summary>
		/// RmrLabel and RmrType appear in none of the payload, config or macro strings.
		/// </summary>
		public static uint   RmrLabel_ParameterNumber 
		{ 
		    get 
		    {
			    return 0;
		    }
	    }
	    public static uint   RmrLabel_MaxParameterSize 
	    { 
            get 
            { 
                return 0; 
            } 
        }
        public static uint   RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }
        public  string RmrType 
        {
            get 
            {
                return _MEMBER_UPDATE.RmrType;
            }

            set
            {

                if (value != _MEMBER_UPDATE.RmrType)
                {
                    string temp = value;


                    // Same 255-character rule as RmrLabel.
                    if (IsValidRmrType(temp)) 
					{
						_MEMBER_UPDATE.RmrType = temp;
					}
				}
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
		    }
		}
		public static uint   RmrType_ParameterNumber 
		{ 
		    get 
		    {
			    return 0;
		    }
	    }
	    public static uint   RmrType_MaxParameterSize 
	    { 
            get 
            { 
                return 0; 
            } 
        }
        public static uint   RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }
        /// <summary>
        /// Writes through the setters, so with notifications on, each property can raise an event;
        /// the decimals keep the struct's 0 because 0.000000m compares equal to it.
        /// </summary>
        public virtual void SetDefaultValues()
        {

			MEMBER_UPDATE_NML         = 0.000000m;
			MEMBER_UPDATE_NM          = "";
			MEMBER_UPDATE_O1          = 0.000000m;
			MEMBER_UPDATE_EPT         = 0.000000m;
			MEMBER_UPDATE_EPNI        = 0.000000m;
			MEMBER_UPDATE_EPNF        = 0.000000m;
			MEMBER_UPDATE_MSGL        = 0.000000m;
			MEMBER_UPDATE_MSG         = "";
			ID                        = 0;
			RmrLabel                  = "";
			RmrType                   = "";
		}

        /// <summary>
        /// Copies in struct order through the setters; to avoid one event per property, call
        /// SetSendNotification(false) first and turn it back on afterwards.
        /// </summary>
        public void SetValues(CMEMBER_UPDATE member_update)
        {
            MEMBER_UPDATE_NML = member_update.MEMBER_UPDATE_NML;
            MEMBER_UPDATE_NM = member_update.MEMBER_UPDATE_NM;
            MEMBER_UPDATE_O1 = member_update.MEMBER_UPDATE_O1;
            MEMBER_UPDATE_EPT = member_update.MEMBER_UPDATE_EPT;
            MEMBER_UPDATE_EPNI = member_update.MEMBER_UPDATE_EPNI;
            MEMBER_UPDATE_EPNF = member_update.MEMBER_UPDATE_EPNF;
            MEMBER_UPDATE_MSGL = member_update.MEMBER_UPDATE_MSGL;
            MEMBER_UPDATE_MSG = member_update.MEMBER_UPDATE_MSG;
            ID = member_update.ID;
            RmrLabel = member_update.RmrLabel;
            RmrType = member_update.RmrType;
        }

        public  virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so a derived class that calls this directly still respects
        /// SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        /// <summary>
        /// Compares the stored struct fields one by one and stops at the first difference; strings
        /// compare by value. A null or non-CMEMBER_UPDATE argument gives false, while a
        /// derived-class instance with the same fields gives true.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CMEMBER_UPDATE))
                return false;
            else
            {

				if( this._MEMBER_UPDATE.MEMBER_UPDATE_NML !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NML)      
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_NM !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NM)   
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_O1 !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_O1)      
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_EPT !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPT)     
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_EPNI !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNI)    
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_EPNF !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNF)    
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_MSGL !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSGL)    
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.MEMBER_UPDATE_MSG !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSG)     
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.ID !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.ID)                                   
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.RmrLabel !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.RmrLabel)                  
				{
					return false;
				}
				else if( this._MEMBER_UPDATE.RmrType !=  ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.RmrType)                    
				{
					return false;
				}

				return true;
			}
		}

        /// <summary>
        /// Combines the same fields Equals compares, starting at 17 and multiplying by 31 per
        /// field, so equal instances hash alike and null strings add 0; any setter can change the
        /// hash, so an instance must not change while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // Overflow during the multiply-add wraps instead of throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_NML.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.MEMBER_UPDATE_NM == null ? 0 : _MEMBER_UPDATE.MEMBER_UPDATE_NM.GetHashCode());
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_O1.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPT.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPNI.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPNF.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_MSGL.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.MEMBER_UPDATE_MSG == null ? 0 : _MEMBER_UPDATE.MEMBER_UPDATE_MSG.GetHashCode());
                hash = hash * 31 + _MEMBER_UPDATE.ID.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.RmrLabel == null ? 0 : _MEMBER_UPDATE.RmrLabel.GetHashCode());
                hash = hash * 31 + (_MEMBER_UPDATE.RmrType == null ? 0 : _MEMBER_UPDATE.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check and false only when every check
        /// fails; with the defaults, the first check already passes.
        /// </summary>
        public virtual Boolean IsValid()
        {
			if(IsValidMEMBER_UPDATE_NML(_MEMBER_UPDATE.MEMBER_UPDATE_NML))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_NM(_MEMBER_UPDATE.MEMBER_UPDATE_NM))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_O1(_MEMBER_UPDATE.MEMBER_UPDATE_O1))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_EPT(_MEMBER_UPDATE.MEMBER_UPDATE_EPT))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_EPNI(_MEMBER_UPDATE.MEMBER_UPDATE_EPNI))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_EPNF(_MEMBER_UPDATE.MEMBER_UPDATE_EPNF))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_MSGL(_MEMBER_UPDATE.MEMBER_UPDATE_MSGL))
			{
			    return true;
			}
			if(IsValidMEMBER_UPDATE_MSG(_MEMBER_UPDATE.MEMBER_UPDATE_MSG))
			{
			    return true;
			}
			if(IsValidID(_MEMBER_UPDATE.ID))
			{
			    return true;
			}
			if(IsValidRmrLabel(_MEMBER_UPDATE.RmrLabel))
			{
			    return true;
			}
			if(IsValidRmrType(_MEMBER_UPDATE.RmrType))
			{
			    return true;
			}
			return false;
	 	}

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "0,5,", and with MEMBER_UPDATE_NML at 12.34 the first line
            // appended is "0,5,0,0,12.34" followed by CR LF.
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);                
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends eight lines, one each for parameters 0 to 7, made of the prefix, sub-block 0,
        /// the parameter number and the value; the caller's string is extended, not replaced, and
        /// numbers use the current culture's formatting.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, MEMBER_UPDATE_NML);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, MEMBER_UPDATE_NM);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, MEMBER_UPDATE_O1);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, MEMBER_UPDATE_EPT);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, MEMBER_UPDATE_EPNI);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, MEMBER_UPDATE_EPNF);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, MEMBER_UPDATE_MSGL);
         	  configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, MEMBER_UPDATE_MSG);
        }

        /// <summary>
        /// Replaces the caller's string instead of appending and leaves no trailing comma: ID 5
        /// gives "0,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        /// <summary>
        /// Always starts from an empty result; only sub-block 0 with parameters 0 to 7 fills it as
        /// prefix, comma, value, so prefix "M", parameter 2 and MEMBER_UPDATE_O1 at 5.5 give
        /// "M,5.5". Any other pair leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string param = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            {
                    switch(parameterNumber)
                    {
                        
						case 0 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_NML);
							return;
						
                        case 1 :
                            macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_NM);
                            return;
                        
						case 2 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_O1);
							return;
						
						case 3 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_EPT);
							return;
						
						case 4 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_EPNI);
							return;
						
						case 5 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_EPNF);
							return;
						
						case 6 :
							macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_MSGL);
							return;
						
                        case 7 :
                            macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_MSG);
                            return;

                    }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
                // Sums the fixed widths 4+0+2+2+4+4+4+0+0, so the result is always "20"; the
                // variable text of MEMBER_UPDATE_NM and MEMBER_UPDATE_MSG is not counted.
                UInt32 payloadTotal = MEMBER_UPDATE_NML_MaxParameterSize + MEMBER_UPDATE_NM_MaxParameterSize + MEMBER_UPDATE_O1_MaxParameterSize + MEMBER_UPDATE_EPT_MaxParameterSize + MEMBER_UPDATE_EPNI_MaxParameterSize + MEMBER_UPDATE_EPNF_MaxParameterSize + MEMBER_UPDATE_MSGL_MaxParameterSize + MEMBER_UPDATE_MSG_MaxParameterSize + ID_MaxParameterSize;

                payloadLength = string.Format("{0}", payloadTotal);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            
			// Fields are appended in the fixed order that SetEPACommandPayload reads, each number
			// encoded by C1Packet at its MaxParameterSize width; changing the order here without
			// changing the decoder breaks the round trip.
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_NML, (UInt16)MEMBER_UPDATE_NML_MaxParameterSize, MEMBER_UPDATE_NML.ToString().Length);
	        // Raw text; the decoder finds where it ends from MEMBER_UPDATE_NML, so that property
	        // must hold this text's length for the payload to decode.
	        payload += MEMBER_UPDATE_NM;
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_O1, (UInt16)MEMBER_UPDATE_O1_MaxParameterSize, MEMBER_UPDATE_O1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPT, (UInt16)MEMBER_UPDATE_EPT_MaxParameterSize, MEMBER_UPDATE_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNI, (UInt16)MEMBER_UPDATE_EPNI_MaxParameterSize, MEMBER_UPDATE_EPNI.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNF, (UInt16)MEMBER_UPDATE_EPNF_MaxParameterSize, MEMBER_UPDATE_EPNF.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_MSGL, (UInt16)MEMBER_UPDATE_MSGL_MaxParameterSize, MEMBER_UPDATE_MSGL.ToString().Length);
	        payload += MEMBER_UPDATE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Position is passed by reference to each C1Packet call and advanced by hand after
            // each text field, so every read starts where the previous one stopped.
            int position = 0;
			MEMBER_UPDATE_NML = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_NML_MaxParameterSize);
	        int length = 0;
			// The length comes from the property after its setter ran, so a decoded number that
			// was clamped or rejected changes how many characters are read; Convert.ToInt32 rounds
			// to the nearest whole number.
			length = Convert.ToInt32(MEMBER_UPDATE_NML);
			// Substring throws ArgumentOutOfRangeException if the length is negative or runs past
			// the end of the payload; NUL characters at either end are trimmed. A length of 5
			// reads the next five characters and moves position by 5.
			MEMBER_UPDATE_NM = payload.Substring(position, length).Trim(new char[] {'\0'});
			position += length;
			MEMBER_UPDATE_O1 = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_O1_MaxParameterSize);
			MEMBER_UPDATE_EPT = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_EPT_MaxParameterSize);
			MEMBER_UPDATE_EPNI = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_EPNI_MaxParameterSize);
			MEMBER_UPDATE_EPNF = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_EPNF_MaxParameterSize);
			MEMBER_UPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref position, (UInt16)MEMBER_UPDATE_MSGL_MaxParameterSize);
	        length = 0;
			// Same length-prefixed step for MEMBER_UPDATE_MSG, driven by the stored
			// MEMBER_UPDATE_MSGL.
			length = Convert.ToInt32(MEMBER_UPDATE_MSGL);
			MEMBER_UPDATE_MSG = payload.Substring(position, length).Trim(new char[] {'\0'});
			position += length;
        }

        /// <summary>
        /// Affects only later events; turning it back on raises nothing for changes made while it
        /// was off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected Boolean IsValidMEMBER_UPDATE_NML(decimal member_update_nml)
        {
			Boolean rtn = true;
			// Scales by 1000 and converts with Convert.ToInt64, which rounds to the nearest
			// integer, then requires a multiple of 10, which allows two decimal places; digits
			// past the thousandths are rounded away first, so 12.3404 scales to 12340 and passes.
			// Values too large to scale or convert throw OverflowException, but the setter clamps
			// before calling this.
			if(Convert.ToInt64(member_update_nml*1000) < Convert.ToInt64(-999000m) || Convert.ToInt64(member_update_nml*1000) > Convert.ToInt64(9999000m)) //-999 <= x <= 9999
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_nml*1000)%(10m) != 0 && member_update_nml != 9999m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_NM(string member_update_nm)
        {
		    Boolean rtn = true;
			// Only null or text over 65535 characters fails; an empty string is valid.
			if(member_update_nm == null || member_update_nm.Length < 0 || member_update_nm.Length > (long)(65535)) //Rule.Length->(int,.)
			{
			    rtn= false;
			}
            return rtn;
        }
        protected Boolean IsValidMEMBER_UPDATE_O1(decimal member_update_o1)
        {
			Boolean rtn = true;
			// Same scaled check with bounds -9000 and 99000, that is -9 to 99 in steps of 0.01.
			if(Convert.ToInt64(member_update_o1*1000) < Convert.ToInt64(-9000m) || Convert.ToInt64(member_update_o1*1000) > Convert.ToInt64(99000m)) //-9 <= x <= 99
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_o1*1000)%(10m) != 0 && member_update_o1 != 99m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_EPT(decimal member_update_ept)
        {
			Boolean rtn = true;
			// Same bounds and resolution as MEMBER_UPDATE_O1.
			if(Convert.ToInt64(member_update_ept*1000) < Convert.ToInt64(-9000m) || Convert.ToInt64(member_update_ept*1000) > Convert.ToInt64(99000m)) //-9 <= x <= 99
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_ept*1000)%(10m) != 0 && member_update_ept != 99m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_EPNI(decimal member_update_epni)
        {
			Boolean rtn = true;
			// Same bounds and resolution as MEMBER_UPDATE_NML.
			if(Convert.ToInt64(member_update_epni*1000) < Convert.ToInt64(-999000m) || Convert.ToInt64(member_update_epni*1000) > Convert.ToInt64(9999000m)) //-999 <= x <= 9999
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_epni*1000)%(10m) != 0 && member_update_epni != 9999m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_EPNF(decimal member_update_epnf)
        {
			Boolean rtn = true;
			// Same bounds and resolution as MEMBER_UPDATE_NML.
			if(Convert.ToInt64(member_update_epnf*1000) < Convert.ToInt64(-999000m) || Convert.ToInt64(member_update_epnf*1000) > Convert.ToInt64(9999000m)) //-999 <= x <= 9999
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_epnf*1000)%(10m) != 0 && member_update_epnf != 9999m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_MSGL(decimal member_update_msgl)
        {
			Boolean rtn = true;
			// Same bounds and resolution as MEMBER_UPDATE_NML.
			if(Convert.ToInt64(member_update_msgl*1000) < Convert.ToInt64(-999000m) || Convert.ToInt64(member_update_msgl*1000) > Convert.ToInt64(9999000m)) //-999 <= x <= 9999
            {
			    rtn= false;
			}
			else if (Convert.ToInt64(member_update_msgl*1000)%(10m) != 0 && member_update_msgl != 9999m) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidMEMBER_UPDATE_MSG(string member_update_msg)
        {
		    Boolean rtn = true;
			if(member_update_msg == null || member_update_msg.Length < 0 || member_update_msg.Length > (long)(65535)) //Rule.Length->(int,.)
			{
			    rtn= false;
			}
            return rtn;
        }
        protected Boolean IsValidID(UInt32 id)
        {
			Boolean rtn = true;
			// Accepts anything up to 0xFFFFFF00, the same limit the ID setter clamps to.
			if(id < 0 || id > 4294967040) //0 <= x <= 0xFFFFFF00L
            {
			    rtn= false;
			}
			else if (id%1 != 0 && id != 4294967040) //to account for resolution
            {
                rtn = false;
            }
            return rtn;

        }
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
		    Boolean rtn = true;
			// Rejects null and text over 255 characters; an empty string is allowed.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (long)(255)) //Rule.Length->(int,.)
			{
			    rtn= false;
			}
            return rtn;
        }
        protected Boolean IsValidRmrType(string rmrtype)
        {
		    Boolean rtn = true;
			// Same 255-character rule as IsValidRmrLabel.
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (long)(255)) //Rule.Length->(int,.)
			{
			    rtn= false;
			}
            return rtn;
        }
    } 
}
