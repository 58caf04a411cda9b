/*
 * Two classes each keep one command's parameters in a private struct and expose them through
 * properties that validate each new value and then raise PropertyChanged. A property setter stores
 * a new value only when it differs from the current one and passes the matching IsValid check. The
 * setter raises the notification whenever the instance's _SendNotification flag is set, even if
 * the value was rejected or unchanged. The constructors and SetValues also fill the object through
 * these setters, so the same checks and events apply. Helper methods write the values into
 * comma-separated EPA config, group config, macro and payload strings, and SetEPACommandPayload
 * reads the value back from a fixed-width received payload.
 */
#pragma warning disable 1591

namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using PelreTix;
	
	/// <summary>
	/// Command object with one text parameter of at most 32 characters, plus an ID and two label
	/// strings that take part in validation and equality but not in the payload.
	/// </summary>
	public class CTIMP013Bluetooth_Exp_TxEXP : INotifyPropertyChanged {
	    #region Internal structure

		/// <summary>
		/// The layout attributes only matter if the struct is marshalled; inside this class it is
		/// just the backing store for the four properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Bluetooth_Exp_TxEXP {
			public String TIMP013Bluetooth_Exp_TxEXP_EXP_SN;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
        #endregion
	
		#region Private fields
		/// <summary>
		/// Every getter reads from this struct and every accepted setter value is written here, so
		/// Equals and IsValid see exactly what the properties return.
		/// </summary>
		private STIMP013Bluetooth_Exp_TxEXP _TIMP013Bluetooth_Exp_TxEXP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared gate for change events: both the setters and OnPropertyChanged check it, so
		/// clearing it through SetSendNotification silences every property.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		
		#region Constructors and destructors
        /// <summary>
        /// The string fields start as null in a new struct, so they are set to empty first; the
        /// getters therefore never return null even if an override of SetDefaultValues skips a
        /// field.
        /// </summary>
        public CTIMP013Bluetooth_Exp_TxEXP() {
			_TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN = string.Empty;
			_TIMP013Bluetooth_Exp_TxEXP.RmrLabel = string.Empty;
			_TIMP013Bluetooth_Exp_TxEXP.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so each copied
		/// value is checked again; a null argument throws when SetValues reads its first property.
		/// </summary>
		public CTIMP013Bluetooth_Exp_TxEXP(CTIMP013Bluetooth_Exp_TxEXP timp013bluetooth_exp_txexp) : this() {
			SetValues(timp013bluetooth_exp_txexp);
		}
		
		~CTIMP013Bluetooth_Exp_TxEXP()
		{
		}
        #endregion
		
		#region Public setters and getters
        public String TIMP013Bluetooth_Exp_TxEXP_EXP_SN {
            get {
				return _TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN;
			}
			// Example: assigning a 40-character string differs from the stored value but fails the
			// 32-character check, so the old value stays and a change event is still raised.
			set {
				if(value != _TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN) {
                    String val = value;
                    if(IsValidTIMP013Bluetooth_Exp_TxEXP_EXP_SN(val))
                    {
                        _TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxEXP_EXP_SN");
			}
		}
		
        public UInt32 ID {
            get {
				return _TIMP013Bluetooth_Exp_TxEXP.ID;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxEXP.ID) {
                    UInt32 val = value;
                    if(val < 0) 
                        val = 0;
                        
                    // Values above 0xFFFFFFFF - 255 (4294967040) are clamped rather than rejected,
                    // so assigning 0xFFFFFFFF stores 4294967040.
                    if(val > 0xFFFFFFFF - 255) 
                        val = 0xFFFFFFFF - 255;
                    
                    if(IsValidID(val))
                    {
                        _TIMP013Bluetooth_Exp_TxEXP.ID = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("ID");
			}
		}
		
        public String RmrLabel {
            get {
				return _TIMP013Bluetooth_Exp_TxEXP.RmrLabel;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxEXP.RmrLabel) {
                    String val = value;
                    if(IsValidRmrLabel(val))
                    {
                        _TIMP013Bluetooth_Exp_TxEXP.RmrLabel = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
			}
		}
		
        public String RmrType {
            get {
				return _TIMP013Bluetooth_Exp_TxEXP.RmrType;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxEXP.RmrType) {
                    String val = value;
                    if(IsValidRmrType(val))
                    {
                        _TIMP013Bluetooth_Exp_TxEXP.RmrType = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
			}
		}
		
        /// <summary>
        /// These static values drive the wire format: a maximum size of 32 is the fixed width read
        /// by SetEPACommandPayload and the figure reported by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
        
        public static uint TIMP013Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        
        public static uint TIMP013Bluetooth_Exp_TxEXP_EXP_SN_PropertyID
        {
            get { return 0xB5C; }
        }

        /// <summary>
        /// A maximum size of 0 means ID adds nothing to the payload length.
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
            get { return 0x00001568; }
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
            get { return 0x00010002; }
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
            get { return 0x00010003; }
        }

		#endregion
		
		/// <summary>
		/// Goes through the setters, so defaults are validated and may raise events. Because the
		/// constructor calls this, an override runs before a derived class's constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		    TIMP013Bluetooth_Exp_TxEXP_EXP_SN = "";
		    ID = 0;
		    RmrLabel = "";
		    RmrType = "";
		}
		
		/// <summary>
		/// Copies in the order the fields are declared; each assignment can raise its own
		/// PropertyChanged event.
		/// </summary>
		public void SetValues(CTIMP013Bluetooth_Exp_TxEXP timp013bluetooth_exp_txexp)
		{
		    TIMP013Bluetooth_Exp_TxEXP_EXP_SN = timp013bluetooth_exp_txexp.TIMP013Bluetooth_Exp_TxEXP_EXP_SN;
		    ID = timp013bluetooth_exp_txexp.ID;
		    RmrLabel = timp013bluetooth_exp_txexp.RmrLabel;
		    RmrType = timp013bluetooth_exp_txexp.RmrType;
		}
		
		/// <summary>
		/// Compares the four stored fields by value, with strings compared ordinally through ==; an
		/// instance of another type, or null, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
            return other is CTIMP013Bluetooth_Exp_TxEXP &&
			    _TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN == ((CTIMP013Bluetooth_Exp_TxEXP)other)._TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN &&
			    _TIMP013Bluetooth_Exp_TxEXP.ID == ((CTIMP013Bluetooth_Exp_TxEXP)other)._TIMP013Bluetooth_Exp_TxEXP.ID &&
			    _TIMP013Bluetooth_Exp_TxEXP.RmrLabel == ((CTIMP013Bluetooth_Exp_TxEXP)other)._TIMP013Bluetooth_Exp_TxEXP.RmrLabel &&
			    _TIMP013Bluetooth_Exp_TxEXP.RmrType == ((CTIMP013Bluetooth_Exp_TxEXP)other)._TIMP013Bluetooth_Exp_TxEXP.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#region Public methods
		/// <summary>
		/// Uses ||, so the result is true as soon as one field passes its check, tested in the
		/// order serial text, ID, label, type.
		/// </summary>
		public virtual bool IsValid()
		{
		    // Check if valid
		    return IsValidTIMP013Bluetooth_Exp_TxEXP_EXP_SN(_TIMP013Bluetooth_Exp_TxEXP.TIMP013Bluetooth_Exp_TxEXP_EXP_SN) || IsValidID(_TIMP013Bluetooth_Exp_TxEXP.ID) || IsValidRmrLabel(_TIMP013Bluetooth_Exp_TxEXP.RmrLabel) || IsValidRmrType(_TIMP013Bluetooth_Exp_TxEXP.RmrType);
		}

		/// <summary>
		/// Builds the prefix "4,&lt;ID&gt;,", for example "4,12," when ID is 12, and passes it to
		/// the two-argument overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
			string configBeginning = String.Format("{0},{1},", (UInt16)0x0004, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

		/// <summary>
		/// In this class the overload does nothing, so configString comes back as passed in unless
		/// a derived class overrides it.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString){
		}
		
		/// <summary>
		/// Overwrites configString rather than appending; ID 12 gives "4,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = String.Format("{0},{1}", (UInt16)0x0004, ID);
        }

		/// <summary>
		/// Always clears macrostring first; no parameter number is handled under sub-block 4 here,
		/// so the result stays empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring){
			macrostring = string.Empty;
			string subblockDescriptor = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 0x00000004){
			    switch(parameterNumber){
				}
			}
		}

		/// <summary>
		///  Returns the length of the parameter data defined in this object
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// 32 + 0, so the reported length is the string "32".
			UInt32 messageLength = TIMP013Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", messageLength);
        }
		/// <summary>
		///  Returns the EPA encoded representation of the command object in the payload string
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
        {
            // The text is appended without padding, so the payload grows by its actual length (0
            // to 32 characters), not by the 32 reported as the payload length.
            payload = payload + TIMP013Bluetooth_Exp_TxEXP_EXP_SN; ;
        }

        /// <summary>
		///  Sets the command object variables according to the command received
		/// </summary>
		/// <param name="payload">EPA message content received</param>
		public virtual void SetEPACommandPayload(string payload)
        {
            int messageStart = 0;
            // Takes the first 32 characters and strips NUL padding from both ends; for example
            // "AB" followed by 30 NULs becomes "AB". A payload shorter than 32 characters makes
            // Substring throw ArgumentOutOfRangeException.
            TIMP013Bluetooth_Exp_TxEXP_EXP_SN = payload.Substring(messageStart, (int)TIMP013Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
            messageStart += (int)TIMP013Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize;
        }
		
		/// <summary>
		/// With no argument this turns notifications back on; pass false to batch several
		/// assignments without events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		
		#region Private and protected methods
		/// <summary>
		/// A null string fails; any string of 0 to 32 characters passes, so the empty default is
		/// valid.
		/// </summary>
		protected bool IsValidTIMP013Bluetooth_Exp_TxEXP_EXP_SN(String timp013bluetooth_exp_txexp_exp_sn)
		{
            bool valid = true;
            if ((timp013bluetooth_exp_txexp_exp_sn == null) ||
				((timp013bluetooth_exp_txexp_exp_sn.Length < 0) ||
				(timp013bluetooth_exp_txexp_exp_sn.Length > 32)))
            {
                valid = false;
            }
            
            return valid;
		}
        
		/// <summary>
		/// Accepts every value from 0 through 4294967040, which matches the range the ID setter
		/// clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
            bool valid = true;
            if (((id < 0) ||
                 (id > 0xFFFFFFFF - 255)))
            {
                valid = false;
            }
            else
            {
                if(id % 1 != 0 && id != 0xFFFFFFFF - 255) 
                    valid = false;
            }
            return valid;
		}
        
		/// <summary>
		/// Label and type follow the same rule: null fails and lengths 0 to 255 pass.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
            bool valid = true;
            if ((rmrlabel == null) ||
				((rmrlabel.Length < 0) ||
				(rmrlabel.Length > 255)))
            {
                valid = false;
            }
            
            return valid;
		}
        
		protected bool IsValidRmrType(String rmrtype)
		{
            bool valid = true;
            if ((rmrtype == null) ||
				((rmrtype.Length < 0) ||
				(rmrtype.Length > 255)))
            {
                valid = false;
            }
            
            return valid;
		}
        
		#endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        
        #region INotifyPropertyChanged Helpers
		/// <summary>
		/// Raises the event only when there is a subscriber and notifications are enabled; during
		/// construction no handler is attached yet, so nothing fires.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
    }
	
	/// <summary>
	/// Command object whose payload parameter is an input channel number, with the same ID and
	/// label strings as the class above.
	/// </summary>
	public class CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL : INotifyPropertyChanged {
	    #region Internal structure

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Bluetooth_Exp_TxINPUT_CHANNEL {
			public Byte TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
        #endregion
	
		#region Private fields
		private STIMP013Bluetooth_Exp_TxINPUT_CHANNEL _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion
		
		#region Constructors and destructors
        /// <summary>
        /// Only the strings need setting before defaults are applied, because the byte and ID
        /// fields already start at 0.
        /// </summary>
        public CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL() {
			_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		public CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL(CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL timp013bluetooth_exp_txinput_channel) : this() {
			SetValues(timp013bluetooth_exp_txinput_channel);
		}
		
		~CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL()
		{
		}
        #endregion
		
		#region Public setters and getters
        public Byte TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER {
            get {
				return _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) {
                    Byte val = value;
                    if(val < 0) 
                        val = 0;
                        
                    // Any value above 0 is forced to 0 before validation, so the stored channel
                    // number only ever holds 0; assigning 3 stores 0 and still raises the change
                    // event.
                    if(val > 0) 
                        val = 0;
                    
                    if(IsValidTIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(val))
                    {
                        _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
			}
		}
		
        public UInt32 ID {
            get {
				return _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID) {
                    UInt32 val = value;
                    if(val < 0) 
                        val = 0;
                        
                    if(val > 0xFFFFFFFF - 255) 
                        val = 0xFFFFFFFF - 255;
                    
                    if(IsValidID(val))
                    {
                        _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("ID");
			}
		}
		
        public String RmrLabel {
            get {
				return _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel) {
                    String val = value;
                    if(IsValidRmrLabel(val))
                    {
                        _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
			}
		}
		
        public String RmrType {
            get {
				return _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
			}
			set {
				if(value != _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType) {
                    String val = value;
                    if(IsValidRmrType(val))
                    {
                        _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType = val;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
			}
		}
		
        public static uint TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        
        /// <summary>
        /// A width of 6 is used both when writing the number into the payload and when reading it
        /// back.
        /// </summary>
        public static uint TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        
        public static uint TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 0xB5A; }
        }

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
            get { return 0x00001568; }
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
            get { return 0x00010002; }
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
            get { return 0x00010003; }
        }

		#endregion
		
		public virtual void SetDefaultValues()
		{
		    TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
		    ID = 0;
		    RmrLabel = "";
		    RmrType = "";
		}
		
		public void SetValues(CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL timp013bluetooth_exp_txinput_channel)
		{
		    TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013bluetooth_exp_txinput_channel.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
		    ID = timp013bluetooth_exp_txinput_channel.ID;
		    RmrLabel = timp013bluetooth_exp_txinput_channel.RmrLabel;
		    RmrType = timp013bluetooth_exp_txinput_channel.RmrType;
		}
		
		public override bool Equals(Object other)
		{
            return other is CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL &&
			    _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
			    _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID == ((CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID &&
			    _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel == ((CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel &&
			    _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType == ((CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#region Public methods
		public virtual bool IsValid()
		{
		    // Check if valid
		    return IsValidTIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.RmrType);
		}

		/// <summary>
		/// Builds the prefix "2,&lt;ID&gt;,", for example "2,5," for ID 5, and hands it to the
		/// overload that writes the config line.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
			string configBeginning = String.Format("{0},{1},", (UInt16)0x0002, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

		public virtual void GetEPAConfigString(string configBeginning, ref string configString){
			// Appends rather than overwrites, so callers can collect several lines; with ID 5 and
			// channel 0 it adds "2,5,2,1,0" followed by CR LF.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0002, (UInt16)0x0001, TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Replaces configString with "2,<ID>", for example "2,5".
			configString = String.Format("{0},{1}", (UInt16)0x0002, ID);
        }

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring){
			macrostring = string.Empty;
			string subblockDescriptor = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 2 with parameter 1 produces output, giving "<prefix>,<channel>", for
			// example "M,0" for prefix "M"; every other pair leaves macrostring empty.
			if(subBlockNumber == 0x00000002){
			    switch(parameterNumber){
				    case 0x00000001:
				        macrostring = String.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
					    break;
				}
			}
		}

		/// <summary>
		///  Returns the length of the parameter data defined in this object
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// 6 + 0, so the reported length is "6".
			UInt32 messageLength = TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", messageLength);
        }
		/// <summary>
		///  Returns the EPA encoded representation of the command object in the payload string
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends C1Packet's encoding of the channel number, passing the width of 6 and the
            // length of the number's decimal text (1 for the value 0).
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length); ;
        }

        /// <summary>
		///  Sets the command object variables according to the command received
		/// </summary>
		/// <param name="payload">EPA message content received</param>
		public virtual void SetEPACommandPayload(string payload)
        {
            int messageStart = 0;
            // Reads the number from offset 0 with a width of 6. Convert.ToByte throws if the
            // parsed value is outside 0 to 255, and any value that does fit is then forced to 0 by
            // the setter.
            TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageStart, TIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
		
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		
		#region Private and protected methods
		/// <summary>
		/// Passes only for 0, the single value the setter lets through after clamping.
		/// </summary>
		protected bool IsValidTIMP013Bluetooth_Exp_TxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(Byte timp013bluetooth_exp_txinput_channel_input_channel_number)
		{
            bool valid = true;
            if (((timp013bluetooth_exp_txinput_channel_input_channel_number < 0) ||
                 (timp013bluetooth_exp_txinput_channel_input_channel_number > 0)))
            {
                valid = false;
            }
            else
            {
                if(timp013bluetooth_exp_txinput_channel_input_channel_number % 1 != 0 && timp013bluetooth_exp_txinput_channel_input_channel_number != 0) 
                    valid = false;
            }
            return valid;
		}
        
		protected bool IsValidID(UInt32 id)
		{
            bool valid = true;
            if (((id < 0) ||
                 (id > 0xFFFFFFFF - 255)))
            {
                valid = false;
            }
            else
            {
                if(id % 1 != 0 && id != 0xFFFFFFFF - 255) 
                    valid = false;
            }
            return valid;
		}
        
		protected bool IsValidRmrLabel(String rmrlabel)
		{
            bool valid = true;
            if ((rmrlabel == null) ||
				((rmrlabel.Length < 0) ||
				(rmrlabel.Length > 255)))
            {
                valid = false;
            }
            
            return valid;
		}
        
		protected bool IsValidRmrType(String rmrtype)
		{
            bool valid = true;
            if ((rmrtype == null) ||
				((rmrtype.Length < 0) ||
				(rmrtype.Length > 255)))
            {
                valid = false;
            }
            
            return valid;
		}
        
		#endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        
        #region INotifyPropertyChanged Helpers
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
    }
}

#pragma warning restore 1591
