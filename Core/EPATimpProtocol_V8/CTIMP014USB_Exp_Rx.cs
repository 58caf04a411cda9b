using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class to represent the properties of a TIMP_014USB_Exploder_Receiver block
    /// </summary>
    public class CTIMP014USB_Exp_Rx : INotifyPropertyChanged	
    {
        #region Structs

		#pragma warning disable 0169   // per uint warning about not used for reflecting properties
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them. The struct is only a value holder here, so the layout matters only to code
        /// that reflects over or marshals it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP014USB_Exp_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
		#pragma warning restore 0169

        #endregion Structs
        #region Private vars
        //members
        private STIMP014USB_Exp_Rx _TIMP014USB_Exp_Rx;
        /// <summary>
        /// Each sub block is created here so that SetDefaultValues, called from the constructor,
        /// can reach it without a null check.
        /// </summary>
        private CTIMP014USB_Exp_RxLEVEL _TIMP014USB_Exp_RxLEVEL = new CTIMP014USB_Exp_RxLEVEL();
        private CTIMP014USB_Exp_RxINPUT_CHANNEL _TIMP014USB_Exp_RxINPUT_CHANNEL = new CTIMP014USB_Exp_RxINPUT_CHANNEL();
        private CTIMP014USB_Exp_RxOUTPUT_CHANNEL _TIMP014USB_Exp_RxOUTPUT_CHANNEL = new CTIMP014USB_Exp_RxOUTPUT_CHANNEL();
        private CTIMP014USB_Exp_RxEXP _TIMP014USB_Exp_RxEXP = new CTIMP014USB_Exp_RxEXP();
        //std members
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion Private vars
        #region Construction
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs. The setters compare the new
        /// value with the stored one, so this gives them a defined starting value.
        /// </summary>
        public CTIMP014USB_Exp_Rx()
        {
            _TIMP014USB_Exp_Rx.RmrLabel = String.Empty;
            _TIMP014USB_Exp_Rx.RmrType = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// The copy constructor runs the default constructor first, so every field has a value
        /// before SetValues overwrites it.
        /// </summary>
        public CTIMP014USB_Exp_Rx(CTIMP014USB_Exp_Rx timp014usb_exp_rx)
                : this()
        {
            SetValues(timp014usb_exp_rx);
        }
        /// <summary>
        /// The finalizer does no work. An empty finalizer still puts every instance on the
        /// finalization queue.
        /// </summary>
        ~CTIMP014USB_Exp_Rx()
        {
			//per std
        }
        #endregion construction

        #region Properties
        /// <summary>
        /// Require atttribute ID of TIMP_014USB_Exploder_Receiver: xs:unsignedInt 
        /// ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP014USB_Exp_Rx.ID; }
            set
            {
                // If the value equals the stored one, no limit check runs, but PropertyChanged is
                // still raised below.
                if (value != _TIMP014USB_Exp_Rx.ID)
                {
                    // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00 rather than rejected. For
                    // example, 0xFFFFFFFF is stored as 0xFFFFFF00.
                    uint val = value;
                    //check limits
                    if (val > 0xFFFFFF00)
                        val = 0xFFFFFF00;
                    if (val < 0)
                        val = 0;
                    //check isvalid
                    if (IsValidID(val) == true)
                        _TIMP014USB_Exp_Rx.ID = val;
                }
                // The notification is raised even when the value was rejected or did not change.
                // Listeners must read the property back instead of assuming the new value took
                // effect.
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }

		/// <summary>
		/// Optional attribute RmrLabel of TIMP_014USB_Exploder_Receiver: xs:string 
		/// RMR Label
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP014USB_Exp_Rx.RmrLabel; }
			set
			{
				// A value that fails IsValidRmrLabel, such as null or a string longer than 255
				// characters, is dropped silently and the old label is kept.
				if (value != _TIMP014USB_Exp_Rx.RmrLabel)
				{
					string val = value;
					//check isvalid
					if (IsValidRmrLabel(val) == true)
						_TIMP014USB_Exp_Rx.RmrLabel = val;
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Optional attribute RmrType of TIMP_014USB_Exploder_Receiver: xs:string 
		/// Receiver Type
		/// </summary>
		public string RmrType
		{
			get { return _TIMP014USB_Exp_Rx.RmrType; }
			set
			{
				// As with RmrLabel, a null value or one longer than 255 characters leaves the
				// stored type unchanged, and the change event still fires.
				if (value != _TIMP014USB_Exp_Rx.RmrType)
				{
					string val = value;
					//check isvalid
					if (IsValidRmrType(val) == true)
						_TIMP014USB_Exp_Rx.RmrType = val;
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Optional element TIMP_014USB_Exp_RxLEVEL of TIMP_014USB_Exploder_Receiver 
		/// RXLevel
		/// </summary>
		public CTIMP014USB_Exp_RxLEVEL TIMP014USB_Exp_RxLEVEL
		{
			get { return _TIMP014USB_Exp_RxLEVEL; }	
		   // The setter stores the reference it is given, so the caller and this object share one
		   // sub block. It does not forward this object's notification flag to the new instance.
		   set
			{
				_TIMP014USB_Exp_RxLEVEL = value;
			}
		}

		/// <summary>
		/// Optional element TIMP_014USB_Exp_RxINPUT_CHANNEL of TIMP_014USB_Exploder_Receiver 
		/// RXI input channel
		/// </summary>
		public CTIMP014USB_Exp_RxINPUT_CHANNEL TIMP014USB_Exp_RxINPUT_CHANNEL
		{
			get { return _TIMP014USB_Exp_RxINPUT_CHANNEL; }	
		   set
			{
				_TIMP014USB_Exp_RxINPUT_CHANNEL = value;
			}
		}

		/// <summary>
		/// Optional element TIMP_014USB_Exp_RxOUTPUT_CHANNEL of TIMP_014USB_Exploder_Receiver 
		/// RXI output channel
		/// </summary>
		public CTIMP014USB_Exp_RxOUTPUT_CHANNEL TIMP014USB_Exp_RxOUTPUT_CHANNEL
		{
			get { return _TIMP014USB_Exp_RxOUTPUT_CHANNEL; }	
		   set
			{
				_TIMP014USB_Exp_RxOUTPUT_CHANNEL = value;
			}
		}

		/// <summary>
		/// Optional element TIMP_014USB_Exp_RxEXP of TIMP_014USB_Exploder_Receiver 
		/// Expander Settings
		/// </summary>
		public CTIMP014USB_Exp_RxEXP TIMP014USB_Exp_RxEXP
		{
			get { return _TIMP014USB_Exp_RxEXP; }	
		   set
			{
				_TIMP014USB_Exp_RxEXP = value;
			}
		}

		/// <summary>
		/// The three ID constants show that ID has no parameter number and no payload size. It
		/// travels only in the block header of the config string.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; } 
		}
		public static uint ID_MaxParameterSize
		{
			get { return  0; } 
		}
		/// <summary>
		/// ID, RmrLabel and RmrType use the same property IDs in this class and in
		/// CTIMP014USB_Exp_RxEXP.
		/// </summary>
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
            // The top level ID defaults to 0, while every sub block is given ID 1 after its own
            // defaults are set. SetDefaultValues inside a sub block sets its ID to 0, so the
            // assignment must follow that call.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP014USB_Exp_RxLEVEL.SetDefaultValues();
            TIMP014USB_Exp_RxLEVEL.ID = 1;
            TIMP014USB_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            TIMP014USB_Exp_RxINPUT_CHANNEL.ID = 1;
            TIMP014USB_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID = 1;
            TIMP014USB_Exp_RxEXP.SetDefaultValues();
            TIMP014USB_Exp_RxEXP.ID = 1;
        }

		/// <summary>
		/// Set values to class
		/// </summary>
        public void SetValues(CTIMP014USB_Exp_Rx timp014usb_exp_rx)
		{
            // The scalar values go through the setters, so the limits and validation are applied
            // again and events fire if notifications are on.
            ID = timp014usb_exp_rx.ID;
            RmrLabel = timp014usb_exp_rx.RmrLabel;
            RmrType = timp014usb_exp_rx.RmrType;
			// Each sub block is deep copied through its copy constructor, so the copy shares no
			// sub block instance with the source.
			TIMP014USB_Exp_RxLEVEL = new CTIMP014USB_Exp_RxLEVEL(timp014usb_exp_rx.TIMP014USB_Exp_RxLEVEL);
			TIMP014USB_Exp_RxINPUT_CHANNEL = new CTIMP014USB_Exp_RxINPUT_CHANNEL(timp014usb_exp_rx.TIMP014USB_Exp_RxINPUT_CHANNEL);
			TIMP014USB_Exp_RxOUTPUT_CHANNEL = new CTIMP014USB_Exp_RxOUTPUT_CHANNEL(timp014usb_exp_rx.TIMP014USB_Exp_RxOUTPUT_CHANNEL);
			TIMP014USB_Exp_RxEXP = new CTIMP014USB_Exp_RxEXP(timp014usb_exp_rx.TIMP014USB_Exp_RxEXP);
        }
        #endregion Default values
        #region Equals, Hash Code, Copy Construction
        /// <summary>
        /// Equality compares the header fields and each sub block by value.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014USB_Exp_Rx
			  && _TIMP014USB_Exp_Rx.ID == ((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_Rx.ID
			  && _TIMP014USB_Exp_Rx.RmrLabel == ((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_Rx.RmrLabel
			  && _TIMP014USB_Exp_Rx.RmrType == ((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_Rx.RmrType
			  && _TIMP014USB_Exp_RxLEVEL.Equals(((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_RxLEVEL)
			  && _TIMP014USB_Exp_RxINPUT_CHANNEL.Equals(((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_RxINPUT_CHANNEL)
			  && _TIMP014USB_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_RxOUTPUT_CHANNEL)
			  && _TIMP014USB_Exp_RxEXP.Equals(((CTIMP014USB_Exp_Rx)other)._TIMP014USB_Exp_RxEXP)
			)
                ;
        }

        /// <summary>
        /// The hash code is reference based, while Equals is value based. Two equal instances can
        /// therefore give different hashes, which matters if they are used as dictionary or set
        /// keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion Equals
        #region Validation
        /// <summary>
        /// Determine if the CTIMP014USB_Exp_Rx type is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so this returns true as soon as any one field passes
            // its check.
            return IsValidID(_TIMP014USB_Exp_Rx.ID)
            || IsValidRmrLabel(_TIMP014USB_Exp_Rx.RmrLabel)
            || IsValidRmrType(_TIMP014USB_Exp_Rx.RmrType)
            ;
        }
        #endregion IsValid
        #region EpaConfigString

        /// <summary>
        /// Get the EPA config string or array.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every line of the config string starts with "block number,ID,". This object and each
            // sub block receive this same prefix, and the parent's ID is used for all of them.
            string configBeginning = string.Format("{0},{1},", (ushort)29, ID);
			// This overload adds nothing for this block, because ID is read only. Only the sub
			// blocks can append text.
			GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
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
			// configString is overwritten here, not appended to, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)29, ID);
        }
        #endregion

        #region EpaMacroString

        /// <summary>
        /// Get the EPA macro string or array.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is cleared first, so an unknown sub block number, or this block's
            // own number, returns an empty string.
            macrostring = string.Empty;
            // The prefix passed on already contains the sub block and parameter numbers. Each sub
            // block adds its own "prefix,sub,param," on top of it, so those numbers appear twice
            // in the final text.
            string messageBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 29:
                    break;
                case 1:
                    _TIMP014USB_Exp_RxLEVEL.GetEPAMacroString(messageBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP014USB_Exp_RxINPUT_CHANNEL.GetEPAMacroString(messageBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP014USB_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(messageBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP014USB_Exp_RxEXP.GetEPAMacroString(messageBeginning, subBlockNumber, parameterNumber, ref macrostring);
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
             =
                ID_MaxParameterSize;
            // The length is written as decimal text. For this block it is ID_MaxParameterSize
            // alone, which is 0.
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        /// <summary>
        /// Get the EPA command packet payload string or array.  
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //subblock id is not packed in payload
        }

        /// <summary>
        /// Set values to class from payload.  Need to Clear first.
        /// HEADER ID GOES IN sehd BUT NOT IN PAYLOAD
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion EpaPacketStuff
        #region Send Notification
        /// <summary>
        /// Set flag to allow or disallow class to send notifications
        /// NotifyPropertyChanged
        /// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// The notification flag is pushed down to the four sub blocks held at this moment. A
			// sub block assigned later through a property setter keeps its own flag.
			_SendNotification = send;
			_TIMP014USB_Exp_RxLEVEL.SetSendNotification(send);
			_TIMP014USB_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
			_TIMP014USB_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
			_TIMP014USB_Exp_RxEXP.SetSendNotification(send);
		}
        #endregion Send Notification
        #region Protected  Methods

        /// <summary>
        /// Determine if the ID is valid
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // A uint is never below 0, so in practice the range is 0 to 0xFFFFFF00 inclusive.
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

            // The limit is 255 characters by string Length, not encoded bytes. An empty string is
            // valid and null is not.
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
	#region Member  validation methods

    /// <summary>
    /// Determine if members sub block TIMP014USB_Exp_RxLEVEL is equal test method.
    /// </summary>
    public bool TIMP014USB_Exp_RxLEVELEquals(CTIMP014USB_Exp_RxLEVEL other)
    {
        // This delegates to the sub block's own Equals, so the comparison follows whatever that
        // class defines.
        return _TIMP014USB_Exp_RxLEVEL.Equals(other);
    }

    /// <summary>
    /// Determine if members sub block TIMP014USB_Exp_RxINPUT_CHANNEL is equal test method.
    /// </summary>
    public bool TIMP014USB_Exp_RxINPUT_CHANNELEquals(CTIMP014USB_Exp_RxINPUT_CHANNEL other)
    {
        return _TIMP014USB_Exp_RxINPUT_CHANNEL.Equals(other);
    }

    /// <summary>
    /// Determine if members sub block TIMP014USB_Exp_RxOUTPUT_CHANNEL is equal test method.
    /// </summary>
    public bool TIMP014USB_Exp_RxOUTPUT_CHANNELEquals(CTIMP014USB_Exp_RxOUTPUT_CHANNEL other)
    {
        return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.Equals(other);
    }

    /// <summary>
    /// Determine if members sub block TIMP014USB_Exp_RxEXP is equal test method.
    /// </summary>
    public bool TIMP014USB_Exp_RxEXPEquals(CTIMP014USB_Exp_RxEXP other)
    {
        return _TIMP014USB_Exp_RxEXP.Equals(other);
    }
	#endregion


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
            // The flag is checked again here, so calls that bypass the setters' own check are also
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
