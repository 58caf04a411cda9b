/*
 * Holds one GPIO record (a numeric ID and two text fields) together with one owned pin object, and
 * turns them into comma-separated configuration, group and macro text. Each property setter clamps
 * or validates the incoming value and keeps the old value when validation fails. It then raises
 * PropertyChanged unless notifications were switched off through SetSendNotification, which also
 * passes the switch down to the pin. The constructors run SetDefaultValues first, so a copy starts
 * from defaults before SetValues overwrites them. Configuration output starts with block number 21
 * and the record's ID, and the per-pin lines come from the pin object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace EPATimpProtocol_V8
{
	public class CTIMP013GPIO : INotifyPropertyChanged
	{
        /// <summary>
        /// Keeps the record's fields in one value-type struct; its string members are null until
        /// the constructor sets them to empty.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013GPIO
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

		STIMP013GPIO _TIMP013GPIO;
	    CTIMP013GPIOPIN       _TIMP013GPIOPIN = new CTIMP013GPIOPIN();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no PropertyChanged events.
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
		/// Gives the strings a starting value; SetDefaultValues then runs every setter and resets
		/// the owned pin, and no event goes out because no handler can be attached yet.
		/// </summary>
		public CTIMP013GPIO()
		{
			_TIMP013GPIO.RmrLabel = String.Empty;
			_TIMP013GPIO.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: this() applies defaults first, then SetValues takes every field and a
		/// fresh copy of the pin from the source; a null source throws NullReferenceException
		/// there.
		/// </summary>
		public CTIMP013GPIO(CTIMP013GPIO timp013gpio) : this()
		{
			SetValues(timp013gpio);
		}

        ~CTIMP013GPIO()
        {
        }

        public UInt32 ID
        {
            get { return _TIMP013GPIO.ID; }
            // Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as 0xFFFFFF00;
            // the change event fires even when the value did not change.
            set
            {
                if (value != _TIMP013GPIO.ID)
                {
                    UInt32 newID = value;
                    if (newID > 0xFFFFFF00)
                    {
                        newID = 0xFFFFFF00;
                    }
                    if (newID < 0)
                    {
                        newID = 0;
                    }
                    if (IsValidID(newID))
                    {
                        _TIMP013GPIO.ID = newID;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013GPIO.RmrLabel; }
            // A null label or one longer than 255 characters fails IsValidRmrLabel and the
            // previous label stays; the change event is still raised.
            set
            {
                if (value != _TIMP013GPIO.RmrLabel)
                {
                    string newRmrLabel = value;
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013GPIO.RmrLabel = newRmrLabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _TIMP013GPIO.RmrType; }
            // Same rule as RmrLabel: null or over 255 characters leaves the old value, and the
            // event fires either way.
            set
            {
                if (value != _TIMP013GPIO.RmrType)
                {
                    string newRmrType = value;
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013GPIO.RmrType = newRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CTIMP013GPIOPIN TIMP013GPIOPIN
        {
            get { return _TIMP013GPIOPIN; }
            // Stores the given object itself without copying, so the caller and this record share
            // the same pin.
            set { _TIMP013GPIOPIN = value; }
        }

		 
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		 
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		 
		public static UInt32 ID_PropertyID { get { return 0x00001570; } }
		 
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		 
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		 
		public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }
		 
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		 
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		 
		public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }
		
		
		/// <summary>
		/// Resets the pin to its defaults and then sets its ID to 1, replacing the 0 that the pin's
		/// own defaults give.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = ""; 
			RmrType = ""; 

		    TIMP013GPIOPIN.SetDefaultValues();
            TIMP013GPIOPIN.ID = 1;
		}

        /// <summary>
        /// Fields go through the setters, so clamping and change events apply. The pin is replaced
        /// by a new copy, so handlers attached to the old pin and its notification flag stay with
        /// the old object.
        /// </summary>
        public void SetValues(CTIMP013GPIO timp013gpio)
        {
			ID = timp013gpio.ID;
			RmrLabel = timp013gpio.RmrLabel; 
			RmrType = timp013gpio.RmrType; 
            TIMP013GPIOPIN = new CTIMP013GPIOPIN(timp013gpio.TIMP013GPIOPIN);
        }

        /// <summary>
        /// Compares all three fields by value and, through the pin's Equals, all six pin fields.
        /// </summary>
        public override bool Equals(Object other)
		{
		    return (other is CTIMP013GPIO) &&
                    (_TIMP013GPIO.ID == ((CTIMP013GPIO)other)._TIMP013GPIO.ID) &&
                    (_TIMP013GPIO.RmrLabel == ((CTIMP013GPIO)other)._TIMP013GPIO.RmrLabel) &&
                    (_TIMP013GPIO.RmrType == ((CTIMP013GPIO)other)._TIMP013GPIO.RmrType) &&
                           (_TIMP013GPIOPIN.Equals(((CTIMP013GPIO)other)._TIMP013GPIOPIN)) ;

		}

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true as soon as any one of the three field checks passes.
		/// </summary>
		public virtual bool IsValid()
		{
		    return IsValidID(_TIMP013GPIO.ID) || IsValidRmrLabel(_TIMP013GPIO.RmrLabel) || IsValidRmrType(_TIMP013GPIO.RmrType);
        }

        /// <summary>
        /// Appends to configString. With ID 5 the prefix is "21,5,", the virtual overload adds
        /// nothing here, and the pin then adds its three lines under that prefix, such as
        /// "21,5,1,1,&lt;mode&gt;\r\n". The pin lines therefore carry this record's ID, not the
        /// pin's.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 21, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
        }

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

        /// <summary>
        /// Overwrites rather than appends: ID 5 gives "21,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 21, ID);
        }

        /// <summary>
        /// Output starts empty. Sub-block 21 and any unlisted sub-block leave it empty; sub-block 1
        /// hands the pin the prefix extended with subBlock and parameter numbers, and the pin fills
        /// the string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
		    macrostring = string.Empty;
            string resultPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 21:
                    break;

                case 1:
                    _TIMP013GPIOPIN.GetEPAMacroString(resultPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this always writes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadCount = ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", payloadCount);
        }

		public virtual void GetEPACommandPayload (ref string payload)
		{
 		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}

        /// <summary>
        /// Also sets the flag on the current pin; a pin swapped in later through the property or
        /// SetValues keeps its own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP013GPIOPIN.SetSendNotification(send);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null) 
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
        }
		
		/// <summary>
		/// Accepts every value up to 0xFFFFFF00 inclusive; an integer modulo 1 is zero, so only the
		/// upper bound decides.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if ((id < 0) || (id > (0xFFFFFF00)))
			{
			    isValid = false;
			}
			else if (((id - (0)) % 1) != 0 && id != ((0xFFFFFF00)))
			{
			    isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Valid means non-null and at most 255 characters; an empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
			    isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Same limits as IsValidRmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
			    isValid = false;
			}
			return isValid;
		}
        public bool TIMP013GPIOPINEquals(CTIMP013GPIOPIN other)
        {
            return _TIMP013GPIOPIN.Equals(other);
        }
    }
}
