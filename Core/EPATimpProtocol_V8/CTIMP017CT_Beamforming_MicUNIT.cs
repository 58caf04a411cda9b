/*
 * Holds the state of one microphone unit record: three text identifiers, four small numeric
 * settings, a numeric ID and two free-text labels, all kept in a single private struct and exposed
 * through change-notifying properties. Every property setter clamps numeric input into range,
 * checks it with a matching IsValid method, stores it only if the check passes, and then raises
 * PropertyChanged unless notifications are switched off. Construction, copying and payload parsing
 * all write through those same setters, so the same clamps and checks apply on every path. The EPA
 * methods turn the state into comma-separated config text and a fixed-width payload, and
 * SetEPACommandPayload reads that payload back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views refresh when a setter runs; the static
    /// ParameterNumber and MaxParameterSize values below drive the payload layout and the parameter
    /// switch in GetEPAMacroString.
    /// </summary>
    public class CTIMP017CT_Beamforming_MicUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Getters read from it directly, and Equals
        /// compares these fields rather than going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_MicUNIT
        {
            public string TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL;
            public string TIMP017CT_Beamforming_MicUNIT_UNIT_SN;
            public string TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            public byte TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH;
            public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
            public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Single instance of the backing struct. Being a value-type field, it is changed in place
        /// through the field, never through a copy.
        /// </summary>
        private STIMP017CT_Beamforming_MicUNIT _TIMP017CT_Beamforming_MicUNIT;

        #region Member variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch read by every setter and by OnPropertyChanged. When it is false, values
        /// are still stored but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs before SetDefaultValues so that each setter compares against a real string instead
        /// of null.
        /// </summary>
        public CTIMP017CT_Beamforming_MicUNIT()
        {
			// With these set to String.Empty first, assigning "" in SetDefaultValues matches the
			// stored value, so the string setters skip validation and leave the fields empty.
			_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL = String.Empty;
			_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN = String.Empty;
			_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = String.Empty;
			_TIMP017CT_Beamforming_MicUNIT.RmrLabel = String.Empty;
			_TIMP017CT_Beamforming_MicUNIT.RmrType = String.Empty;
			
			// Virtual call made from the constructor, so an override runs before any subclass
			// constructor body has executed.
			SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. this() first applies the defaults, then SetValues copies every
        /// property from the source. A null source throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public CTIMP017CT_Beamforming_MicUNIT(CTIMP017CT_Beamforming_MicUNIT timp017ct_beamforming_micunit) : this()
        {
			// Values are copied through the setters, so they pass through the same clamps and
			// checks as any other assignment.
			SetValues(timp017ct_beamforming_micunit);
        }
        ~CTIMP017CT_Beamforming_MicUNIT()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Text property limited to 32 characters by its validator. An invalid value such as null
        /// or 33 characters is dropped without error, and the previous value is kept.
        /// </summary>
        public string TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL; }
            // Setter pattern shared by every property: skip if equal, otherwise validate and
            // store, then notify. The notification is raised even when the value was equal or was
            // rejected.
            set
            {
                // If the value equals the stored one, the validation and store are skipped, but
                // the event below still fires.
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL)
                {
                    string temp = value;
                    // If the check fails, the assignment is ignored without any error, so callers
                    // cannot tell from the setter alone whether the value was kept.
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_MODEL(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL = temp;
                    }
                }
                // Raises the event only when notifications are on; OnPropertyChanged checks the
                // same flag a second time.
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL"); }
            }
        }
        /// <summary>
        /// Same rules as the model text: null or more than 32 characters is ignored and the old
        /// value stays.
        /// </summary>
        public string TIMP017CT_Beamforming_MicUNIT_UNIT_SN
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN)
                {
                    string temp = value;
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SN(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_SN"); }
            }
        }
        /// <summary>
        /// Same rules as the model text: the value is stored only if it is non-null and at most 32
        /// characters.
        /// </summary>
        public string TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER)
                {
                    string temp = value;
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER"); }
            }
        }
        /// <summary>
        /// Byte setting limited to 0 or 1; the setter clamps any larger value down to 1 before
        /// validating it.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH)
                {
                    byte temp = value;
                    // Clamping means an out-of-range value is stored as the nearest bound instead
                    // of being rejected. For example, assigning 5 stores 1.
                    if (temp > 1)
                    {
                        temp = 1;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    // After clamping, the value is always 0 or 1, so this check always passes.
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH"); }
            }
        }
        /// <summary>
        /// Same 0-to-1 clamp as the switch setting: assigning 200 stores 1.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR)
                {
                    byte temp = value;
                    if (temp > 1)
                    {
                        temp = 1;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR"); }
            }
        }
        /// <summary>
        /// Same 0-to-1 clamp as the switch setting, followed by the same validator rule.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR)
                {
                    byte temp = value;
                    if (temp > 1)
                    {
                        temp = 1;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR"); }
            }
        }
        /// <summary>
        /// Byte setting clamped into the range 15 to 30, which matches the range accepted by its
        /// validator.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER)
                {
                    byte temp = value;
                    // Worked example: assigning 40 stores 30, and assigning 10 stores 15. Because
                    // both ends are clamped, the validator then always accepts the value.
                    if (temp > 30)
                    {
                        temp = 30;
                    }
                    if (temp < 15)
                    {
                        temp = 15;
                    }
                    if (IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER"); }
            }
        }
        /// <summary>
        /// Numeric ID used as the second field of both EPA config strings. It is capped at
        /// 4294967040, not at UInt32.MaxValue.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.ID; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.ID)
                {
                    UInt32 temp = value;
                    // Values above the cap are lowered to it: assigning 4294967295 stores
                    // 4294967040.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidID(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.ID = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("ID"); }
            }
        }
        /// <summary>
        /// Free-text label of up to 255 characters. It is not part of the command payload or the
        /// payload length, only of SetValues and Equals.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.RmrLabel; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("RmrLabel"); }
            }
        }
        /// <summary>
        /// Same 255-character limit and same handling as RmrLabel; also left out of the payload.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017CT_Beamforming_MicUNIT.RmrType; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicUNIT.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                    {
                        _TIMP017CT_Beamforming_MicUNIT.RmrType = temp;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("RmrType"); }
            }
        }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber { get { return (1u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize { get { return (32u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_PropertyID { get { return (3294u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_SN
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SN_ParameterNumber { get { return (2u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_SN
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize { get { return (32u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_SN
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SN_PropertyID { get { return (3295u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return (3u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return (32u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID { get { return (3296u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_ParameterNumber { get { return (4u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize { get { return (6u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_PropertyID { get { return (3297u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber { get { return (5u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize { get { return (6u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID { get { return (3298u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber { get { return (6u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize { get { return (6u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID { get { return (3299u); } }

		/// <summary>
		/// ParameterNumber for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber { get { return (7u); } }
		/// <summary>
		/// MaxParameterSize for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize { get { return (6u); } }
		/// <summary>
		/// PropertyID for TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
		/// </summary>
		static public UInt32 TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID { get { return (3300u); } }

		/// <summary>
		/// ParameterNumber for ID
		/// </summary>
		static public UInt32 ID_ParameterNumber { get { return (0u); } }
		/// <summary>
		/// MaxParameterSize for ID
		/// </summary>
		static public UInt32 ID_MaxParameterSize { get { return (0u); } }
		/// <summary>
		/// PropertyID for ID
		/// </summary>
		static public UInt32 ID_PropertyID { get { return (5480u); } }

		/// <summary>
		/// ParameterNumber for RmrLabel
		/// </summary>
		static public UInt32 RmrLabel_ParameterNumber { get { return (0u); } }
		/// <summary>
		/// MaxParameterSize for RmrLabel
		/// </summary>
		static public UInt32 RmrLabel_MaxParameterSize { get { return (0u); } }
		/// <summary>
		/// PropertyID for RmrLabel
		/// </summary>
		static public UInt32 RmrLabel_PropertyID { get { return (65538u); } }

		/// <summary>
		/// ParameterNumber for RmrType
		/// </summary>
		static public UInt32 RmrType_ParameterNumber { get { return (0u); } }
		/// <summary>
		/// MaxParameterSize for RmrType
		/// </summary>
		static public UInt32 RmrType_MaxParameterSize { get { return (0u); } }
		/// <summary>
		/// PropertyID for RmrType
		/// </summary>
		static public UInt32 RmrType_PropertyID { get { return (65539u); } }

        #endregion
        #region Methods

        /// <summary>
        /// Resets each property through its setter. When a field already holds the default, the
        /// equality check skips the store, but a PropertyChanged event is still raised for that
        /// field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL = "";
			TIMP017CT_Beamforming_MicUNIT_UNIT_SN = "";
			TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
			TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH = 0;
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = 0;
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0;
			// On a fresh object the stored value is already 0, so this assignment matches it and
			// skips the 15-to-30 clamp, and the field stays 0. Assigning 0 when another value is
			// stored clamps it and stores 15.
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = 0;
			// ID 0 is inside the accepted range 0 to 4294967040, so it is stored unchanged.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }
        /// <summary>
        /// Copies all ten properties from the source in declaration order, raising one
        /// PropertyChanged per property while notifications are on. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicUNIT timp017ct_beamforming_micunit)
        {
			TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL;
			TIMP017CT_Beamforming_MicUNIT_UNIT_SN = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_SN;
			TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
			TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH;
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = timp017ct_beamforming_micunit.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
			ID = timp017ct_beamforming_micunit.ID;
			RmrLabel = timp017ct_beamforming_micunit.RmrLabel;
			RmrType = timp017ct_beamforming_micunit.RmrType;
        }
        /// <summary>
        /// Field-by-field value equality over the backing struct; C# string == compares text, so
        /// two objects with the same strings are equal. The notification flag and event subscribers
        /// are not compared.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            Boolean result = (other is CTIMP017CT_Beamforming_MicUNIT) &&
			( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR ) && ( _TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER ) && ( _TIMP017CT_Beamforming_MicUNIT.ID == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.ID ) && ( _TIMP017CT_Beamforming_MicUNIT.RmrLabel == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.RmrLabel ) && ( _TIMP017CT_Beamforming_MicUNIT.RmrType == ((CTIMP017CT_Beamforming_MicUNIT)other)._TIMP017CT_Beamforming_MicUNIT.RmrType );
            return result;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined by AND, so the result is true only when every stored field
        /// passes its own check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_MODEL(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SN(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SN) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR) &&
                IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(_TIMP017CT_Beamforming_MicUNIT.TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER) &&
                IsValidID(_TIMP017CT_Beamforming_MicUNIT.ID) &&
                IsValidRmrLabel(_TIMP017CT_Beamforming_MicUNIT.RmrLabel) &&
                IsValidRmrType(_TIMP017CT_Beamforming_MicUNIT.RmrType) &&
				true;
        }
        /// <summary>
        /// Builds the prefix "17,&lt;ID&gt;," and hands it to the two-argument overload. With ID 5
        /// the prefix is "17,5,". The 17 matches the subBlockNumber that GetEPAMacroString checks.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)17, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The body here is empty, so configString is left exactly as the caller passed it. Any
        /// real output has to come from an override.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "17,&lt;ID&gt;" without a trailing comma. With ID 5 the
        /// result is "17,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = string.Format("{0},{1}", (UInt16)17, ID);
		}

		/// <summary>
		/// Clears macrostring first. For subBlockNumber 17, parameter numbers 1 to 7 (the
		/// ParameterNumber values above) each hit an empty case, so in this class every path leaves
		/// macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
            macrostring = String.Empty;
            string initialString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Any other subBlockNumber skips the switch entirely, which leaves the empty result.
            if (subBlockNumber == 17)
            {
				switch (parameterNumber)
				{
					case 1: /* TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL */
						break;
					case 2: /* TIMP017CT_Beamforming_MicUNIT_UNIT_SN */
						break;
					case 3: /* TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER */
						break;
					case 4: /* TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH */
						break;
					case 5: /* TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR */
						break;
					case 6: /* TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR */
						break;
					case 7: /* TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER */
						break;
				}
			}
        }

		/// <summary>
		/// Sums the MaxParameterSize values of the payload fields and returns the total as decimal
		/// text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Worked sum: 32 + 32 + 32 + 6 + 6 + 6 + 6 + 0 = 120, so payloadLength becomes "120".
			// RmrLabel and RmrType are not included in the sum.
			UInt32 commandlength = TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize + TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", commandlength);
		}
        /// <summary>
        /// The field order here must match SetEPACommandPayload, which reads model, serial, board
        /// number, then the four numbers at fixed offsets. Each text field is NUL-padded to its
        /// 32 characters so the reader lines up.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
			// Appends to whatever payload already holds rather than replacing it. The setters cap
			// the text at 32 characters, so padding always yields exactly 32.
			payload = payload + TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL.PadRight((int)TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicUNIT_UNIT_SN.PadRight((int)TIMP017CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload = payload + TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
			// Each number is written by C1Packet.ConvertNumberToString using its 6-character max
			// size and the count of its decimal digits. For example, power 30 passes a digit count
			// of 2 and switch 1 passes 1.
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH, TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize, TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
        }

        /// <summary>
        /// Reverses GetEPACommandPayload, reading from the start of the string. The payload must be
        /// at least 96 characters long before the numeric part, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int startIndex = 0;

			// Slices 0 to 31, then 32 to 63, then 64 to 95 hold the three text fields. Trim('\0')
			// removes NUL padding from both ends before the setter checks the value.
			TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize;
			TIMP017CT_Beamforming_MicUNIT_UNIT_SN = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize;
			TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
            startIndex += (int)TIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
			// From offset 96 the four numbers are read in turn, with startIndex passed by ref to
			// C1Packet.ConvertStringToNumber. Convert.ToByte throws OverflowException on a value
			// above 255, and in-range values still go through the setter clamps.
			TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize));
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));
			// ID is not read from the payload, so parsing leaves the current ID unchanged.
			TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
        }

        /// <summary>
        /// Called with no argument, this turns notifications back on. Turning them on does not
        /// replay events that were skipped while they were off.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation functions
        /// <summary>
        /// Accepts any non-null string of 0 to 32 characters, so the empty string is valid. The SN
        /// and PCB number validators below use the same rule.
        /// </summary>
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_MODEL(String timp017ct_beamforming_micunit_unit_model)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_model == null || timp017ct_beamforming_micunit_unit_model.Length < 0 || timp017ct_beamforming_micunit_unit_model.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SN(String timp017ct_beamforming_micunit_unit_sn)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_sn == null || timp017ct_beamforming_micunit_unit_sn.Length < 0 || timp017ct_beamforming_micunit_unit_sn.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_PCB_NUMBER(String timp017ct_beamforming_micunit_unit_pcb_number)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_pcb_number == null || timp017ct_beamforming_micunit_unit_pcb_number.Length < 0 || timp017ct_beamforming_micunit_unit_pcb_number.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts exactly 0 or 1. The two POE error validators below use the same 0-to-1 rule.
        /// </summary>
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_SWITCH(byte timp017ct_beamforming_micunit_unit_switch)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_switch < 0 || timp017ct_beamforming_micunit_unit_switch > 1)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_micunit_unit_switch % 1 != 0 && timp017ct_beamforming_micunit_unit_switch != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(byte timp017ct_beamforming_micunit_unit_poe_switch_error)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_poe_switch_error < 0 || timp017ct_beamforming_micunit_unit_poe_switch_error > 1)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_micunit_unit_poe_switch_error % 1 != 0 && timp017ct_beamforming_micunit_unit_poe_switch_error != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(byte timp017ct_beamforming_micunit_unit_poe_injector_error)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_poe_injector_error < 0 || timp017ct_beamforming_micunit_unit_poe_injector_error > 1)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_micunit_unit_poe_injector_error % 1 != 0 && timp017ct_beamforming_micunit_unit_poe_injector_error != 1)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 15 through 30 inclusive, so a stored 0 fails this check and therefore makes
        /// IsValid return false.
        /// </summary>
        protected Boolean IsValidTIMP017CT_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(byte timp017ct_beamforming_micunit_unit_poe_injector_power)
        {
			Boolean isValid = true;
            if (timp017ct_beamforming_micunit_unit_poe_injector_power < 15 || timp017ct_beamforming_micunit_unit_poe_injector_power > 30)
            {
                isValid = false;
            }
            else if ((timp017ct_beamforming_micunit_unit_poe_injector_power - 15) % 1 != 0 && timp017ct_beamforming_micunit_unit_poe_injector_power != 30)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040; a value within 255 of UInt32.MaxValue fails.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
			Boolean isValid = true;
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
        /// <summary>
        /// Accepts non-null strings of up to 255 characters. RmrType below uses the same limit.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
			Boolean isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidRmrType(String rmrtype)
        {
			Boolean isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Virtual event that bindings subscribe to. The event arguments carry the property name
        /// string exactly as passed by each setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
		/// Single raise point for every setter. Subclasses can override it to add behaviour while
		/// the name strings stay the same.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
        {
            // Skips the raise when nobody has subscribed, which is the case throughout
            // construction, and also when notifications are switched off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
