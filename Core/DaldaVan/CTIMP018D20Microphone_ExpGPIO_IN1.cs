/*
 * Holds a mode byte and a state byte, each limited to 0 or 1, plus an ID and two free-text fields
 * for sub-block 8, and turns them into config lines, macro strings and a command payload and back.
 * Property setters clamp and validate each value, keep it in one private struct and announce the
 * change through PropertyChanged while _SendNotification is set. The constructor applies defaults
 * through the setters, SetValues and the copy constructor reuse those setters, and Equals compares
 * the stored fields. Only the mode appears in the config line and the macro string. The payload
 * carries mode then state, and SetEPACommandPayload reads them back in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
namespace DaldaVan
{
    /// <summary>
    /// A setter raises PropertyChanged whenever notifications are on, even if the value was
    /// unchanged or rejected.
    /// </summary>
    public class CTIMP018D20Microphone_ExpGPIO_IN1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the five public properties; outside the constructor's first lines,
        /// only the setters write to it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018D20Microphone_ExpGPIO_IN1
        {
            public byte TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            public byte TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            public uint ID;
            public string RmrLabel;
			public string RmrType;
		}

        /// <summary>
        /// Embedded by value, so its two strings start as null and its bytes and uint as zero.
        /// </summary>
        private CTIMP018D20Microphone_ExpGPIO_IN1.STIMP018D20Microphone_ExpGPIO_IN1 _TIMP018D20Microphone_ExpGPIO_IN1;
        #region Unknown
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Constructors and Destructors
        public CTIMP018D20Microphone_ExpGPIO_IN1()
        {
            // Only the two strings need seeding with empty text before SetDefaultValues, so their
            // getters never start out returning null; the numeric fields already start at zero.
            _TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel = string.Empty;
            _TIMP018D20Microphone_ExpGPIO_IN1.RmrType = string.Empty;
			SetDefaultValues();
        }

        // Copy constructor
        public CTIMP018D20Microphone_ExpGPIO_IN1(CTIMP018D20Microphone_ExpGPIO_IN1 timp018d20microphone_expgpio_in1) : this()
        {
            // this() has already set the defaults, so these copied values replace them through the
            // setters and are validated and announced again; a null source makes SetValues throw
            // NullReferenceException.
            SetValues(timp018d20microphone_expgpio_in1);
        }
     	
        ~CTIMP018D20Microphone_ExpGPIO_IN1() 
		{
		}
		#endregion //Constructors and Destructors

        #region Properties
        // Notification Support
        protected bool _SendNotification = true;

        public byte TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE; }
            set
            {
                // An equal value bypasses clamping and storage, but the notification below is
                // raised anyway.
                if (value != _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE)
                {
                    byte timp018d20microphone_expgpio_in1_gpio_in1_mode = value;
                    // Input above 1 becomes 1, so setting 3 stores 1 instead of being refused.
                    if (timp018d20microphone_expgpio_in1_gpio_in1_mode > 1) timp018d20microphone_expgpio_in1_gpio_in1_mode = 1;
                    if (timp018d20microphone_expgpio_in1_gpio_in1_mode < 0) timp018d20microphone_expgpio_in1_gpio_in1_mode = 0;

                    if (IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(timp018d20microphone_expgpio_in1_gpio_in1_mode))
                        _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = timp018d20microphone_expgpio_in1_gpio_in1_mode;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE");
            }
        }
        public byte TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE)
                {
                    byte timp018d20microphone_expgpio_in1_gpio_in1_state = value;
                    // State is clamped the same way, so 2 to 255 all end up stored as 1.
                    if (timp018d20microphone_expgpio_in1_gpio_in1_state > 1) timp018d20microphone_expgpio_in1_gpio_in1_state = 1;
                    if (timp018d20microphone_expgpio_in1_gpio_in1_state < 0) timp018d20microphone_expgpio_in1_gpio_in1_state = 0;

                    if (IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(timp018d20microphone_expgpio_in1_gpio_in1_state))
                        _TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = timp018d20microphone_expgpio_in1_gpio_in1_state;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE");
            }
        }
        public uint ID
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1.ID; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN1.ID)
                {
                    uint id = value;
                    // Values above 4294967040 are lowered to it, so 4294967295 is stored as
                    // 4294967040.
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;

                    if (IsValidID(id))
                        _TIMP018D20Microphone_ExpGPIO_IN1.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel)
                {
                    string rmrlabel = value;
                    // Null or text over 255 characters fails the check and the previous label
                    // stays, with no error raised.
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1.RmrType; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpGPIO_IN1.RmrType)
                {
                    string rmrtype = value;
                    // Same null and 255-character rule as RmrLabel; rejected text leaves the old
                    // type in place.
                    if (IsValidRmrType(rmrtype))
                        _TIMP018D20Microphone_ExpGPIO_IN1.RmrType = rmrtype;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
		// Parameter Tags
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Mode and state each take a 3-character field in the command payload, which together give
		/// the payload length of 6.
		/// </summary>
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize { get { return 3; } }
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_PropertyID { get { return 2458; } }
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_ParameterNumber { get { return 2; } }
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize { get { return 3; } }
		static public uint TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_PropertyID { get { return 2459; } }
		/// <summary>
		/// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so the macro switch never
		/// matches them and they add nothing to the payload length.
		/// </summary>
		static public uint ID_ParameterNumber { get { return 0; } }
		static public uint ID_MaxParameterSize { get { return 0; } }
		static public uint ID_PropertyID { get { return 5480; } }
		static public uint RmrLabel_ParameterNumber { get { return 0; } }
		static public uint RmrLabel_MaxParameterSize { get { return 0; } }
		static public uint RmrLabel_PropertyID { get { return 65538; } }
		static public uint RmrType_ParameterNumber { get { return 0; } }
		static public uint RmrType_MaxParameterSize { get { return 0; } }
		static public uint RmrType_PropertyID { get { return 65539; } }
		#endregion // Properties

        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is validated and, when notifications are
        /// on, announced; during construction no handler can be attached yet.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            this.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = 0;
            this.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies through the setters rather than the struct, so every value is clamped and
        /// validated again and each property raises its own notification; the source must not be
        /// null.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpGPIO_IN1 timp018d20microphone_expgpio_in1) 
        {
            TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = timp018d20microphone_expgpio_in1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE;
            TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = timp018d20microphone_expgpio_in1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE;
            ID = timp018d20microphone_expgpio_in1.ID;
            RmrLabel = timp018d20microphone_expgpio_in1.RmrLabel;
            RmrType = timp018d20microphone_expgpio_in1.RmrType;
        }

        public override bool Equals( object other)
        {
            // Null or an unrelated type gives false; a derived instance passes the type test and
            // is compared only on these five stored fields, with strings compared by value.
            if (!(other is CTIMP018D20Microphone_ExpGPIO_IN1))
                return false;
            else return ((_TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE == ((CTIMP018D20Microphone_ExpGPIO_IN1)other)._TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE)
                && (_TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE == ((CTIMP018D20Microphone_ExpGPIO_IN1)other)._TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE)
                && (_TIMP018D20Microphone_ExpGPIO_IN1.ID == ((CTIMP018D20Microphone_ExpGPIO_IN1)other)._TIMP018D20Microphone_ExpGPIO_IN1.ID)
                && (_TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel == ((CTIMP018D20Microphone_ExpGPIO_IN1)other)._TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel)
                && (_TIMP018D20Microphone_ExpGPIO_IN1.RmrType == ((CTIMP018D20Microphone_ExpGPIO_IN1)other)._TIMP018D20Microphone_ExpGPIO_IN1.RmrType)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(_TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE)
                || IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(_TIMP018D20Microphone_ExpGPIO_IN1.TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE)
                || IsValidID(_TIMP018D20Microphone_ExpGPIO_IN1.ID)
                || IsValidRmrLabel(_TIMP018D20Microphone_ExpGPIO_IN1.RmrLabel)
                || IsValidRmrType(_TIMP018D20Microphone_ExpGPIO_IN1.RmrType)
                ;
        }

 		public virtual void GetEPAConfigString(ref string configString)
 		{
 			// The prefix is sub-block 8 and then ID, each followed by a comma, so ID 7 gives
 			// "8,7,".
 			string configBeginning = String.Format("{0},{1},", (ushort)(8), ID);
			GetEPAConfigString(configBeginning, ref configString);
        }
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to whatever configString already holds: the prefix, sub-block 8, parameter 1
			// and the mode, then CRLF. With ID 7 and mode 1, the added text is "8,7,8,1,1"
			// followed by CRLF. State is not written here.
			configString = configString+ String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)(8),(ushort)(1),TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
 		{
			// Overwrites configString instead of appending and adds no trailing comma, so ID 7
			// gives "8,7".
			configString = String.Format("{0},{1}", (ushort)(8), ID);
 		}
 		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Cleared first, so any sub-block or parameter number without a filling case returns
			// an empty string.
			macrostring = string.Empty;
 			switch (subBlockNumber)
			{
				case 8:
					#region switch (parameterNumber)
					switch(parameterNumber)
					{
						case 1:
							// Sub-block 8, parameter 1 yields the prefix and the mode joined by a
							// comma, so prefix "X" and mode 0 give "X,0"; parameter 2 and other
							// numbers leave the string empty.
							macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE);
							break;
						case 2: //GPIO_IN1_STATE
							break;
						default: break;
					}
					#endregion //switch (parameterNumber)
					break;
				default: break;
			}
		}
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds 3 for mode, 3 for state and 0 for ID, so the result is the text "6".
            uint end_offset = TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize + TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", end_offset);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Mode comes first and state second. SetEPACommandPayload reads them back in the
            // same order, so the two methods must stay in step.
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE.ToString().Length);
            // The last argument is the length of the value's decimal text, which is 1 for 0 or 1.
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int startOffset = 0;

            // Both reads share startOffset by reference, with the mode field read first as
            // GetEPACommandPayload writes it; each result passes through Convert.ToByte, which
            // throws above 255, and then the setter, which clamps 2 to 255 to 1.
            TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOffset, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE_MaxParameterSize));
            TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOffset, TIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE_MaxParameterSize));
        }

        /// <summary>
        /// With notifications off, setters still store values but raise no PropertyChanged, which
        /// suits batch updates; calling with no argument switches notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion // Methods

        #region Property Validation
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_MODE(byte timp018d20microphone_expgpio_in1_gpio_in1_mode)
        {
            bool valid = true;
            // Only 0 and 1 pass.
            if ((timp018d20microphone_expgpio_in1_gpio_in1_mode < 0) || (timp018d20microphone_expgpio_in1_gpio_in1_mode > 1))
                valid = false;
            else if ((timp018d20microphone_expgpio_in1_gpio_in1_mode % 1) != 0 && (timp018d20microphone_expgpio_in1_gpio_in1_mode != 1))
                valid = false;
            return valid;
        }
        protected bool IsValidTIMP018D20Microphone_ExpGPIO_IN1_GPIO_IN1_STATE(byte timp018d20microphone_expgpio_in1_gpio_in1_state)
        {
            bool valid = true;
            // Only 0 and 1 pass, matching the clamp in the state setter.
            if ((timp018d20microphone_expgpio_in1_gpio_in1_state < 0) || (timp018d20microphone_expgpio_in1_gpio_in1_state > 1))
                valid = false;
            else if ((timp018d20microphone_expgpio_in1_gpio_in1_state % 1) != 0 && (timp018d20microphone_expgpio_in1_gpio_in1_state != 1))
                valid = false;
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 through 4294967040 inclusive, the same ceiling the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
                valid = false;
            else if ((id % 1) != 0 && (id != 4294967040))
                valid = false;
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null is rejected; otherwise the label may be 0 to 255 characters long.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                valid = false;
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Null is rejected; otherwise the type may be 0 to 255 characters long.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                valid = false;
            return valid;
        }
        #endregion // Property Validation

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Tests the flag again besides the setters' own test, so direct calls from derived
            // code also stay silent while notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion // INotifyPropertyChanged Members
    }
}
