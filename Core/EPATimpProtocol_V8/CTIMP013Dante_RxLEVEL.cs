using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.XPath;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Receive-level block of block type 1: mute (0 to 2) and a label of up to 129 characters go to
    /// the device, while ID and room details are kept locally.
    /// </summary>
    public class CTIMP013Dante_RxLEVEL : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Dante_RxLEVEL
        {
            public byte		TIMP013Dante_RxLEVEL_LEVEL_MUTE;
			public string	TIMP013Dante_RxLEVEL_LEVEL_LABEL;
			public uint		ID;
			public string	RmrLabel;
			public string	RmrType;
        }
        private STIMP013Dante_RxLEVEL   _TIMP013Dante_RxLEVEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool    _SendNotification = true;

		/// <summary>
        /// Default constructor.
        /// </summary>
        public CTIMP013Dante_RxLEVEL() 
        {
			// The strings start empty before SetDefaultValues, so the setters compare against a
			// non-null value. Assigning "" then matches and stores nothing new, but each setter
			// still raises a notification.
			_TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP013Dante_RxLEVEL.RmrLabel = String.Empty;
			_TIMP013Dante_RxLEVEL.RmrType = String.Empty;
			SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp013dante_rxlevel">Object to copy parameter information from.</param>
        public CTIMP013Dante_RxLEVEL(CTIMP013Dante_RxLEVEL timp013dante_rxlevel) : this()
        {
			// this() applies the defaults first, and then every property is overwritten from the
			// source through the setters, so the same clamping and validation apply.
			SetValues(timp013dante_rxlevel);
		}

		/// <summary>
        /// Destructor
        /// </summary>
		~CTIMP013Dante_RxLEVEL()
        {
        }
		
		/// <summary>
        /// Mute state of the receive level.
        /// </summary>
        public byte TIMP013Dante_RxLEVEL_LEVEL_MUTE
        {
			get { return (this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE); }
            set
            {
                // The range check and the store run only when the value differs. The notification
                // below still fires when the value is equal or is rejected.
                if (value != this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE)
                {
                    // check if within range and if not, clamp
                    byte newValue = value;
                    // Values above 2 are clamped to 2 rather than rejected, so 7 becomes 2.
                    if (newValue > 2) newValue = 2;
                    if (newValue < 0) newValue = 0;

                    if (IsValidTIMP013Dante_RxLEVEL_LEVEL_MUTE(newValue))
                    {
                        this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP013Dante_RxLEVEL_LEVEL_MUTE");
            }
        }

		/// <summary>
        /// The label name of the slot or connection
        /// </summary>
        public string TIMP013Dante_RxLEVEL_LEVEL_LABEL
        {
			get { return this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL)
                {
                    // check if within range and if not, clamp
                    string newValue = value;
                    // A null label or one longer than 129 characters is ignored, and the previous
                    // label is kept with no error.
                    if (IsValidTIMP013Dante_RxLEVEL_LEVEL_LABEL(newValue))
                    {
                        this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP013Dante_RxLEVEL_LEVEL_LABEL");
            }
        }

		/// <summary>
        /// This is the unique ID(PnP) that can be used by external systems to identify the device.
        /// </summary>
        public uint ID
        {
			get { return (this._TIMP013Dante_RxLEVEL.ID); }
            set
            {
                if (value != this._TIMP013Dante_RxLEVEL.ID)
                {
                    // check if within range and if not, clamp
                    uint newValue = value;
                    // IDs above 4294967040 are clamped down to that value before validation.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        this._TIMP013Dante_RxLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

		/// <summary>
        /// Room Label
        /// </summary>
        public string RmrLabel
        {
			get { return this._TIMP013Dante_RxLEVEL.RmrLabel; }
            set
            {
                if (value != this._TIMP013Dante_RxLEVEL.RmrLabel)
                {
                    // check if within range and if not, clamp
                    string newValue = value;
                    // A null room label or one over 255 characters is ignored and the old value is
                    // kept.
                    if (IsValidRmrLabel(newValue))
                    {
                        this._TIMP013Dante_RxLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

		/// <summary>
        /// Room Semantic Type
        /// </summary>
        public string RmrType
        {
			get { return this._TIMP013Dante_RxLEVEL.RmrType; }
            set
            {
                if (value != this._TIMP013Dante_RxLEVEL.RmrType)
                {
                    // check if within range and if not, clamp
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        this._TIMP013Dante_RxLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
		
		/// <summary>
		/// Parameter numbers 1 and 2 match the parameter column written by GetEPAConfigString and
		/// the cases in GetEPAMacroString.
		/// </summary>
		public static uint TIMP013Dante_RxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 1; }
		}
        
		public static uint TIMP013Dante_RxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

        public static uint TIMP013Dante_RxLEVEL_LEVEL_MUTE_PropertyID
		{
		    get { return 1905; }
		}
		
		public static uint TIMP013Dante_RxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 2; }
		}
        
		public static uint TIMP013Dante_RxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}

        public static uint TIMP013Dante_RxLEVEL_LEVEL_LABEL_PropertyID
		{
		    get { return 1906; }
		}
		
		/// <summary>
		/// ID, room label and room type have parameter number and size 0; none of them is written
		/// to a config string or payload.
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
		    get { return 65538; }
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
		    get { return 65539; }
		}
		
		/// <summary>
        /// Sets all current property values to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP013Dante_RxLEVEL_LEVEL_MUTE = 0;
			TIMP013Dante_RxLEVEL_LEVEL_LABEL = @"";
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
        /// Sets all current property values to the same state as the passed object.
        /// </summary>
        /// <param name="timp013dante_rxlevel">Object the state should be copied from.</param>
        public void SetValues(CTIMP013Dante_RxLEVEL timp013dante_rxlevel)
        {
			TIMP013Dante_RxLEVEL_LEVEL_MUTE = timp013dante_rxlevel.TIMP013Dante_RxLEVEL_LEVEL_MUTE;
			TIMP013Dante_RxLEVEL_LEVEL_LABEL = timp013dante_rxlevel.TIMP013Dante_RxLEVEL_LEVEL_LABEL;
			ID = timp013dante_rxlevel.ID;
			RmrLabel = timp013dante_rxlevel.RmrLabel;
			RmrType = timp013dante_rxlevel.RmrType;
		}
		
		/// <summary>
        /// Checks whether the specified object equals this instance.
        /// </summary>
        /// <param name="other">The object to compare to this instance.</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // check if the same type
            if( !(other is CTIMP013Dante_RxLEVEL) )
                return false;
			
			// Compares the stored fields directly, so two instances with equal values are equal
			// even when they are different objects.
			return (
				this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE == ((CTIMP013Dante_RxLEVEL)other)._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE &&
				this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL == ((CTIMP013Dante_RxLEVEL)other)._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL &&
				this._TIMP013Dante_RxLEVEL.ID == ((CTIMP013Dante_RxLEVEL)other)._TIMP013Dante_RxLEVEL.ID &&
				this._TIMP013Dante_RxLEVEL.RmrLabel == ((CTIMP013Dante_RxLEVEL)other)._TIMP013Dante_RxLEVEL.RmrLabel &&
				this._TIMP013Dante_RxLEVEL.RmrType == ((CTIMP013Dante_RxLEVEL)other)._TIMP013Dante_RxLEVEL.RmrType
				);
        }

        /// <summary>
        /// Provides a hashcode behind the scenes.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validates the properties to see if any of the current property values
        /// are considered 'valid'.
        /// </summary>
        /// <returns>True if at least one of the property values is valid.</returns>
        public virtual bool IsValid()
        {
            return (
				IsValidTIMP013Dante_RxLEVEL_LEVEL_MUTE(this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_MUTE) ||
				IsValidTIMP013Dante_RxLEVEL_LEVEL_LABEL(this._TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL) ||
				IsValidID(this._TIMP013Dante_RxLEVEL.ID) ||
				IsValidRmrLabel(this._TIMP013Dante_RxLEVEL.RmrLabel) ||
				IsValidRmrType(this._TIMP013Dante_RxLEVEL.RmrType)
				); 
		}

        /// <summary>
        /// Gets the current state of the properties within this object.
        /// </summary>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
			// The beginning is the block type 1 and this instance's ID, each followed by a comma,
			// for example "1,5,".
			string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Gets the current state of the properties within this object.
        /// </summary>
        /// <param name="configBeginning">The starting character sequence of the EPA macro, can be used if the sub-object is a part of a group.</param>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Each line is the beginning, then subblock 1, the parameter number and the value.
			// With ID 5 and mute 0 this gives "1,5,1,1,0\r\n" and then "1,5,1,2,<label>\r\n".
			// Lines are appended, so configString keeps any earlier content.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013Dante_RxLEVEL_LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013Dante_RxLEVEL_LEVEL_LABEL);
        }
		
		/// <summary>
        /// Gets the current group configuration(business object Id and instance number).
        /// </summary>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Same type and ID as the config beginning, but with no trailing comma, for example
			// "1,5". The string is replaced, not appended.
			configString = String.Format("{0},{1}", (ushort)1, ID);
		}

        /// <summary>
        /// Gets an EPA macro string.
        /// </summary>
        /// <param name="prefix">EPA start of message command(example R)</param>
        /// <param name="subBlockNumber">Subblock number associated with read or write</param>
        /// <param name="parameterNumber">Parameter number of the parameter within the subblock related to this property</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
			string subBlockString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
            {
				case 1:
					switch (parameterNumber) 
					{
						case 1:
							// The output holds only the prefix and the current value; the subblock
							// and parameter numbers are not written into it. Unmatched subblock or
							// parameter numbers leave macrostring empty.
							macrostring = String.Format("{0},{1}", prefix, TIMP013Dante_RxLEVEL_LEVEL_MUTE);
							return;
						case 2:
							macrostring = String.Format("{0},{1}", prefix, TIMP013Dante_RxLEVEL_LEVEL_LABEL);
							return;
					}
					break;
			}
			return;
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			// Sums the maximum field sizes: 3 (mute) + 129 (label) + 0 (ID) = 132, so
			// payloadLength becomes "132".
			length += TIMP013Dante_RxLEVEL_LEVEL_MUTE_MaxParameterSize;
			length += TIMP013Dante_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Mute is written into a field of up to 3 characters and the label is appended after
			// it. The field order must match SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(TIMP013Dante_RxLEVEL_LEVEL_MUTE, TIMP013Dante_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Dante_RxLEVEL_LEVEL_MUTE.ToString().Length);
            // The label is appended as it stands, with no padding to 129 characters here.
            payload += TIMP013Dante_RxLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
			int position = 0;
			// ConvertStringToNumber advances position through the mute field, so mute must be read
			// before the label. This order mirrors GetEPACommandPayload.
			TIMP013Dante_RxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Dante_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
			// The label is read as a fixed 129-character field starting right after the mute
			// field, and trailing NUL padding is trimmed. Substring throws if the payload is
			// shorter than position plus 129, so a short payload leaves mute already set and the
			// label unchanged.
			TIMP013Dante_RxLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim('\0'); position += 129;
		}
		
		/// <summary>
        /// Allows the calling application to remove the notification calls to the object's PropertyChanged event.
        /// </summary>
        /// <param name="send">Flag indiciating whether notifications should occur(true) or not(false).</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// When false, every setter stores values silently. Callers can use this around bulk
			// updates such as SetValues.
			_SendNotification = send;
		}

        protected bool IsValidTIMP013Dante_RxLEVEL_LEVEL_MUTE(byte timp013dante_rxlevel_level_mute)
        {
			bool isValid = true;
            // Accepts only 0, 1 and 2.
            if (timp013dante_rxlevel_level_mute < 0 || timp013dante_rxlevel_level_mute > 2)
			{
                isValid = false;
			}
			else if (timp013dante_rxlevel_level_mute % 1 != 0 && timp013dante_rxlevel_level_mute != 2)
			{
				isValid = false;
			}
			return isValid;
        }

        protected bool IsValidTIMP013Dante_RxLEVEL_LEVEL_LABEL(string timp013dante_rxlevel_level_label)
        {
			bool isValid = true;
            // Null is rejected; any length from 0 to 129 is accepted, including empty.
            if (timp013dante_rxlevel_level_label == null || timp013dante_rxlevel_level_label.Length < (long)0 || timp013dante_rxlevel_level_label.Length > (long)129)
			{
                isValid = false;
			}
			return isValid;
        }

        protected bool IsValidID(uint id)
        {
			bool isValid = true;
            if (id < 0 || id > 4294967040)
			{
                isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < (long)0 || rmrlabel.Length > (long)255)
			{
                isValid = false;
			}
			return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
			bool isValid = true;
            if (rmrtype == null || rmrtype.Length < (long)0 || rmrtype.Length > (long)255)
			{
                isValid = false;
			}
			return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
        /// Propagates notification that a property value has been changed.
        /// </summary>
        /// <param name="name">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // Raises the event only when there is a subscriber and notifications are enabled. This
            // flag is also checked in each setter.
            if( PropertyChanged != null && _SendNotification )
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
        }
    }

    /// <summary>
    /// Transmit block of block type 26. It has no device parameters of its own; its config output
    /// comes from the nested TxLEVEL object.
    /// </summary>
    public class CTIMP013Dante_Tx : INotifyPropertyChanged
    {
        public const ushort k_IPID = 26;
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Dante_Tx
        {
			public uint		ID;
			public string	RmrLabel;
			public string	RmrType;
        }
        private STIMP013Dante_Tx   _TIMP013Dante_Tx;

		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool    _SendNotification = true;

		/// <summary>
        /// Default constructor.
        /// </summary>
        public CTIMP013Dante_Tx() 
        {
			_TIMP013Dante_Tx.RmrLabel = String.Empty;
			_TIMP013Dante_Tx.RmrType = String.Empty;
			SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp013dante_tx">Object to copy parameter information from.</param>
        public CTIMP013Dante_Tx(CTIMP013Dante_Tx timp013dante_tx) : this()
        {
			SetValues(timp013dante_tx);
		}

		/// <summary>
        /// Destructor
        /// </summary>
		~CTIMP013Dante_Tx()
        {
        }
		
		/// <summary>
        /// This is the unique ID(PnP) that can be used by external systems to identify the device.
        /// </summary>
        public uint ID
        {
			get { return (this._TIMP013Dante_Tx.ID); }
            set
            {
                if (value != this._TIMP013Dante_Tx.ID)
                {
                    // check if within range and if not, clamp
                    uint newValue = value;
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        this._TIMP013Dante_Tx.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

		/// <summary>
        /// Room Label
        /// </summary>
        public string RmrLabel
        {
			get { return this._TIMP013Dante_Tx.RmrLabel; }
            set
            {
                if (value != this._TIMP013Dante_Tx.RmrLabel)
                {
                    // check if within range and if not, clamp
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        this._TIMP013Dante_Tx.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

		/// <summary>
        /// Room Semantic Type
        /// </summary>
        public string RmrType
        {
			get { return this._TIMP013Dante_Tx.RmrType; }
            set
            {
                if (value != this._TIMP013Dante_Tx.RmrType)
                {
                    // check if within range and if not, clamp
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        this._TIMP013Dante_Tx.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
		
		private CTIMP013Dante_TxLEVEL _TIMP013Dante_TxLEVEL = new CTIMP013Dante_TxLEVEL();
		/// <summary>
		/// The setter stores the given instance itself, not a copy, and raises no change
		/// notification.
		/// </summary>
		public CTIMP013Dante_TxLEVEL TIMP013Dante_TxLEVEL { get => _TIMP013Dante_TxLEVEL; set => _TIMP013Dante_TxLEVEL = value; }
		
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
		    get { return 65538; }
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
		    get { return 65539; }
		}
		
		/// <summary>
        /// Sets all current property values to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
			// The nested defaults are applied first and then its ID is forced to 1, so a new or
			// reset Tx always has a level with ID 1.
			TIMP013Dante_TxLEVEL.SetDefaultValues();
			TIMP013Dante_TxLEVEL.ID = 1;
		}

		/// <summary>
        /// Sets all current property values to the same state as the passed object.
        /// </summary>
        /// <param name="timp013dante_tx">Object the state should be copied from.</param>
        public void SetValues(CTIMP013Dante_Tx timp013dante_tx)
        {
			ID = timp013dante_tx.ID;
			RmrLabel = timp013dante_tx.RmrLabel;
			RmrType = timp013dante_tx.RmrType;
			// Makes a new nested object from the source, so the two Tx instances never share a
			// level object after copying.
			TIMP013Dante_TxLEVEL = new CTIMP013Dante_TxLEVEL(timp013dante_tx.TIMP013Dante_TxLEVEL);
		}
		
		/// <summary>
        /// Checks whether the specified object equals this instance.
        /// </summary>
        /// <param name="other">The object to compare to this instance.</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // check if the same type
            if( !(other is CTIMP013Dante_Tx) )
                return false;
			
			return (
				this._TIMP013Dante_Tx.ID == ((CTIMP013Dante_Tx)other)._TIMP013Dante_Tx.ID &&
				this._TIMP013Dante_Tx.RmrLabel == ((CTIMP013Dante_Tx)other)._TIMP013Dante_Tx.RmrLabel &&
				this._TIMP013Dante_Tx.RmrType == ((CTIMP013Dante_Tx)other)._TIMP013Dante_Tx.RmrType &&
				this._TIMP013Dante_TxLEVEL.Equals(((CTIMP013Dante_Tx)other)._TIMP013Dante_TxLEVEL)
				);
        }

        /// <summary>
        /// Provides a hashcode behind the scenes.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validates the properties to see if any of the current property values
        /// are considered 'valid'.
        /// </summary>
        /// <returns>True if at least one of the property values is valid.</returns>
        public virtual bool IsValid()
        {
            return (
				IsValidID(this._TIMP013Dante_Tx.ID) ||
				IsValidRmrLabel(this._TIMP013Dante_Tx.RmrLabel) ||
				IsValidRmrType(this._TIMP013Dante_Tx.RmrType)
				); 
		}

        /// <summary>
        /// Gets the current state of the properties within this object.
        /// </summary>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
			// The Tx beginning (26 and this ID) is passed to the nested object, so its lines are
			// written under the Tx type and ID. The Tx overload adds nothing itself.
			string configBeginning = String.Format("{0},{1},", (ushort)26, ID);
			GetEPAConfigString(configBeginning, ref configString);
			TIMP013Dante_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Gets the current state of the properties within this object.
        /// </summary>
        /// <param name="configBeginning">The starting character sequence of the EPA macro, can be used if the sub-object is a part of a group.</param>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
		
		/// <summary>
        /// Gets the current group configuration(business object Id and instance number).
        /// </summary>
        /// <param name="configString">Returns the EPA macro strings used to set the current device state</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = String.Format("{0},{1}", (ushort)26, ID);
		}

        /// <summary>
        /// Gets an EPA macro string.
        /// </summary>
        /// <param name="prefix">EPA start of message command(example R)</param>
        /// <param name="subBlockNumber">Subblock number associated with read or write</param>
        /// <param name="parameterNumber">Parameter number of the parameter within the subblock related to this property</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
			string subBlockString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
            {
				// Subblock 26 has no parameters, so macrostring stays empty.
				case 26:
					break;
				case 1:
					// Subblock 1 is delegated to the nested object, with the composed
					// "prefix,subblock,parameter," text passed as its prefix.
					TIMP013Dante_TxLEVEL.GetEPAMacroString(subBlockString, subBlockNumber, parameterNumber, ref macrostring);
					return;
			}
			return;
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			// Only the ID size is counted, and it is 0, so the result is "0".
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
		}
		
		/// <summary>
        /// Allows the calling application to remove the notification calls to the object's PropertyChanged event.
        /// </summary>
        /// <param name="send">Flag indiciating whether notifications should occur(true) or not(false).</param>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// Passes the flag to the nested object that is current at this moment.
			TIMP013Dante_TxLEVEL.SetSendNotification(send);
		}

        protected bool IsValidID(uint id)
        {
			bool isValid = true;
            if (id < 0 || id > 4294967040)
			{
                isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < (long)0 || rmrlabel.Length > (long)255)
			{
                isValid = false;
			}
			return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
			bool isValid = true;
            if (rmrtype == null || rmrtype.Length < (long)0 || rmrtype.Length > (long)255)
			{
                isValid = false;
			}
			return isValid;
        }

		/// <summary>
        /// Supporting function that checks the sub-objects data members for equality with the passed object.
        /// </summary>
        /// <param name="other">Sub object to compare values</param>
		public bool TIMP013Dante_TxLEVELEquals(CTIMP013Dante_TxLEVEL other)
		{
			// Delegates to the nested object's Equals, with this instance's level as the receiver.
			return _TIMP013Dante_TxLEVEL.Equals(other);
		}

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
        /// Propagates notification that a property value has been changed.
        /// </summary>
        /// <param name="name">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged( string name )
        {
            if( PropertyChanged != null && _SendNotification )
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
        }
    }
}
