/*
 * Two parameter-holder classes keep their values in a private struct and expose them through
 * properties whose setters clamp, validate and then raise PropertyChanged. They turn those values
 * into comma-separated config lines, macro strings and a fixed-width command payload.
 * CTIMP013Dante_TxLEVEL holds a mute byte and a label under sub-block 1, and SetEPACommandPayload
 * can also rebuild it from a payload string. CTIMP013Fader owns a CTIMP013FaderLEVEL child and
 * passes config output, sub-block 1 macro requests and the notification switch on to it. Defaults,
 * copies and parsed payloads all go through the public setters, and the static ParameterNumber and
 * MaxParameterSize values fix the parameter order and field widths that the string builders use.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using C1Pkt = PelreTix.C1Packet;
using System.CodeDom;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EPATimpProtocol_V8 {
    /// <summary>
    /// Holds one mute/label parameter pair plus an ID and two Rmr strings. The ref-string GetEPA*
    /// methods differ in how they treat the caller's string: GetEPAConfigString and
    /// GetEPACommandPayload append to it, while the group, macro and payload-length methods
    /// overwrite it.
    /// </summary>
    public class CTIMP013Dante_TxLEVEL :  INotifyPropertyChanged
    {
        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013Dante_TxLEVEL
        {
            public byte TIMP013Dante_TxLEVEL_LEVEL_MUTE;

            public String TIMP013Dante_TxLEVEL_LEVEL_LABEL;

            public uint ID;

            public String RmrLabel;

            public String RmrType;
		};

        #endregion //Structures

        #region Variables
        private STIMP013Dante_TxLEVEL _TIMP013Dante_TxLEVEL = new STIMP013Dante_TxLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion //Variables

		#region Fields

        protected bool _SendNotification = true; // true when INotifyPropertyChanged should be fired

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs. Its string assignments
		/// therefore find the value already equal to "", skip storing and only go on to the
		/// notification step.
		/// </summary>
		public CTIMP013Dante_TxLEVEL()
		{
            _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL = new String("");
            _TIMP013Dante_TxLEVEL.RmrLabel = new String("");
            _TIMP013Dante_TxLEVEL.RmrType = new String("");
			this.SetDefaultValues();
		}
		
        /// <summary>
        /// Runs the default constructor first, then copies through the public setters, so each
        /// copied value is clamped and validated again instead of being taken straight from the
        /// source's struct.
        /// </summary>
        public CTIMP013Dante_TxLEVEL(CTIMP013Dante_TxLEVEL timp013dante_txlevel) : this()
		{
			this.SetValues(timp013dante_txlevel);
		}

		#endregion //Constructors

		#region Destructor
		
		~CTIMP013Dante_TxLEVEL()
		{
		}
		
		#endregion //Destructor
		
		#region Properties

		public byte TIMP013Dante_TxLEVEL_LEVEL_MUTE
		{
            get
			{
				return _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE;
			}
			// Setter order is: skip if unchanged, clamp into 0..2, validate, store. A rejected
			// value leaves the old one in place. PropertyChanged is raised whenever
			// _SendNotification is true, even when nothing was stored.
			set
			{
                if (value != _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE)
				{
                    byte goodValue = value;
                    // Example: assigning 5 is clamped to 2 and stored, so the getter then returns
                    // 2, not 5.
                    if (goodValue > 2) // Max value for TIMP013Dante_TxLEVEL_LEVEL_MUTE
                        goodValue = 2; // Max value for TIMP013Dante_TxLEVEL_LEVEL_MUTE
                    if (goodValue < 0) // Min value for TIMP013Dante_TxLEVEL_LEVEL_MUTE
                        goodValue = 0; // Min value for TIMP013Dante_TxLEVEL_LEVEL_MUTE
					if (IsValidTIMP013Dante_TxLEVEL_LEVEL_MUTE(goodValue))
					{
                        _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("TIMP013Dante_TxLEVEL_LEVEL_MUTE");
			}
		}

		public String TIMP013Dante_TxLEVEL_LEVEL_LABEL
		{
            get
			{
				return _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL;
			}
			// Labels are never truncated. A null or a string longer than 129 characters fails
			// IsValidTIMP013Dante_TxLEVEL_LEVEL_LABEL and the previous label stays, which keeps
			// the label within the 129-character payload slot.
			set
			{
                if (value != _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL)
				{
                    String goodValue = value;
					if (IsValidTIMP013Dante_TxLEVEL_LEVEL_LABEL(goodValue))
					{
                        _TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("TIMP013Dante_TxLEVEL_LEVEL_LABEL");
			}
		}

		public uint ID
		{
            get
			{
				return _TIMP013Dante_TxLEVEL.ID;
			}
			set
			{
                if (value != _TIMP013Dante_TxLEVEL.ID)
				{
                    uint goodValue = value;
                    // Example: 4294967295 is stored as 4294967040, while 300 is stored unchanged.
                    if (goodValue > 4294967040) // Max value for ID
                        goodValue = 4294967040; // Max value for ID
                    if (goodValue < 0) // Min value for ID
                        goodValue = 0; // Min value for ID
					if (IsValidID(goodValue))
					{
                        _TIMP013Dante_TxLEVEL.ID = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
            get
			{
				return _TIMP013Dante_TxLEVEL.RmrLabel;
			}
			// Same pattern as the label setter but with the 255-character limit of
			// IsValidRmrLabel. RmrLabel is not written into any config, macro or payload string
			// built in this class.
			set
			{
                if (value != _TIMP013Dante_TxLEVEL.RmrLabel)
				{
                    String goodValue = value;
					if (IsValidRmrLabel(goodValue))
					{
                        _TIMP013Dante_TxLEVEL.RmrLabel = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
            get
			{
				return _TIMP013Dante_TxLEVEL.RmrType;
			}
			set
			{
                if (value != _TIMP013Dante_TxLEVEL.RmrType)
				{
                    String goodValue = value;
					if (IsValidRmrType(goodValue))
					{
                        _TIMP013Dante_TxLEVEL.RmrType = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrType");
			}
		}

        /// <summary>
        /// Parameter number 1 is the index written after the sub-block in GetEPAConfigString and
        /// matched in the inner switch of GetEPAMacroString.
        /// </summary>
        public static uint TIMP013Dante_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
            get { return 1; }
		}

        /// <summary>
        /// Width of the mute field in the command payload. GetEPAPayloadLength adds it to the label
        /// width and the ID width: 3 + 129 + 0 = 132.
        /// </summary>
        public static uint TIMP013Dante_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
            get { return 3; }
		}

        public static uint TIMP013Dante_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 1907; }
		}

        public static uint TIMP013Dante_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
            get { return 2; }
		}

        /// <summary>
        /// Equals the length limit in IsValidTIMP013Dante_TxLEVEL_LEVEL_LABEL, so any label the
        /// setter accepts fits the padded payload slot.
        /// </summary>
        public static uint TIMP013Dante_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
            get { return 129; }
		}

        public static uint TIMP013Dante_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 1908; }
		}

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number and size 0. Only ID's size enters the
        /// payload length, and it adds nothing.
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

 		#endregion //Properties

		#region Methods
		
		/// <summary>
		/// Resets through the setters, so each assignment is validated and raises a notification
		/// when _SendNotification is true. Because the constructor calls this virtual method, an
		/// override in a derived class runs before that class's constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            TIMP013Dante_TxLEVEL_LEVEL_MUTE = 0;

            TIMP013Dante_TxLEVEL_LEVEL_LABEL = "";

            ID = 0;

            RmrLabel = "";

            RmrType = "";

		}
		
        /// <summary>
        /// Copies field by field through the setters. A null argument throws NullReferenceException
        /// at the first read. String fields end up sharing the source's string instances, which
        /// strings' immutability makes harmless.
        /// </summary>
        public void SetValues(CTIMP013Dante_TxLEVEL timp013dante_txlevel)
		{
            TIMP013Dante_TxLEVEL_LEVEL_MUTE = timp013dante_txlevel.TIMP013Dante_TxLEVEL_LEVEL_MUTE;

            TIMP013Dante_TxLEVEL_LEVEL_LABEL = timp013dante_txlevel.TIMP013Dante_TxLEVEL_LEVEL_LABEL;

            ID = timp013dante_txlevel.ID;

            RmrLabel = timp013dante_txlevel.RmrLabel;

            RmrType = timp013dante_txlevel.RmrType;

		}
		
        /// <summary>
        /// Compares the stored struct fields. The string fields use ==, so labels compare by
        /// content. A null or non-CTIMP013Dante_TxLEVEL argument yields false.
        /// </summary>
        public override bool Equals(Object other)
		{
            return (other is CTIMP013Dante_TxLEVEL &&
                    this._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE == ((CTIMP013Dante_TxLEVEL)other)._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE &&
                    this._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL == ((CTIMP013Dante_TxLEVEL)other)._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL &&
                    this._TIMP013Dante_TxLEVEL.ID == ((CTIMP013Dante_TxLEVEL)other)._TIMP013Dante_TxLEVEL.ID &&
                    this._TIMP013Dante_TxLEVEL.RmrLabel == ((CTIMP013Dante_TxLEVEL)other)._TIMP013Dante_TxLEVEL.RmrLabel &&
                    this._TIMP013Dante_TxLEVEL.RmrType == ((CTIMP013Dante_TxLEVEL)other)._TIMP013Dante_TxLEVEL.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
            return (IsValidTIMP013Dante_TxLEVEL_LEVEL_MUTE(this._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE)||
                    IsValidTIMP013Dante_TxLEVEL_LEVEL_LABEL(this._TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL)||
                    IsValidID(this._TIMP013Dante_TxLEVEL.ID)||
                    IsValidRmrLabel(this._TIMP013Dante_TxLEVEL.RmrLabel)||
                    IsValidRmrType(this._TIMP013Dante_TxLEVEL.RmrType));
		}

        /// <summary>
        /// Builds the line prefix "1,&lt;ID&gt;," and hands it to the overload below. Example: ID
        /// 7, mute 2 and label "Mix" append "1,7,1,1,2\r\n1,7,1,2,Mix\r\n" to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)1, this.ID); // SubBlockNumber 1 (TIMP013Dante_TxLEVEL)
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP013Dante_TxLEVEL_LEVEL_MUTE); // TIMP013Dante_TxLEVEL_LEVEL_MUTE
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.TIMP013Dante_TxLEVEL_LEVEL_LABEL); // TIMP013Dante_TxLEVEL_LEVEL_LABEL
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and produces only
        /// "1,&lt;ID&gt;", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID); // TIMP013Dante_TxLEVEL
        }

        /// <summary>
        /// macrostring is cleared first, so any unmatched sub-block or parameter number returns an
        /// empty string. Only sub-block 1 with parameter 1 or 2 produces output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = "";
            String tmpPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {

                case 1: // TIMP013Dante_TxLEVEL
                {
                    switch(parameterNumber)
                    {
                        case 1: // TIMP013Dante_TxLEVEL
						{
                            // Example: prefix "P" with mute 1 gives "P,1". The sub-block and
                            // parameter numbers are not repeated in the result.
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Dante_TxLEVEL_LEVEL_MUTE);
							break;
						}

                        case 2: // TIMP013Dante_TxLEVEL
						{
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Dante_TxLEVEL_LEVEL_LABEL);
							break;
						}

                        default:
						{
							break;
						}
                    }
                    break;
                }

                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths and overwrites payloadLength with the decimal text. With the
        /// current constants it is always "132".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint lengthInBytes = 0;
                lengthInBytes += CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE_MaxParameterSize;
                lengthInBytes += CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
                lengthInBytes += CTIMP013Dante_TxLEVEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", lengthInBytes);
        }

        /// <summary>
        /// Appends to payload instead of replacing it, so the caller must pass the string the
        /// fields should follow, usually an empty one.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Mute is written into a 3-character slot (its MaxParameterSize) and the label is
            // padded with NULs to the fixed 129-character window that SetEPACommandPayload reads
            // back.
            payload += C1Pkt.ConvertNumberToString(this.TIMP013Dante_TxLEVEL_LEVEL_MUTE, CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE_MaxParameterSize, (this.TIMP013Dante_TxLEVEL_LEVEL_MUTE.ToString().Length));
            // PadRight only extends a string. The setter caps the label at 129 characters, so this
            // segment is exactly 129 characters long, and an empty label becomes 129 NULs.
            payload += this.TIMP013Dante_TxLEVEL_LEVEL_LABEL.PadRight((int)CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reverses GetEPACommandPayload from index 0: the mute number first, then a fixed
        /// 129-character label window. The payload must reach the end of that window, or Substring
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIdx = 0;
            // payloadIdx is passed by ref, so the label read below starts wherever
            // ConvertStringToNumber leaves it. Convert.ToByte throws OverflowException for numbers
            // outside 0..255. Values from 3 to 255 pass and are clamped to 2 by the setter.
            this.TIMP013Dante_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Pkt.ConvertStringToNumber(payload, ref payloadIdx, CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends, so a padded label comes back as its
            // original text unless that text itself began or ended with NUL.
            this.TIMP013Dante_TxLEVEL_LEVEL_LABEL = (payload.Substring(payloadIdx, (int)CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'));
            payloadIdx += (int)CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Turns property-change events on or off; the argument defaults to true. Both the setters
        /// and OnPropertyChanged check this flag, so false silences every property of this object.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

		#endregion //Methods

		#region Internal Methods

        /// <summary>
        /// Accepts 0 through 2. The setter clamps first, so this check never rejects a value coming
        /// from the setter. It only matters for direct calls.
        /// </summary>
        protected bool IsValidTIMP013Dante_TxLEVEL_LEVEL_MUTE(byte timp013dante_txlevel_level_mute)
        {
            bool isValid = true;
            // Check if value is outside of the Min and Max range
            if ((timp013dante_txlevel_level_mute < 0) ||
                (timp013dante_txlevel_level_mute > 2))
            {
                isValid = false;
            }
            // Check if value conforms to the Step value
            else if (((timp013dante_txlevel_level_mute) % 1 != 0) && timp013dante_txlevel_level_mute != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and anything longer than 129 characters. The empty string is accepted,
        /// which is why "" works as the default.
        /// </summary>
        protected bool IsValidTIMP013Dante_TxLEVEL_LEVEL_LABEL(string timp013dante_txlevel_level_label)
        {
            bool isValid = true;

            if ((timp013dante_txlevel_level_label == null) ||
                (timp013dante_txlevel_level_label.Length < 0) ||
                (timp013dante_txlevel_level_label.Length > 129))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same bound the ID setter clamps to, so an ID coming
        /// from the setter always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Check if value is outside of the Min and Max range
            if ((id < 0) ||
                (id > 4294967040))
            {
                isValid = false;
            }
            // Check if value conforms to the Step value
            else if (((id) % 1 != 0) && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// RmrLabel and RmrType follow the same rule: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

		#endregion //Internal Methods

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are enabled.
        /// The event args carry the property name string that the setter passed in.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && this._SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }

    /// <summary>
    /// Composite block whose own fields are an ID and two Rmr strings. Its level values live in the
    /// CTIMP013FaderLEVEL child, which receives the config lines, sub-block 1 macro requests and
    /// the notification flag.
    /// </summary>
    public class CTIMP013Fader :  INotifyPropertyChanged
    {
        public const ushort k_IPID = 10;
        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013Fader
        {
            public uint ID;

            public String RmrLabel;

            public String RmrType;
		};

        #endregion //Structures

        #region Variables
        private STIMP013Fader _TIMP013Fader = new STIMP013Fader();
        /// <summary>
        /// Created with each instance and replaced by SetValues. The TIMP013FaderLEVEL property
        /// setter accepts any reference, so callers can swap in another level object.
        /// </summary>
        private CTIMP013FaderLEVEL _TIMP013FaderLEVEL = new CTIMP013FaderLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion //Variables

		#region Fields

        protected bool _SendNotification = true; // true when INotifyPropertyChanged should be fired

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// Ends by resetting the child level through SetDefaultValues, which also sets that child's
		/// ID to 1.
		/// </summary>
		public CTIMP013Fader()
		{
            _TIMP013Fader.RmrLabel = new String("");
            _TIMP013Fader.RmrType = new String("");
			this.SetDefaultValues();
		}
		
        public CTIMP013Fader(CTIMP013Fader timp013fader) : this()
		{
			this.SetValues(timp013fader);
		}

		#endregion //Constructors

		#region Destructor
		
		~CTIMP013Fader()
		{
		}
		
		#endregion //Destructor
		
		#region Properties

		public uint ID
		{
            get
			{
				return _TIMP013Fader.ID;
			}
			set
			{
                if (value != _TIMP013Fader.ID)
				{
                    uint goodValue = value;
                    // Same clamp as in the Dante block: anything above 4294967040 becomes
                    // 4294967040 before validation.
                    if (goodValue > 4294967040) // Max value for ID
                        goodValue = 4294967040; // Max value for ID
                    if (goodValue < 0) // Min value for ID
                        goodValue = 0; // Min value for ID
					if (IsValidID(goodValue))
					{
                        _TIMP013Fader.ID = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
            get
			{
				return _TIMP013Fader.RmrLabel;
			}
			set
			{
                if (value != _TIMP013Fader.RmrLabel)
				{
                    String goodValue = value;
					if (IsValidRmrLabel(goodValue))
					{
                        _TIMP013Fader.RmrLabel = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
            get
			{
				return _TIMP013Fader.RmrType;
			}
			set
			{
                if (value != _TIMP013Fader.RmrType)
				{
                    String goodValue = value;
					if (IsValidRmrType(goodValue))
					{
                        _TIMP013Fader.RmrType = goodValue; 
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrType");
			}
		}

        /// <summary>
        /// Plain get and set, with no validation or notification, unlike the scalar properties.
        /// </summary>
        public CTIMP013FaderLEVEL TIMP013FaderLEVEL
        {
			get
			{
                return _TIMP013FaderLEVEL;
			}
            set
            {
                _TIMP013FaderLEVEL = value;
            }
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

 		#endregion //Properties

		#region Methods
		
		/// <summary>
		/// Child defaults are applied first and the child ID is then set to 1. A default fader
		/// therefore has ID 0, while its level reports ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            ID = 0;

            RmrLabel = "";

            RmrType = "";

            TIMP013FaderLEVEL.SetDefaultValues();
            TIMP013FaderLEVEL.ID = 1;
		}
		
        public void SetValues(CTIMP013Fader timp013fader)
		{
            ID = timp013fader.ID;

            RmrLabel = timp013fader.RmrLabel;

            RmrType = timp013fader.RmrType;

            // Builds a new child from the source's child instead of taking the source's reference,
            // so the two faders never hold the same level instance.
            TIMP013FaderLEVEL = new CTIMP013FaderLEVEL(timp013fader.TIMP013FaderLEVEL);
		}
		
        /// <summary>
        /// Also requires the child levels to match through CTIMP013FaderLEVEL.Equals. A null or
        /// different-type argument yields false.
        /// </summary>
        public override bool Equals(Object other)
		{
            return (other is CTIMP013Fader &&
                    this._TIMP013Fader.ID == ((CTIMP013Fader)other)._TIMP013Fader.ID &&
                    this._TIMP013Fader.RmrLabel == ((CTIMP013Fader)other)._TIMP013Fader.RmrLabel &&
                    this._TIMP013Fader.RmrType == ((CTIMP013Fader)other)._TIMP013Fader.RmrType &&
                    this._TIMP013FaderLEVEL.Equals(((CTIMP013Fader)other)._TIMP013FaderLEVEL));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
            return (IsValidID(this._TIMP013Fader.ID)||
                    IsValidRmrLabel(this._TIMP013Fader.RmrLabel)||
                    IsValidRmrType(this._TIMP013Fader.RmrType));
		}

        /// <summary>
        /// The prefix is "10,&lt;ID&gt;,", for example "10,3," for ID 3. The fader's own overload
        /// adds nothing, so every line comes from the child, which receives the same prefix.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)10, this.ID); // SubBlockNumber 10 (TIMP013Fader)
            this.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with just "10,&lt;ID&gt;", for example "10,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)10, this.ID); // TIMP013Fader
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = "";
            String tmpPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {

                case 10: // TIMP013Fader
                {
                    break;
                }

                case 1: // TIMP013Fader Level
                {
                    this.TIMP013FaderLEVEL.GetEPAMacroString(tmpPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }

                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Counts only the fader's own ID width, which is 0, so this always yields "0". The child's
        /// field widths are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint lengthInBytes = 0;
                lengthInBytes += CTIMP013Fader.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", lengthInBytes);
        }

        /// <summary>
        /// The fader has no payload fields of its own. Both payload methods leave their input
        /// unchanged.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Passes the flag to the current child only. A child installed later through the
        /// TIMP013FaderLEVEL setter or SetValues is not updated by this call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._TIMP013FaderLEVEL.SetSendNotification(send);
        }

		#endregion //Methods

		#region Internal Methods

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Check if value is outside of the Min and Max range
            if ((id < 0) ||
                (id > 4294967040))
            {
                isValid = false;
            }
            // Check if value conforms to the Step value
            else if (((id) % 1 != 0) && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

		#endregion //Internal Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Compares only the child level with another level object, using the child's Equals.
        /// </summary>
        public bool TIMP013FaderLEVELEquals(CTIMP013FaderLEVEL other)
        {
            return this._TIMP013FaderLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && this._SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
