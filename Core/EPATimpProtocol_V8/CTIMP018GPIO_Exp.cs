/*
 * Holds one configuration block. Its scalar values (ID, RmrLabel, RmrType) live in a private
 * struct, and it owns six child objects: LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION and EXP.
 * Property setters clamp and validate incoming values, keep the old value when validation fails,
 * and raise PropertyChanged while notifications are enabled. Construction runs SetDefaultValues,
 * which resets the scalars and gives each child its defaults and an ID of 1. Config, group and
 * macro strings start from block number 35 and this object's ID, then hand a prefix down to the
 * children, and SetSendNotification and Equals likewise fan out to all six children.
 */
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using EPATimpProtocol_V8;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged for the scalar properties only; replacing a child object
    /// through its property raises no event.
    /// </summary>
    public class CTIMP018GPIO_Exp : INotifyPropertyChanged
    {
        /// <summary>
        /// Value-type storage for the scalar properties; its string fields start out null until the
        /// constructor assigns them.
        /// </summary>
        private STIMP018GPIO_Exp _TIMP018GPIO_Exp;		
		/// <summary>
		/// Each child is created by its field initializer, before any constructor body runs, so
		/// SetDefaultValues can call into every child without a null check.
		/// </summary>
		private CTIMP018GPIO_ExpLEVEL _TIMP018GPIO_ExpLEVEL = new CTIMP018GPIO_ExpLEVEL();
		private CTIMP018GPIO_ExpSERIAL_PORT _TIMP018GPIO_ExpSERIAL_PORT = new CTIMP018GPIO_ExpSERIAL_PORT();
		private CTIMP018GPIO_ExpUNIT _TIMP018GPIO_ExpUNIT = new CTIMP018GPIO_ExpUNIT();
		private CTIMP018GPIO_ExpLOCATE _TIMP018GPIO_ExpLOCATE = new CTIMP018GPIO_ExpLOCATE();
		private CTIMP018GPIO_ExpVERSION _TIMP018GPIO_ExpVERSION = new CTIMP018GPIO_ExpVERSION();
		private CTIMP018GPIO_ExpEXP _TIMP018GPIO_ExpEXP = new CTIMP018GPIO_ExpEXP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch read by every setter and by OnPropertyChanged; SetSendNotification changes
        /// it and passes it on to the children.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP018GPIO_Exp()
        {
            // The strings are set to empty before SetDefaultValues runs because that method is
            // virtual, and a derived override that skips them would otherwise leave null in the
            // struct.
            _TIMP018GPIO_Exp.RmrLabel = string.Empty;
            _TIMP018GPIO_Exp.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues overwrites them from
        /// the source; a null source throws NullReferenceException at the first property read
        /// inside SetValues.
        /// </summary>
        public CTIMP018GPIO_Exp(CTIMP018GPIO_Exp timp018gpio_exp) : this()
        {
            this.SetValues(timp018gpio_exp);
        }

        ~CTIMP018GPIO_Exp()
        {
        }

		public UInt32 ID
        {
            get 
            {
                return _TIMP018GPIO_Exp.ID;
            }
            set
            {
                // Only a differing value is processed; anything above 0xFFFFFF00 is clamped to it
                // (0xFFFFFFFF becomes 0xFFFFFF00) before IsValidID accepts it.
                if(value != _TIMP018GPIO_Exp.ID)
                {
                    UInt32 tempID = value;
                    if(tempID > 0xFFFFFF00)
                    {
                        tempID = 0xFFFFFF00;
                    }
                    if(tempID < 0x00)
                    {
                        tempID = 0x00;
                    }
                    if(IsValidID(tempID) == true)
                    {
                        _TIMP018GPIO_Exp.ID = tempID;
                    }
                }

                // The change event fires even when the value was equal to the stored one or was
                // rejected.
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
		
		
        public string RmrLabel
        {
            get 
            {
                return _TIMP018GPIO_Exp.RmrLabel;
            }
            set
            {
                // Null or a string longer than 255 characters fails IsValidRmrLabel, so the stored
                // label is kept while the event still fires below.
                if(value != _TIMP018GPIO_Exp.RmrLabel)
                {
                    string tempRmrLabel = value;
                    if(IsValidRmrLabel(tempRmrLabel) == true)
                    {
                        _TIMP018GPIO_Exp.RmrLabel = tempRmrLabel;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
		
		
        public string RmrType
        {
            get 
            {
                return _TIMP018GPIO_Exp.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
                // unchanged.
                if(value != _TIMP018GPIO_Exp.RmrType)
                {
                    string tempRmrType = value;
                    if(IsValidRmrType(tempRmrType) == true)
                    {
                        _TIMP018GPIO_Exp.RmrType = tempRmrType;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
		
		
		/// <summary>
		/// Child setters store the reference as given, with no validation, null check or
		/// PropertyChanged event.
		/// </summary>
		public CTIMP018GPIO_ExpLEVEL TIMP018GPIO_ExpLEVEL
        {
            get 
            {
                return _TIMP018GPIO_ExpLEVEL;
            }
            set 
            {
                _TIMP018GPIO_ExpLEVEL = value;
            }
        }
		
		
		public CTIMP018GPIO_ExpSERIAL_PORT TIMP018GPIO_ExpSERIAL_PORT
        {
            get 
            {
                return _TIMP018GPIO_ExpSERIAL_PORT;
            }
            set 
            {
                _TIMP018GPIO_ExpSERIAL_PORT = value;
            }
        }
		
		
		public CTIMP018GPIO_ExpUNIT TIMP018GPIO_ExpUNIT
        {
            get 
            {
                return _TIMP018GPIO_ExpUNIT;
            }
            set 
            {
                _TIMP018GPIO_ExpUNIT = value;
            }
        }
		
		
		public CTIMP018GPIO_ExpLOCATE TIMP018GPIO_ExpLOCATE
        {
            get 
            {
                return _TIMP018GPIO_ExpLOCATE;
            }
            set 
            {
                _TIMP018GPIO_ExpLOCATE = value;
            }
        }
		
		
		public CTIMP018GPIO_ExpVERSION TIMP018GPIO_ExpVERSION
        {
            get 
            {
                return _TIMP018GPIO_ExpVERSION;
            }
            set 
            {
                _TIMP018GPIO_ExpVERSION = value;
            }
        }
		
		
		public CTIMP018GPIO_ExpEXP TIMP018GPIO_ExpEXP
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP;
            }
            set 
            {
                _TIMP018GPIO_ExpEXP = value;
            }
        }
				
		/// <summary>
		/// Static metadata: ID, RmrLabel and RmrType all carry parameter number 0 and maximum size
		/// 0, so they add nothing to GetEPAPayloadLength.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 ID_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 ID_PropertyID
		{
			get{ return 05480; }
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
			get{ return 0x00010002; }
		}
		public static UInt32 RmrType_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrType_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrType_PropertyID
		{
			get{ return 0x00010003; }
		}
        public virtual void SetDefaultValues()
        {			
			// Assignments go through the setters, so each one is validated and raises
			// PropertyChanged when notifications are on; during construction no handler can be
			// attached yet.
			ID = 0x00;
			RmrLabel = "";
			RmrType = "";
			// Each child is reset first and then numbered 1, so the ID written here replaces
			// whatever the child's own defaults chose.
			TIMP018GPIO_ExpLEVEL.SetDefaultValues();
			TIMP018GPIO_ExpLEVEL.ID = 0x01;
			TIMP018GPIO_ExpSERIAL_PORT.SetDefaultValues();
			TIMP018GPIO_ExpSERIAL_PORT.ID = 0x01;
			TIMP018GPIO_ExpUNIT.SetDefaultValues();
			TIMP018GPIO_ExpUNIT.ID = 0x01;
			TIMP018GPIO_ExpLOCATE.SetDefaultValues();
			TIMP018GPIO_ExpLOCATE.ID = 0x01;
			TIMP018GPIO_ExpVERSION.SetDefaultValues();
			TIMP018GPIO_ExpVERSION.ID = 0x01;
			TIMP018GPIO_ExpEXP.SetDefaultValues();
			TIMP018GPIO_ExpEXP.ID = 0x01;
        }
		
        public void SetValues(CTIMP018GPIO_Exp timp018gpio_exp)
        {
			// Scalars pass through the setters with their clamping and validation. The children
			// are replaced by new instances built from the source's children, so afterwards this
			// object holds different child objects than the source.
			ID = timp018gpio_exp.ID;
			RmrLabel = timp018gpio_exp.RmrLabel;
			RmrType = timp018gpio_exp.RmrType;
			TIMP018GPIO_ExpLEVEL = new CTIMP018GPIO_ExpLEVEL(timp018gpio_exp.TIMP018GPIO_ExpLEVEL);
			TIMP018GPIO_ExpSERIAL_PORT = new CTIMP018GPIO_ExpSERIAL_PORT(timp018gpio_exp.TIMP018GPIO_ExpSERIAL_PORT);
			TIMP018GPIO_ExpUNIT = new CTIMP018GPIO_ExpUNIT(timp018gpio_exp.TIMP018GPIO_ExpUNIT);
			TIMP018GPIO_ExpLOCATE = new CTIMP018GPIO_ExpLOCATE(timp018gpio_exp.TIMP018GPIO_ExpLOCATE);
			TIMP018GPIO_ExpVERSION = new CTIMP018GPIO_ExpVERSION(timp018gpio_exp.TIMP018GPIO_ExpVERSION);
			TIMP018GPIO_ExpEXP = new CTIMP018GPIO_ExpEXP(timp018gpio_exp.TIMP018GPIO_ExpEXP);
        }
		
		public override bool Equals(Object other)
        {
            // The is test is false for null, so Equals(null) returns false; strings compare by
            // value with ==, and each child comparison is delegated to that child's Equals.
            if (!(other is CTIMP018GPIO_Exp)) 
            {
                return false;
            }
            CTIMP018GPIO_Exp p = (CTIMP018GPIO_Exp)other;
            return ((this._TIMP018GPIO_Exp.ID == p._TIMP018GPIO_Exp.ID) 
            && (this._TIMP018GPIO_Exp.RmrLabel == p._TIMP018GPIO_Exp.RmrLabel) 
            && (this._TIMP018GPIO_Exp.RmrType == p._TIMP018GPIO_Exp.RmrType) 
            && (this._TIMP018GPIO_ExpLEVEL.Equals(p._TIMP018GPIO_ExpLEVEL)) 
            && (this._TIMP018GPIO_ExpSERIAL_PORT.Equals(p._TIMP018GPIO_ExpSERIAL_PORT)) 
            && (this._TIMP018GPIO_ExpUNIT.Equals(p._TIMP018GPIO_ExpUNIT)) 
            && (this._TIMP018GPIO_ExpLOCATE.Equals(p._TIMP018GPIO_ExpLOCATE)) 
            && (this._TIMP018GPIO_ExpVERSION.Equals(p._TIMP018GPIO_ExpVERSION)) 
            && (this._TIMP018GPIO_ExpEXP.Equals(p._TIMP018GPIO_ExpEXP)));
        }
		
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		public virtual bool IsValid()
        {
            if( (IsValidID(_TIMP018GPIO_Exp.ID) == false)
            &&  (IsValidRmrLabel(_TIMP018GPIO_Exp.RmrLabel) == false)
            &&  (IsValidRmrType(_TIMP018GPIO_Exp.RmrType) == false))
            {
                return false;
            }

            return true;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "35,7,". It goes to this object's own overload and then to
            // each child in the order LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION, EXP. configString
            // is not reset here, so the caller's existing text is handed on.
            string configBeginning = string.Format("{0},{1},", 35, ID);
			GetEPAConfigString(configBeginning, ref configString);
			
            _TIMP018GPIO_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIO_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIO_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIO_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIO_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018GPIO_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }
		
		/// <summary>
		/// Empty hook for this level's own parameters, which a derived class can override; the ref
		/// overload calls it with the "35,ID," prefix.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 7 gives "35,7".
            configString = string.Format("{0},{1}", 35, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a sub-block number outside 1 to 6 leaves it empty.
            macrostring = string.Empty;
            // Prefix "P", sub-block 2 and parameter 5 give "P,2,5,", which becomes the prefix
            // passed to the SERIAL_PORT child along with the same two numbers.
            string headerString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
				case 1:
					_TIMP018GPIO_ExpLEVEL.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
				case 2:
					_TIMP018GPIO_ExpSERIAL_PORT.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
				case 3:
					_TIMP018GPIO_ExpUNIT.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
				case 4:
					_TIMP018GPIO_ExpLOCATE.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
				case 5:
					_TIMP018GPIO_ExpVERSION.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
				case 6:
					_TIMP018GPIO_ExpEXP.GetEPAMacroString(headerString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// ID_MaxParameterSize is 0, so this class reports "0" unless a derived class overrides
			// the method.
			UInt32 l_nSize = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", l_nSize);
		}
		
        /// <summary>
        /// Empty at this level; this method does not call the EXP child's payload methods.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Passes the flag to the six children currently held; a child assigned later through
        /// SetValues or a property setter is not given the flag by this call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
			_TIMP018GPIO_ExpLEVEL.SetSendNotification(send);
			_TIMP018GPIO_ExpSERIAL_PORT.SetSendNotification(send);
			_TIMP018GPIO_ExpUNIT.SetSendNotification(send);
			_TIMP018GPIO_ExpLOCATE.SetSendNotification(send);
			_TIMP018GPIO_ExpVERSION.SetSendNotification(send);
			_TIMP018GPIO_ExpEXP.SetSendNotification(send);
        }

		/// <summary>
		/// For an unsigned input the range test rejects only values above 0xFFFFFF00, and any
		/// integer mod 1 is 0, so every value the ID setter passes after clamping is accepted.
		/// </summary>
		protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if( id < 0x00
            ||  id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else if( (id % 1 != 0x00)
            &&       (id != 0xFFFFFF00))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// Null or more than 255 (0xFF) characters is invalid; the empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if( (rmrlabel == null)
            ||  (rmrlabel.Length < 0x0)
            ||  (rmrlabel.Length > 0xFF))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// Same length rule as IsValidRmrLabel: null or more than 255 characters is invalid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if( (rmrtype == null)
            ||  (rmrtype.Length < 0x0)
            ||  (rmrtype.Length > 0xFF))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// This helper and the five after it each compare one held child with the given object
		/// through that child's Equals, without looking at the scalars or the other children.
		/// </summary>
		public bool TIMP018GPIO_ExpLEVELEquals(CTIMP018GPIO_ExpLEVEL other)
        {
            return _TIMP018GPIO_ExpLEVEL.Equals(other);                     
        }
		
		public bool TIMP018GPIO_ExpSERIAL_PORTEquals(CTIMP018GPIO_ExpSERIAL_PORT other)
        {
            return _TIMP018GPIO_ExpSERIAL_PORT.Equals(other);                     
        }
		
		public bool TIMP018GPIO_ExpUNITEquals(CTIMP018GPIO_ExpUNIT other)
        {
            return _TIMP018GPIO_ExpUNIT.Equals(other);                     
        }
		
		public bool TIMP018GPIO_ExpLOCATEEquals(CTIMP018GPIO_ExpLOCATE other)
        {
            return _TIMP018GPIO_ExpLOCATE.Equals(other);                     
        }
		
		public bool TIMP018GPIO_ExpVERSIONEquals(CTIMP018GPIO_ExpVERSION other)
        {
            return _TIMP018GPIO_ExpVERSION.Equals(other);                     
        }
		
		public bool TIMP018GPIO_ExpEXPEquals(CTIMP018GPIO_ExpEXP other)
        {
            return _TIMP018GPIO_ExpEXP.Equals(other);                     
        }
						
    	public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; the setters
        /// check the flag too, so a cleared flag suppresses every event of this object.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		
		/// <summary>
		/// Holds the three scalar values with sequential, one-byte-packed layout; child objects are
		/// kept in separate fields of the class.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO_Exp
		{
			internal UInt32 ID;
			internal string RmrLabel;
			internal string RmrType;
		}		
	}
}
