/*
 * Holds one parameter block of device settings in a private packed struct: three text fields, four
 * byte settings, a numeric ID and two free-text labels. Each is exposed through a property that
 * clamps, validates and then raises PropertyChanged. Construction fills defaults through those
 * same setters, and SetValues copies another block field by field through them too. The EPA
 * methods turn the block into text: a config prefix built from a fixed number and the ID, a
 * payload of fixed-width fields whose widths come from the static MaxParameterSize values, and a
 * parser that reads such a payload back in the same order. The _SendNotification flag is shared by
 * every setter and by OnPropertyChanged, and it can silence all change events.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that listeners hear of every setter call, whether or
    /// not the stored value actually changed.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicUNIT : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Byte alignment of parameters must be 1 to avoid OS byte alignment
        /// </summary>		
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
            private struct STIMP014CT_Beamforming_MicUNIT
        {

            /// <summary>
            /// Each field below backs the property of the same name; the class reads and writes
            /// these values only through the single struct instance held in
            /// _TIMP014CT_Beamforming_MicUNIT.
            /// </summary>
            public string TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL;

            public string TIMP014CT_Beamforming_MicUNIT_UNIT_SN;

            public string TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;

            public byte TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH;

            public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;

            public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;

            public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;

            /// <summary>
            /// ID, RmrLabel and RmrType are held alongside the seven parameters but have no slot in
            /// the payload: their ParameterNumber and MaxParameterSize are both 0, and neither
            /// payload method reads or writes them.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Single value-type copy of all fields; Equals reads the other instance's copy directly
        /// rather than going through its properties.
        /// </summary>
        private STIMP014CT_Beamforming_MicUNIT _TIMP014CT_Beamforming_MicUNIT;
        /// <summary>
        /// Remote unknown nodes, passthrough unknown nodes from legacy C# device driver
        /// </summary>        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // True by default, otherwise use SetSendNotification to set
        protected bool _SendNotification = true;

        /// <summary>
        /// Class constructor
        /// </summary>		
		public CTIMP014CT_Beamforming_MicUNIT()
        {
            // The string fields start as null in a fresh struct; here they are set to string.Empty
            // directly, with no validation or notification, before SetDefaultValues runs the
            // setters.
            _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL = string.Empty;
            _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN = string.Empty;
            _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP014CT_Beamforming_MicUNIT.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicUNIT.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a subclass runs here, before the
			// subclass's own constructor body has executed.
			SetDefaultValues();
		}

		/// <summary>
		/// Class constructor from another parameter block
		/// </summary>
		/// <param name="timp014ct_beamforming_micunit"></param>
		public CTIMP014CT_Beamforming_MicUNIT(CTIMP014CT_Beamforming_MicUNIT timp014ct_beamforming_micunit) : this()
		{
			// this() has already applied the defaults, so SetValues then overwrites every field
			// with the source's values; a null source throws NullReferenceException on the first
			// property read.
			SetValues(timp014ct_beamforming_micunit);
		}

        ~CTIMP014CT_Beamforming_MicUNIT() { }

		#region Properties
        public string TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL;
            }
            set
            {
                // A value equal to the current one skips storage, but the notification below still
                // fires, so every set call raises an event while notifications are on.
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL)
                {
                    string val = value;
                    // Null strings and strings longer than 32 characters fail validation and are
                    // dropped without error, and the old value stays: assigning a 40-character
                    // model leaves the previous model in place.
                    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_MODEL(val))
                    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL = val;
                    }
                }
                // The same flag is checked again inside OnPropertyChanged, so turning it off
                // through either path is enough to suppress the event.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL");
                }
            }
        }

        public string TIMP014CT_Beamforming_MicUNIT_UNIT_SN
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN)
                {
                    string val = value;
                    // Same rule as the model setter: up to 32 characters, empty allowed, null
                    // rejected, and the old value kept when the new one is rejected.
                    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SN(val))
                    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_SN");
                }
            }
        }

        public string TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER)
                {
                    string val = value;
                    // Same 32-character rule as the model and serial setters; a rejected value
                    // leaves the stored one unchanged but still notifies.
                    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(val))
                    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH)
                {
				    byte val = value;
				    // validation based on step value or valid values
				    val = (byte)((val > 1)? 1: ((val < 0)? 0: val));
				    // Any byte above 1 is clamped to 1 before validation, so setting 7 stores 1;
				    // after clamping the value is always 0 or 1, and both pass the check.
				    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH(val))
				    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH = val;
				    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR)
                {
				    byte val = value;
				    // validation based on step value or valid values
				    val = (byte)((val > 1)? 1: ((val < 0)? 0: val));
				    // Clamped to 0 or 1 exactly as in the switch setter, so 200 is stored as 1.
				    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(val))
				    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = val;
				    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR)
                {
				    byte val = value;
				    // validation based on step value or valid values
				    val = (byte)((val > 1)? 1: ((val < 0)? 0: val));
				    // Same 0-or-1 clamp as the other two flag setters; the validator always
				    // accepts the clamped value.
				    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(val))
				    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = val;
				    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR");
                }
            }
        }

        public byte TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER)
                {
				    byte val = value;
				    // validation based on step value or valid values
				    val = (byte)((val > 30)? 30: ((val < 15)? 15: val));
				    // Values are clamped into 15..30 first, so 40 becomes 30 and 3 becomes 15; the
				    // validator therefore only ever sees an in-range value.
				    if (IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(val))
				    {
                        _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = val;
				    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.ID;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.ID)
                {
				    uint val = value;
				    // validation based on step value or valid values
				    val = ((val > 4294967040)? 4294967040: ((val < 0)? 0: val));
				    // Values above 4294967040 are clamped down to it, so uint.MaxValue
				    // (4294967295) is stored as 4294967040; every smaller value passes unchanged.
				    if (IsValidID(val))
				    {
                        _TIMP014CT_Beamforming_MicUNIT.ID = val;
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
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.RmrLabel;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.RmrLabel)
                {
                    string val = value;
                    // Labels may be up to 255 characters, longer than the 32 allowed for the three
                    // text parameters; a longer or null label is dropped and the old one kept.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP014CT_Beamforming_MicUNIT.RmrLabel = val;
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
            get
            {
                return _TIMP014CT_Beamforming_MicUNIT.RmrType;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicUNIT.RmrType)
                {
                    string val = value;
                    // Same 255-character limit as RmrLabel; empty passes and null is rejected.
                    if (IsValidRmrType(val))
                    {
                        _TIMP014CT_Beamforming_MicUNIT.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
		#endregion

        #region Class Statics
        /// <summary>
        /// Each parameter has three static descriptors: a position number, a slot size and a
        /// property ID. GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload all take
        /// field widths from the MaxParameterSize values.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// This 32 equals the length limit in IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_MODEL, so
        /// any accepted model string fits its padded payload slot exactly.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }
        /// <summary>
        /// The PropertyID values 3208 to 3214 run in the same order as ParameterNumber 1 to 7.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_PropertyID
        {
            get
            {
                return 3208;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SN_PropertyID
        {
            get
            {
                return 3209;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get
            {
                return 3210;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Each of the four byte parameters gets a 6-character slot, passed as the width argument
        /// to C1Packet.ConvertNumberToString and C1Packet.ConvertStringToNumber.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_PropertyID
        {
            get
            {
                return 3211;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID
        {
            get
            {
                return 3212;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID
        {
            get
            {
                return 3213;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID
        {
            get
            {
                return 3214;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all report 0 for number and size, so ID adds nothing to the
        /// payload length sum, and the labels are not summed at all.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region Methods
		/// <summary>
		/// Set to factory default values
		/// </summary>		
		public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so clamping and validation apply, and with
            // notifications on one event is raised per property; a value equal to the current one
            // still notifies but is not re-stored.
            TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL = "";
            TIMP014CT_Beamforming_MicUNIT_UNIT_SN = "";
            TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
            TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH = 0;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = 0;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets all properties based on supplied set, also informs listeners property has changed
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicUNIT timp014ct_beamforming_micunit)
        {
            // Values pass through this instance's setters, so they are clamped and validated again
            // on the way in; with notifications on and a subscriber attached, ten PropertyChanged
            // events are raised.
            TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL;
            TIMP014CT_Beamforming_MicUNIT_UNIT_SN = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_SN;
            TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = timp014ct_beamforming_micunit.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
            ID = timp014ct_beamforming_micunit.ID;
            RmrLabel = timp014ct_beamforming_micunit.RmrLabel;
            RmrType = timp014ct_beamforming_micunit.RmrType;
        }

		/// <summary>
		/// Overridden value based Equals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals(object other)
        {
            // The is test fails for null and for unrelated types, so both return false; a subclass
            // instance passes and is compared on these ten fields only.
            if(!(other is CTIMP014CT_Beamforming_MicUNIT))
                return false;

            // Strings are compared with ==, which compares content, so two blocks holding equal
            // text in distinct string objects are equal.
            return _TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR &&
				_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER &&
				_TIMP014CT_Beamforming_MicUNIT.ID == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.ID &&
				_TIMP014CT_Beamforming_MicUNIT.RmrLabel == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.RmrLabel &&
				_TIMP014CT_Beamforming_MicUNIT.RmrType == ((CTIMP014CT_Beamforming_MicUNIT)other)._TIMP014CT_Beamforming_MicUNIT.RmrType;
        }

		/// <summary>
		/// GetHashCode, override and return base
		/// </summary>		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks each property value using IsValidProperty
		/// </summary>
		/// <returns>True if the value of any property is valid, False if all member values are invalid</returns>
		public virtual bool IsValid()
        {
			// The checks are joined with ||, so evaluation stops at the first field that passes. A
			// default block passes on its empty model string alone, and the result is false only
			// when all ten fields fail.
			return IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_MODEL(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SN(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR) ||
				IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(_TIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER) ||
				IsValidID(_TIMP014CT_Beamforming_MicUNIT.ID) ||
				IsValidRmrLabel(_TIMP014CT_Beamforming_MicUNIT.RmrLabel) ||
				IsValidRmrType(_TIMP014CT_Beamforming_MicUNIT.RmrType);
        }

		/// <summary>
		/// Builds EPA SetConfig command string based on all parameters using the supplied configBeginning as the first part of the string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 5 this prefix is "17,5,", which is then handed to the two-argument overload
			// together with configString.
			var configBeginning = string.Format("{0},{1},", 17, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Builds EPA SetConfig command string based on all parameters using the supplied configBeginning as the first part of the string
		/// </summary>
		/// <param name="configBeginning"></param>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

		/// <summary>
		/// Builds EPA group SetConfig command string based on all parameters
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike the prefix above, this one has no trailing comma, and it replaces whatever
			// configString held: ID 5 gives "17,5".
			configString = string.Format("{0},{1}", 17, this.ID);
        }

		/// <summary>
		/// Build macro string for all parameters
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is cleared first, so any previous content in the caller's string is
            // discarded before anything else runs.
            macrostring = string.Empty;
            string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 17)
            {
                switch(parameterNumber)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    {
                    }
                    break;
                }
            }
        }

		/// <summary>
		/// Get the entire payload size in bytes of this parameter block
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The length is the sum of the static slot sizes, not of the current values: 32 each
			// for the three strings, 6 each for the four bytes and 0 for ID. That gives 120
			// whatever the fields hold.
			uint length = 0;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize;
			length += CTIMP014CT_Beamforming_MicUNIT.ID_MaxParameterSize;
			// Returned as decimal text through the ref parameter, for example "120".
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Get the config payload from all parameters
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
        {
			// payload is appended to, not replaced, so any text already in it stays in front. Each
			// string is padded with NUL characters to its 32-character slot, and because the
			// setters reject longer strings each slot comes out exactly 32 wide.
			payload += this.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL.PadRight((int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload += this.TIMP014CT_Beamforming_MicUNIT_UNIT_SN.PadRight((int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += this.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
			// Numbers are written by C1Packet.ConvertNumberToString with the slot width 6 and the
			// value's decimal digit count, for example 1 digit for a switch of 1 and 2 digits for
			// a power of 15. ID and the labels are not written.
			payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize, this.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
        }

		/// <summary>
		/// Parses config payload data and sets all parameters
		/// </summary>
		/// <param name="payload">data within config command packet</param>
		public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing follows the same order and widths as GetEPACommandPayload: three
            // 32-character strings at offsets 0, 32 and 64, then the four numbers starting at
            // offset 96.
            int offset = 0;
			// Trim('\0') removes the NUL padding from both ends; Substring throws
			// ArgumentOutOfRangeException if the payload is shorter than the slot being read.
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(offset, (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
			offset += (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize;
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_SN = payload.Substring(offset, (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
			offset += (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize;
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(offset, (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
			offset += (int)CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
			// offset is passed by reference, so each helper call receives the position left by the
			// previous field. Every parsed value goes through its setter and is clamped there, so
			// a power reading of 10 is stored as 15.
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize));
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));
			this.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP014CT_Beamforming_MicUNIT.TIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
        }

		/// <summary>
		/// Set to true to send notification on value change and false to not. Default is true for new instances
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off silences both the setters' own check and OnPropertyChanged; values
			// still change, and no catch-up event is sent when notifications are turned back on.
			_SendNotification = send;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Check if model string is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_MODEL(string timp014ct_beamforming_micunit_unit_model)
		{
			bool valid = true;
			// Empty strings pass; only null or more than 32 characters fail, so clearing a field
			// to "" is always accepted.
			if(timp014ct_beamforming_micunit_unit_model == null || timp014ct_beamforming_micunit_unit_model.Length < 0 || timp014ct_beamforming_micunit_unit_model.Length > 32)
				valid = false;
			return valid;
		}

		/// <summary>
		/// Check if unit_sn string is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SN(string timp014ct_beamforming_micunit_unit_sn)
		{
			bool valid = true;
			// Same rule as the model check: null or more than 32 characters fails, anything else
			// passes.
			if(timp014ct_beamforming_micunit_unit_sn == null || timp014ct_beamforming_micunit_unit_sn.Length < 0 || timp014ct_beamforming_micunit_unit_sn.Length > 32)
				valid = false;
			return valid;
		}

		/// <summary>
		/// Check if unit_pcb_number string is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(string timp014ct_beamforming_micunit_unit_pcb_number)
		{
			bool valid = true;
			// Same 32-character rule as the model and serial checks.
			if(timp014ct_beamforming_micunit_unit_pcb_number == null || timp014ct_beamforming_micunit_unit_pcb_number.Length < 0 || timp014ct_beamforming_micunit_unit_pcb_number.Length > 32)
				valid = false;
			return valid;
		}

		/// <summary>
		/// Check if unit_switch is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_SWITCH(byte timp014ct_beamforming_micunit_unit_switch)
		{
			bool valid = true;
 			// With a step of 1 and an integer argument the remainder is always 0, so the range
 			// test decides alone: 0 and 1 pass, 2 fails.
 			if(timp014ct_beamforming_micunit_unit_switch < 0 || timp014ct_beamforming_micunit_unit_switch > 1)
			{
				valid = false;
			}
			else if(((timp014ct_beamforming_micunit_unit_switch - 0) % 1 != 0) && (timp014ct_beamforming_micunit_unit_switch != 1))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Check if unit_poe_switch_error is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(byte timp014ct_beamforming_micunit_unit_poe_switch_error)
		{
			bool valid = true;
 			// Same 0-or-1 range as the switch check; 2 or more fails.
 			if(timp014ct_beamforming_micunit_unit_poe_switch_error < 0 || timp014ct_beamforming_micunit_unit_poe_switch_error > 1)
			{
				valid = false;
			}
			else if(((timp014ct_beamforming_micunit_unit_poe_switch_error - 0) % 1 != 0) && (timp014ct_beamforming_micunit_unit_poe_switch_error != 1))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Check if unit_poe_injector_error is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(byte timp014ct_beamforming_micunit_unit_poe_injector_error)
		{
			bool valid = true;
 			// Same 0-or-1 range as the other two flag checks.
 			if(timp014ct_beamforming_micunit_unit_poe_injector_error < 0 || timp014ct_beamforming_micunit_unit_poe_injector_error > 1)
			{
				valid = false;
			}
			else if(((timp014ct_beamforming_micunit_unit_poe_injector_error - 0) % 1 != 0) && (timp014ct_beamforming_micunit_unit_poe_injector_error != 1))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Check if unit_poe_injector_power is valid
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(byte timp014ct_beamforming_micunit_unit_poe_injector_power)
		{
			bool valid = true;
 			// Accepts 15 through 30 inclusive, so 14 and 31 fail; the second branch cannot change
 			// this for whole numbers.
 			if(timp014ct_beamforming_micunit_unit_poe_injector_power < 15 || timp014ct_beamforming_micunit_unit_poe_injector_power > 30)
			{
				valid = false;
			}
			else if(((timp014ct_beamforming_micunit_unit_poe_injector_power - 15) % 1 != 0) && (timp014ct_beamforming_micunit_unit_poe_injector_power != 30))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Check if id is valid
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
 			// Accepts 0 through 4294967040. The setter clamps before storing and the struct
 			// default is 0, so a stored ID never fails here.
 			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(((id - 0) % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Check if rmrlabel string is valid
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Null or more than 255 characters fails; the empty default label passes.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				valid = false;
			return valid;
		}

		/// <summary>
		/// Check if rmrtype string is valid
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			// Same 255-character rule as the label check.
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				valid = false;
			return valid;
		}
		#endregion

		#region Notification
        /// <summary>
        /// Event that is raised by any property change
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event handler that notifies a listener on property change
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Testing for null first avoids invoking an event with no subscribers, which would
            // throw NullReferenceException.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this block, and the name is the property's own name as a string,
                // as passed by each setter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion
    }
}
