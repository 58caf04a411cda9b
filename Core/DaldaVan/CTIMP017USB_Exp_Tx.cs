/*
 * Holds a transmit block with an ID, two text fields and four sub-block objects (level, input
 * channel, output channel and EXP), and passes most operations on to those sub-blocks. Its own
 * properties follow a clamp, validate, store and notify path in their setters. Defaults, copying,
 * equality, notification switching and EPA config output go to each sub-block in a fixed order.
 * The block has no parameters of its own: it only adds the "30,{ID}," prefix to config lines and
 * routes macro requests to sub-blocks numbered 1 to 4. The sub-block objects are created with the
 * instance, and SetValues replaces all four.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    /// <summary>
    /// PropertyChanged is raised here only for ID and the two text fields; changes inside a
    /// sub-block are raised on that sub-block's own object.
    /// </summary>
    public class CTIMP017USB_Exp_Tx : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private nested struct type

        /// <summary>
        /// Backs the three own properties; Equals and IsValid read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017USB_Exp_Tx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }


        #endregion // Private nested struct type

        #region Property data storage
		
		private STIMP017USB_Exp_Tx _TIMP017USB_Exp_Tx;

        #endregion // Property data storage
		
        #region Sub-Block data storage
		/// <summary>
		/// The sub-blocks exist from construction, so the constructor's SetDefaultValues can reach
		/// them; the sub-block setters can later swap in other objects.
		/// </summary>
		private CTIMP017USB_Exp_TxLEVEL _TIMP017USB_Exp_TxLEVEL = new CTIMP017USB_Exp_TxLEVEL();
		private CTIMP017USB_Exp_TxINPUT_CHANNEL _TIMP017USB_Exp_TxINPUT_CHANNEL = new CTIMP017USB_Exp_TxINPUT_CHANNEL();
		private CTIMP017USB_Exp_TxOUTPUT_CHANNEL _TIMP017USB_Exp_TxOUTPUT_CHANNEL = new CTIMP017USB_Exp_TxOUTPUT_CHANNEL();
		private CTIMP017USB_Exp_TxEXP _TIMP017USB_Exp_TxEXP = new CTIMP017USB_Exp_TxEXP();

        #endregion // Sub-Block data storage

        #region Class Data

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true; SetSendNotification sets it together with the same flag on all four
        /// sub-blocks.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion // Class Data

        #region Constructors
        public CTIMP017USB_Exp_Tx()
        {
            // Replaces the struct's null string defaults with empty strings before the setters
            // run.
            _TIMP017USB_Exp_Tx.RmrLabel = "";
            _TIMP017USB_Exp_Tx.RmrType = "";

            

            // The field initializers have already created the sub-blocks, so this call resets them
            // as well as the own properties.
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults first; SetValues then copies the source's own fields and rebuilds
        /// each sub-block from the source's.
        /// </summary>
        public CTIMP017USB_Exp_Tx(CTIMP017USB_Exp_Tx timp017usb_exp_tx)
            : this()
        {
            SetValues(timp017usb_exp_tx);
        }

        ~CTIMP017USB_Exp_Tx()
        {

            

        }
        #endregion // Constructors

        #region Property setter/getters
        public System.UInt32 ID
        {
            get { return _TIMP017USB_Exp_Tx.ID; }
            set
            {
                if (value != _TIMP017USB_Exp_Tx.ID)
                {
                    uint id = value;

					// Caps the value at 4294967040; for example, 4294967295 becomes 4294967040. An
					// unchanged value skips straight to the notification.
					if (id > 4294967040)
						id = 4294967040;

					if (id < 0)
						id = 0;

                    if (IsValidID(id))
                    {
                        _TIMP017USB_Exp_Tx.ID = id;
                    }
                }
				
				// Fires after every assignment, whether or not the stored value changed.
				if (_SendNotification)
					OnPropertyChanged("ID");
                }
        }

        public System.String RmrLabel
        {
            get { return _TIMP017USB_Exp_Tx.RmrLabel; }
            set
            {
                if (value != _TIMP017USB_Exp_Tx.RmrLabel)
                {
                    string rmrlabel = value;

					

                    // Null or more than 255 characters is rejected without error, and the previous
                    // text is kept.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017USB_Exp_Tx.RmrLabel = rmrlabel;
                    }
                }
				
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
                }
        }

        public System.String RmrType
        {
            get { return _TIMP017USB_Exp_Tx.RmrType; }
            set
            {
                if (value != _TIMP017USB_Exp_Tx.RmrType)
                {
                    string rmrtype = value;

					

                    // RmrType follows the same rule: null or more than 255 characters leaves it
                    // unchanged.
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017USB_Exp_Tx.RmrType = rmrtype;
                    }
                }
				
				if (_SendNotification)
					OnPropertyChanged("RmrType");
                }
        }


        #endregion // Property setter/getters
        #region Sub-Blocks

		/// <summary>
		/// These setters store the given object reference without copying it or raising
		/// PropertyChanged, so the caller and this block then share the object.
		/// </summary>
		public CTIMP017USB_Exp_TxLEVEL TIMP017USB_Exp_TxLEVEL
		{
			set { _TIMP017USB_Exp_TxLEVEL = value; }
			get { return _TIMP017USB_Exp_TxLEVEL; }
		}
		public CTIMP017USB_Exp_TxINPUT_CHANNEL TIMP017USB_Exp_TxINPUT_CHANNEL
		{
			set { _TIMP017USB_Exp_TxINPUT_CHANNEL = value; }
			get { return _TIMP017USB_Exp_TxINPUT_CHANNEL; }
		}
		public CTIMP017USB_Exp_TxOUTPUT_CHANNEL TIMP017USB_Exp_TxOUTPUT_CHANNEL
		{
			set { _TIMP017USB_Exp_TxOUTPUT_CHANNEL = value; }
			get { return _TIMP017USB_Exp_TxOUTPUT_CHANNEL; }
		}
		public CTIMP017USB_Exp_TxEXP TIMP017USB_Exp_TxEXP
		{
			set { _TIMP017USB_Exp_TxEXP = value; }
			get { return _TIMP017USB_Exp_TxEXP; }
		}

        #endregion // Sub-Blocks
        #region Parameter Constants
        /// <summary>
        /// ID's maximum size is 0, so GetEPAPayloadLength reports "0".
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480;} }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538;} }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539;} }

        #endregion // Parameter Constants
        #region Methods
        /// <summary>
        /// Resets the own values, then for each sub-block restores its defaults and only afterwards
        /// sets its ID to 1, so the reset runs first and the ID of 1 is what remains.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			ID = System.Convert.ToUInt32(0);
			RmrLabel = "";
			RmrType = "";
			TIMP017USB_Exp_TxLEVEL.SetDefaultValues();
			TIMP017USB_Exp_TxLEVEL.ID = 1;
			TIMP017USB_Exp_TxINPUT_CHANNEL.SetDefaultValues();
			TIMP017USB_Exp_TxINPUT_CHANNEL.ID = 1;
			TIMP017USB_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
			TIMP017USB_Exp_TxOUTPUT_CHANNEL.ID = 1;
			TIMP017USB_Exp_TxEXP.SetDefaultValues();
			TIMP017USB_Exp_TxEXP.ID = 1;
        }

        /// <summary>
        /// Own fields go through the setters; each sub-block is replaced by a new object built with
        /// its copy constructor from the source's, so objects obtained earlier from the getters are
        /// no longer part of this block.
        /// </summary>
        public void SetValues(CTIMP017USB_Exp_Tx timp017usb_exp_tx)
        {
			ID = timp017usb_exp_tx.ID;
			RmrLabel = timp017usb_exp_tx.RmrLabel;
			RmrType = timp017usb_exp_tx.RmrType;
			TIMP017USB_Exp_TxLEVEL = new CTIMP017USB_Exp_TxLEVEL(timp017usb_exp_tx.TIMP017USB_Exp_TxLEVEL);
			TIMP017USB_Exp_TxINPUT_CHANNEL = new CTIMP017USB_Exp_TxINPUT_CHANNEL(timp017usb_exp_tx.TIMP017USB_Exp_TxINPUT_CHANNEL);
			TIMP017USB_Exp_TxOUTPUT_CHANNEL = new CTIMP017USB_Exp_TxOUTPUT_CHANNEL(timp017usb_exp_tx.TIMP017USB_Exp_TxOUTPUT_CHANNEL);
			TIMP017USB_Exp_TxEXP = new CTIMP017USB_Exp_TxEXP(timp017usb_exp_tx.TIMP017USB_Exp_TxEXP);
        }

        /// <summary>
        /// Returns true only when the own fields match and each sub-block's Equals reports a match;
        /// any object of another type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool test = (other is CTIMP017USB_Exp_Tx);
            if (test)
            {
                CTIMP017USB_Exp_Tx compare = other as CTIMP017USB_Exp_Tx;
				test &= (_TIMP017USB_Exp_Tx.ID == compare._TIMP017USB_Exp_Tx.ID);
				test &= (_TIMP017USB_Exp_Tx.RmrLabel == compare._TIMP017USB_Exp_Tx.RmrLabel);
				test &= (_TIMP017USB_Exp_Tx.RmrType == compare._TIMP017USB_Exp_Tx.RmrType);
				test &= _TIMP017USB_Exp_TxLEVEL.Equals(compare._TIMP017USB_Exp_TxLEVEL);
				test &= _TIMP017USB_Exp_TxINPUT_CHANNEL.Equals(compare._TIMP017USB_Exp_TxINPUT_CHANNEL);
				test &= _TIMP017USB_Exp_TxOUTPUT_CHANNEL.Equals(compare._TIMP017USB_Exp_TxOUTPUT_CHANNEL);
				test &= _TIMP017USB_Exp_TxEXP.Equals(compare._TIMP017USB_Exp_TxEXP);
            }

            return test;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        /// <summary>
        /// Joins the three own checks with ||, so it returns true when any one passes; sub-blocks
        /// are not checked.
        /// </summary>
        public virtual bool IsValid()
        {
            return 
                IsValidID(_TIMP017USB_Exp_Tx.ID) ||
                IsValidRmrLabel(_TIMP017USB_Exp_Tx.RmrLabel) ||
                IsValidRmrType(_TIMP017USB_Exp_Tx.RmrType);
        }
        /// <summary>
        /// Builds the prefix "30,{ID}," ("30,5," for ID 5) and passes the same prefix to the own
        /// overload, which adds nothing, and then to level, input channel, output channel and EXP
        /// in that order; their lines appear in configString in that same order.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
			string configBeginning = string.Format("{0},{1},", 30, ID);

            GetEPAConfigString(configBeginning, ref configString);

			_TIMP017USB_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017USB_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
	        // nothing to do since TIMP017USB_Exp_Tx has no parameters
        }

        /// <summary>
        /// Overwrites configString with "30,{ID}", with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
	        configString = string.Format("{0},{1}", 30, ID);
        }

        /// <summary>
        /// Clears macrostring, then builds "{prefix},{sub},{param}," and passes it to the sub-block
        /// with number 1 to 4; with prefix "M", sub-block 3 and parameter 1, the output channel
        /// receives "M,3,1,". Number 30 and any number outside 1 to 4 leave macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring )
        {
	        macrostring = System.String.Empty;
	        String tmpPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

	        if (subBlockNumber != 30)
	        {
		        switch (subBlockNumber)
		        {
		        case 1:
			        _TIMP017USB_Exp_TxLEVEL.GetEPAMacroString(tmpPrefix, subBlockNumber, parameterNumber, ref macrostring);
			        break;
		        case 2:
			        _TIMP017USB_Exp_TxINPUT_CHANNEL.GetEPAMacroString(tmpPrefix, subBlockNumber, parameterNumber, ref macrostring);
			        break;
		        case 3:
			        _TIMP017USB_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(tmpPrefix, subBlockNumber, parameterNumber, ref macrostring);
			        break;
		        case 4:
			        _TIMP017USB_Exp_TxEXP.GetEPAMacroString(tmpPrefix, subBlockNumber, parameterNumber, ref macrostring);
			        break;
		        default:
			        break;
		        }
	        }
        }

        /// <summary>
        /// Reports only the size of its own ID, "0"; sub-block sizes are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
	        uint length = ID_MaxParameterSize;

	        payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// This method adds nothing to payload, and SetEPACommandPayload below reads nothing from
        /// it, because the block has no parameter of its own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Applies the flag here and to the four sub-block objects held right now; an object
        /// swapped in later by a setter or by SetValues does not get it from this call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

			_TIMP017USB_Exp_TxLEVEL.SetSendNotification(send);
			_TIMP017USB_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
			_TIMP017USB_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
			_TIMP017USB_Exp_TxEXP.SetSendNotification(send);
        }

        #endregion // Methods
        #region Validation Methods
		/// <summary>
		/// Validates max/min value and valid value in increment for ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected bool IsValidID(uint id)
		{
			bool valid_id = true;

			// Accepts 0 through 4294967040 inclusive, matching the setter's cap.
			if ((id < 0) || (id > 4294967040))
				valid_id = false;
			else if ((id % 1) != 0 && (id != 4294967040))
				valid_id = false;

			return valid_id;
		}
		/// <summary>
		/// Validates lengths for RmrLabel
		/// </summary>
		/// <param name="rmrlabel"></param>
		/// <returns></returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid_rmrlabel = true;
			// An empty string passes; null or more than 255 characters fails.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				valid_rmrlabel = false;
			return valid_rmrlabel;
		}
		/// <summary>
		/// Validates lengths for RmrType
		/// </summary>
		/// <param name="rmrtype"></param>
		/// <returns></returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid_rmrtype = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				valid_rmrtype = false;
			return valid_rmrtype;
		}

        #endregion // Validation Methods
        #region Object/Composite Methods

        #region Sub-Blocks
		#region TIMP017USB_Exp_TxLEVEL
        /// <summary>
        /// Checks to see if TIMP017USB_Exp_TxLEVEL is equal to the other class
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017USB_Exp_TxLEVELEquals(CTIMP017USB_Exp_TxLEVEL other)
        {
            // Delegates to the sub-block's own Equals; the three helpers below follow the same
            // pattern for the other sub-blocks.
            return _TIMP017USB_Exp_TxLEVEL.Equals(other);
        }
        #endregion // TIMP017USB_Exp_TxLEVEL
		#region TIMP017USB_Exp_TxINPUT_CHANNEL
        /// <summary>
        /// Checks to see if TIMP017USB_Exp_TxINPUT_CHANNEL is equal to the other class
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017USB_Exp_TxINPUT_CHANNELEquals(CTIMP017USB_Exp_TxINPUT_CHANNEL other)
        {
            return _TIMP017USB_Exp_TxINPUT_CHANNEL.Equals(other);
        }
        #endregion // TIMP017USB_Exp_TxINPUT_CHANNEL
		#region TIMP017USB_Exp_TxOUTPUT_CHANNEL
        /// <summary>
        /// Checks to see if TIMP017USB_Exp_TxOUTPUT_CHANNEL is equal to the other class
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017USB_Exp_TxOUTPUT_CHANNELEquals(CTIMP017USB_Exp_TxOUTPUT_CHANNEL other)
        {
            return _TIMP017USB_Exp_TxOUTPUT_CHANNEL.Equals(other);
        }
        #endregion // TIMP017USB_Exp_TxOUTPUT_CHANNEL
		#region TIMP017USB_Exp_TxEXP
        /// <summary>
        /// Checks to see if TIMP017USB_Exp_TxEXP is equal to the other class
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017USB_Exp_TxEXPEquals(CTIMP017USB_Exp_TxEXP other)
        {
            return _TIMP017USB_Exp_TxEXP.Equals(other);
        }
        #endregion // TIMP017USB_Exp_TxEXP

        #endregion // Sub-Blocks
        #endregion // Object/Composite Methods
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again, so calls made directly from a subclass are also suppressed
            // when notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
