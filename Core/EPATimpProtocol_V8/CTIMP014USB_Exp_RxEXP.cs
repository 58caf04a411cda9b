using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class to represent the properties of a TIMP_014USB_Exploder_RxEXP block
    /// </summary>
    public class CTIMP014USB_Exp_RxEXP : INotifyPropertyChanged	
    {
        #region Structs

		#pragma warning disable 0169   // per uint warning about not used for reflecting properties
        /// <summary>
        /// Sequential, packed layout keeps the serial number first in field order. It matches
        /// parameter number 1, the only field this block packs into its payload.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP014USB_Exp_RxEXP
        {
            public string TIMP014USB_Exp_RxEXP_EXP_SN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
		#pragma warning restore 0169

        #endregion Structs
        #region Private vars
        //members
        private STIMP014USB_Exp_RxEXP _TIMP014USB_Exp_RxEXP;
        //std members
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion Private vars
        #region Construction
        /// <summary>
        /// The strings start empty so that the setters' comparison and validation see a defined
        /// value before SetDefaultValues runs.
        /// </summary>
        public CTIMP014USB_Exp_RxEXP()
        {
            _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN = String.Empty;
            _TIMP014USB_Exp_RxEXP.RmrLabel = String.Empty;
            _TIMP014USB_Exp_RxEXP.RmrType = String.Empty;
            SetDefaultValues();
        }
        public CTIMP014USB_Exp_RxEXP(CTIMP014USB_Exp_RxEXP timp014usb_exp_rxexp)
                : this()
        {
            SetValues(timp014usb_exp_rxexp);
        }
        /// <summary>
        /// The finalizer is empty and only adds finalization cost to each instance.
        /// </summary>
        ~CTIMP014USB_Exp_RxEXP()
        {
			//per std
        }
        #endregion construction

        #region Properties
        /// <summary>
        /// Optional attribute TIMP_014USB_Exp_RxEXP_EXP_SN of TIMP_014USB_Exploder_RxEXP: xs:string 
        /// Expander Serial Number
        /// </summary>
        public string TIMP014USB_Exp_RxEXP_EXP_SN
        {
            get { return _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN; }
            set
            {
                // A serial number that is null or longer than 32 characters is rejected and the
                // old value is kept. PropertyChanged is still raised.
                if (value != _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN)
                {
                    string val = value;
                    //check isvalid
                    if (IsValidTIMP014USB_Exp_RxEXP_EXP_SN(val) == true)
                        _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN = val;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014USB_Exp_RxEXP_EXP_SN");
            }
        }

		/// <summary>
		/// Require atttribute ID of TIMP_014USB_Exploder_RxEXP: xs:unsignedInt 
		/// ID
		/// </summary>
		public uint ID
		{
			get { return _TIMP014USB_Exp_RxEXP.ID; }
			set
			{
				if (value != _TIMP014USB_Exp_RxEXP.ID)
				{
					// The value is clamped to 0xFFFFFF00 before validation, so any out of range
					// uint is stored as the maximum rather than ignored.
					uint val = value;
					//check limits
					if (val > 0xFFFFFF00)
						val = 0xFFFFFF00;
					if (val < 0)
						val = 0;
					//check isvalid
					if (IsValidID(val) == true)
						_TIMP014USB_Exp_RxEXP.ID = val;
				}
				if (_SendNotification == true)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Optional attribute RmrLabel of TIMP_014USB_Exploder_RxEXP: xs:string 
		/// RMR Label
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP014USB_Exp_RxEXP.RmrLabel; }
			set
			{
				// Labels follow the same 255 character limit as the parent block. A rejected value
				// is dropped without error.
				if (value != _TIMP014USB_Exp_RxEXP.RmrLabel)
				{
					string val = value;
					//check isvalid
					if (IsValidRmrLabel(val) == true)
						_TIMP014USB_Exp_RxEXP.RmrLabel = val;
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Optional attribute RmrType of TIMP_014USB_Exploder_RxEXP: xs:string 
		/// Receiver Type
		/// </summary>
		public string RmrType
		{
			get { return _TIMP014USB_Exp_RxEXP.RmrType; }
			set
			{
				if (value != _TIMP014USB_Exp_RxEXP.RmrType)
				{
					string val = value;
					//check isvalid
					if (IsValidRmrType(val) == true)
						_TIMP014USB_Exp_RxEXP.RmrType = val;
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}

        /// <summary>
        /// The serial number is parameter 1 and takes 32 characters in the payload. This is the
        /// same limit that IsValidTIMP014USB_Exp_RxEXP_EXP_SN enforces.
        /// </summary>
        public static uint TIMP014USB_Exp_RxEXP_EXP_SN_ParameterNumber
        {
            get { return 1; } 
        }
        public static uint TIMP014USB_Exp_RxEXP_EXP_SN_MaxParameterSize
        {
            get { return  32; } 
        }
        public static uint TIMP014USB_Exp_RxEXP_EXP_SN_PropertyID
        {
            get { return  2227; } 
        }

		/// <summary>
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload. Only the
		/// serial number's 32 counts toward the length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; } 
		}
		public static uint ID_MaxParameterSize
		{
			get { return  0; } 
		}
		public static uint ID_PropertyID
		{
			get { return  5480; } 
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; } 
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return  0; } 
		}
		public static uint RmrLabel_PropertyID
		{
			get { return  65538; } 
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; } 
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return  0; } 
		}
		public static uint RmrType_PropertyID
		{
			get { return  65539; } 
		}
		#endregion Properties
        #region Default values

        /// <summary>
        /// Set values to default
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The serial number is reset to empty, and ID to 0. The parent block overwrites this
            // ID with 1 after calling this method.
            TIMP014USB_Exp_RxEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

		/// <summary>
		/// Set values to class
		/// </summary>
        public void SetValues(CTIMP014USB_Exp_RxEXP timp014usb_exp_rxexp)
		{
            // The copy goes through the setters, so values are validated again and notifications
            // fire if they are enabled.
            TIMP014USB_Exp_RxEXP_EXP_SN = timp014usb_exp_rxexp.TIMP014USB_Exp_RxEXP_EXP_SN;
            ID = timp014usb_exp_rxexp.ID;
            RmrLabel = timp014usb_exp_rxexp.RmrLabel;
            RmrType = timp014usb_exp_rxexp.RmrType;
        }
        #endregion Default values
        #region Equals, Hash Code, Copy Construction
        /// <summary>
        /// The serial number is compared by ordinal string equality, so case and trailing
        /// characters both matter.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014USB_Exp_RxEXP
			  && _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN == ((CTIMP014USB_Exp_RxEXP)other)._TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN
			  && _TIMP014USB_Exp_RxEXP.ID == ((CTIMP014USB_Exp_RxEXP)other)._TIMP014USB_Exp_RxEXP.ID
			  && _TIMP014USB_Exp_RxEXP.RmrLabel == ((CTIMP014USB_Exp_RxEXP)other)._TIMP014USB_Exp_RxEXP.RmrLabel
			  && _TIMP014USB_Exp_RxEXP.RmrType == ((CTIMP014USB_Exp_RxEXP)other)._TIMP014USB_Exp_RxEXP.RmrType
			)
                ;
        }

        /// <summary>
        /// The hash is built from the same fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN.GetHashCode();
                hash = hash * 31 + _TIMP014USB_Exp_RxEXP.ID.GetHashCode();
                hash = hash * 31 + _TIMP014USB_Exp_RxEXP.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014USB_Exp_RxEXP.RmrType.GetHashCode();
                return hash;
            }
        }
        #endregion Equals
        #region Validation
        /// <summary>
        /// Determine if the CTIMP014USB_Exp_RxEXP type is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // The || joins mean a single valid field makes the whole block report as valid.
            return IsValidTIMP014USB_Exp_RxEXP_EXP_SN(_TIMP014USB_Exp_RxEXP.TIMP014USB_Exp_RxEXP_EXP_SN)
            || IsValidID(_TIMP014USB_Exp_RxEXP.ID)
            || IsValidRmrLabel(_TIMP014USB_Exp_RxEXP.RmrLabel)
            || IsValidRmrType(_TIMP014USB_Exp_RxEXP.RmrType)
            ;
        }
        #endregion IsValid
        #region EpaConfigString

        /// <summary>
        /// Get the EPA config string or array.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix uses this block's own number and ID. This differs from the parent, which
            // passes its own prefix into the internal overload.
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }
		/// <summary>
		/// For internal use. Called from parent.
		/// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //ID is read only
        }

		/// <summary>
		/// Get the EPA config group string.
		/// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// The group string has no trailing comma, unlike the config prefix, and it replaces
			// any existing content.
			configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        #endregion

        #region EpaMacroString

        /// <summary>
        /// Get the EPA macro string or array.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Every sub block number yields an empty macro string, because this block has no macro
            // parameters.
            macrostring = string.Empty;
            string messageBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 4:
                    break;
                default:
                    break;
            }
        }
		#endregion
        #region EpaPacketStuff
        /// <summary>
        /// Get the total EPA payload length.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //payload length should be all the parameter size minus any reserved parameter numbers
            uint payloadLengthTemp
             = TIMP014USB_Exp_RxEXP_EXP_SN_MaxParameterSize
                 + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        /// <summary>
        /// Get the EPA command packet payload string or array.  
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //subblock id is not packed in payload
            payload += TIMP014USB_Exp_RxEXP_EXP_SN;
        }

        /// <summary>
        /// Set values to class from payload.  Need to Clear first.
        /// HEADER ID GOES IN sehd BUT NOT IN PAYLOAD
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // mainIndex tracks the read offset so that more fields could be read after the serial
            // number. It ends at 32.
            int mainIndex = 0;
            // The payload must hold at least 32 characters, or Substring throws
            // ArgumentOutOfRangeException. Trailing and leading null characters used as padding
            // are removed, so a fully null field becomes an empty serial number.
            TIMP014USB_Exp_RxEXP_EXP_SN = payload.Substring(mainIndex, (int)TIMP014USB_Exp_RxEXP_EXP_SN_MaxParameterSize).Trim('\0');
            mainIndex += (int)TIMP014USB_Exp_RxEXP_EXP_SN_MaxParameterSize;
        }
        #endregion EpaPacketStuff
        #region Send Notification
        /// <summary>
        /// Set flag to allow or disallow class to send notifications
        /// NotifyPropertyChanged
        /// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// This block has no sub blocks, so only its own flag changes.
			_SendNotification = send;
		}
        #endregion Send Notification
        #region Protected  Methods

        /// <summary>
        /// Determine if the TIMP014USB_Exp_RxEXP_EXP_SN is valid
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxEXP_EXP_SN(string timp014usb_exp_rxexp_exp_sn)
        {
            bool valid = true;

            // Length is never negative, so the real rule is non-null and at most 32 characters. An
            // empty string passes.
            if (timp014usb_exp_rxexp_exp_sn == null || timp014usb_exp_rxexp_exp_sn.Length < 0 || timp014usb_exp_rxexp_exp_sn.Length > 32)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Determine if the ID is valid
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Any uint modulo 1 is 0, so only the upper bound of 0xFFFFFF00 can reject an ID.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            //Check for correct step
            else if ( (id % 1) != 0 
                    && id != 0xFFFFFF00
                    
                    ) {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determine if the RmrLabel is valid
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // The limit is 255 characters by Length. Empty is accepted and null is rejected.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Determine if the RmrType is valid
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion Protected  methods
	

        #region InotifyPropertyChanged Members

         /// <summary>
         /// Event that is raised when the block property value is changed. 
         /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

         /// <summary>
         /// Call OnPropertyChanged to raise the PropertyChanged event. 
         /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there is a subscriber and notifications are enabled. The
            // setters also check the flag before calling this method.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
