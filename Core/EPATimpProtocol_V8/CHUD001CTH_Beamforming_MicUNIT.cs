/*
 * Stores the settings of one beamforming microphone unit in a private struct and exposes each
 * value through a property. Each property's setter clamps numbers, validates the value, stores it
 * only if it is valid, and raises PropertyChanged when notifications are on. Static metadata gives
 * each property a parameter number, a fixed field width and a property ID. The EPA methods use
 * those widths to write the model, serial, PCB number and four byte values into a fixed-width
 * payload, and to parse them back in the same order. ID heads the configuration strings but is not
 * in the payload, and label and type appear in neither. One flag, shared by all setters and
 * OnPropertyChanged, can silence notifications during bulk updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Unit settings of a beamforming microphone unit.
    /// PROPERTIES:
    ///  	- Unit Model
    ///  	- Unit Serial Number
    ///  	- Unit PCB Number
    ///  	- Unit Switch
    ///  	- Unit PoE Switch Error
    ///  	- Unit PoE Injector Error
    ///  	- Unit PoE Injector Power
    ///  	- ID
    ///  	- Label
    ///  	- Type
    /// </summary>
    public class CHUD001CTH_Beamforming_MicUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// All stored values live in this one struct, and the properties read and write its fields
        /// through the single field below. Because that field is a struct held directly in the
        /// instance, each assignment changes the instance's own copy in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001CTH_Beamforming_MicUNIT
        {
            /// <summary>
            /// In a freshly created struct the string fields are null; the constructor replaces
            /// them with empty strings before any setter compares against them.
            /// </summary>
            public string HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL;
            public string HUD001CTH_Beamforming_MicUNIT_UNIT_SN;
            public string HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            /// <summary>
            /// Byte fields start at 0. On assignment, the setters keep the switch and both error
            /// flags within 0..1 and the injector power within 15..30.
            /// </summary>
            public byte HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH;
            public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
            public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
            /// <summary>
            /// ID accepts 0 through 4294967040; the setter clamps larger values down to that bound.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The only storage for property values; Equals compares these fields directly rather than
        /// going through the properties.
        /// </summary>
        private SHUD001CTH_Beamforming_MicUNIT _HUD001CTH_Beamforming_MicUNIT = new SHUD001CTH_Beamforming_MicUNIT();

        /// <summary>
        /// Gets/sets the Unit Model property
        /// </summary>
        public string HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL; }
            // Every property uses this pattern. A value that differs from the stored one is
            // checked by its validator and stored only if it passes; otherwise it is silently
            // dropped. The notification is raised either way, so assigning a 40-character model
            // leaves the old model in place but still notifies.
            set
            {
                // Strings compare with ==, which is ordinal value equality, so an equal string
                // skips validation and storage. Assigning null while "" is stored passes this
                // test, fails the validator's null check, and is dropped.
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL)
                {
                    var newValue = value;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_MODEL(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL = newValue;
                    }
                }

                // Raised even when the value was equal or rejected, so subscribers can receive a
                // notification with no change behind it; OnPropertyChanged checks this same flag
                // again.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit Serial Number property
        /// </summary>
        public string HUD001CTH_Beamforming_MicUNIT_UNIT_SN
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN)
                {
                    var newValue = value;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SN(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_SN");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit PCB Number property
        /// </summary>
        public string HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER)
                {
                    var newValue = value;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit Switch property
        /// </summary>
        public byte HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH)
                {
                    var newValue = value;
                    // Clamping happens before validation, so any byte above 1, such as 7, is
                    // stored as 1 instead of being rejected.
                    if (newValue > 1) newValue = 1;
                    if (newValue < 0) newValue = 0;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit PoE Switch Error property
        /// </summary>
        public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR)
                {
                    var newValue = value;
                    if (newValue > 1) newValue = 1;
                    if (newValue < 0) newValue = 0;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit PoE Injector Error property
        /// </summary>
        public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR)
                {
                    var newValue = value;
                    if (newValue > 1) newValue = 1;
                    if (newValue < 0) newValue = 0;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Unit PoE Injector Power property
        /// </summary>
        public byte HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER; }
            set
            {
                // The equality test runs before clamping. With 0 stored, assigning 0 is skipped
                // entirely, so a new instance still holds power 0 after SetDefaultValues, even
                // though the validator accepts only 15..30.
                if (value != _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER)
                {
                    var newValue = value;
                    // Forces the value into 15..30 before validation, so 10 becomes 15 and 200
                    // becomes 30; any assigned value that differs from the stored one ends up
                    // stored.
                    if (newValue > 30) newValue = 30;
                    if (newValue < 15) newValue = 15;
                    if (IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER");
                }

            }
        }

        /// <summary>
        /// Gets/sets the ID property
        /// </summary>
        public uint ID
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.ID; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.ID)
                {
                    var newValue = value;
                    // Values above 4294967040 are clamped to it; for example, uint.MaxValue
                    // (4294967295) is stored as 4294967040.
                    if (newValue > 4294967040u) newValue = 4294967040u;
                    if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.ID = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Label property
        /// </summary>
        public string RmrLabel
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.RmrLabel; }
            set
            {
                // Label and type have no clamping: a null string or one over 255 characters is
                // rejected, and the previous value stays.
                if (value != _HUD001CTH_Beamforming_MicUNIT.RmrLabel)
                {
                    var newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.RmrLabel = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }

            }
        }

        /// <summary>
        /// Gets/sets the Type property
        /// </summary>
        public string RmrType
        {
            get { return _HUD001CTH_Beamforming_MicUNIT.RmrType; }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicUNIT.RmrType)
                {
                    var newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _HUD001CTH_Beamforming_MicUNIT.RmrType = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }

            }
        }

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
        /// <summary>
        /// ParameterNumber 1 to 7 numbers the payload fields in the order they are written,
        /// matching the case labels in GetEPAMacroString. MaxParameterSize is the fixed number of
        /// characters the field takes in the payload; the three strings take 32 each.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_PropertyID { get { return 0x1022; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_SN
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SN_PropertyID { get { return 0x1023; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 0x1024; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_ParameterNumber { get { return 4; } }
        /// <summary>
        /// Each byte value takes 6 characters in the payload, more than the at most three decimal
        /// digits a byte needs.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize { get { return 6; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_PropertyID { get { return 0x1025; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber { get { return 5; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize { get { return 6; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID { get { return 0x1026; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber { get { return 6; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize { get { return 6; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID { get { return 0x1027; } }

        /// <summary>
        /// Property metadata for HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber { get { return 7; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize { get { return 6; } }
        public static uint HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID { get { return 0x1028; } }

        /// <summary>
        /// Property metadata for ID
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID, label and type have parameter number and size 0. They add nothing to
        /// GetEPAPayloadLength, and the payload methods neither write nor read them.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x1568; } }

        /// <summary>
        /// Property metadata for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }

        /// <summary>
        /// Property metadata for RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x10003; } }

        protected bool _SendNotification = true;

        public CHUD001CTH_Beamforming_MicUNIT()
        {
            // Sets the strings directly on the struct, bypassing setters and notifications, so no
            // string field is null when SetDefaultValues and later setters compare against it.
            _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL = string.Empty;
            _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN = string.Empty;
            _HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER = string.Empty;
            _HUD001CTH_Beamforming_MicUNIT.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicUNIT.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here, before the subclass's
            // own constructor body has executed.
            SetDefaultValues();
        }

        ~CHUD001CTH_Beamforming_MicUNIT()
        {
        }

        /// <summary>
        /// Starts from the defaults via this(), then copies the source through the setters, so its
        /// values pass the same clamping and validation. A null source throws
        /// NullReferenceException at the first read in SetValues.
        /// </summary>
        public CHUD001CTH_Beamforming_MicUNIT(CHUD001CTH_Beamforming_MicUNIT hud001cth_beamforming_micunit) : this()
        {
            SetValues(hud001cth_beamforming_micunit);
        }

        #region overrideFunction


        /// <summary>
        /// Sets all properties to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so each is skipped when it equals the
            // stored value and notifies when notifications are on. Right after construction, the
            // strings are already empty and the bytes and ID already 0, so nothing new is stored.
            HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL = "";
            HUD001CTH_Beamforming_MicUNIT_UNIT_SN = "";
            HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
            HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH = 0;
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = 0;
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0;
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets only the values on this interface, this is useful if subclasses are overridden which set values/setdefaults
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicUNIT hud001cth_beamforming_micunit)
        {
            // Copies all ten values, including ID, label and type, in declaration order; each
            // assignment can raise its own PropertyChanged.
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_SN = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_SN;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            this.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = hud001cth_beamforming_micunit.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER;
            this.ID = hud001cth_beamforming_micunit.ID;
            this.RmrLabel = hud001cth_beamforming_micunit.RmrLabel;
            this.RmrType = hud001cth_beamforming_micunit.RmrType;
        }

        /// <summary>
        /// Equals comparison
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares all ten stored fields directly, with strings compared by ordinal value;
            // null or an object of another type gives false. The is-test also accepts subclass
            // instances, which compare equal when these ten fields match.
            return other is CHUD001CTH_Beamforming_MicUNIT ? this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR && this._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER && this._HUD001CTH_Beamforming_MicUNIT.ID == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.ID && this._HUD001CTH_Beamforming_MicUNIT.RmrLabel == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.RmrLabel && this._HUD001CTH_Beamforming_MicUNIT.RmrType == ((CHUD001CTH_Beamforming_MicUNIT)other)._HUD001CTH_Beamforming_MicUNIT.RmrType : false;
        }

        /// <summary>
        /// GetHashCode is overridden because Equals is overridden
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Checks the properties on this interface for valid values, returns true if any check passes
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so evaluation stops at the first one that passes. The
            // model check comes first and passes for any stored model, because the constructor
            // starts it empty and the setter stores only non-null strings of at most 32
            // characters.
            return IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_MODEL(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SN(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SN) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR) || IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(_HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER) || IsValidID(_HUD001CTH_Beamforming_MicUNIT.ID) || IsValidRmrLabel(_HUD001CTH_Beamforming_MicUNIT.RmrLabel) || IsValidRmrType(_HUD001CTH_Beamforming_MicUNIT.RmrType);
        }

        /// <summary>
        /// Gets the EPA Configuration string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 0x11 is formatted in decimal, so for ID 5 the prefix is "17,5,".
            var configBeginning = string.Format("{0},{1},", 0x11, this.ID);
            // The two-argument overload has an empty body here, so configString comes back
            // unchanged unless a subclass overrides it.
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// Gets the EPA Configuration string, internal use
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Gets the EPA group configuration string
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it. For ID 5 the result is "17,5",
            // with no trailing comma, unlike the prefix built in GetEPAConfigString.
            configString = string.Format("{0},{1}", 0x11, this.ID);
        }

        /// <summary>
        /// Gets the EPA macro configuration string
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // For prefix "M", sub-block 17 and parameter 4 this builds "M,17,4,". Sub-block 0x11
            // is the same 17 used in the configuration strings, and cases 1 to 7 match the
            // *_ParameterNumber values.
            var prefixStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 0x11:
                    switch (parameterNumber)
                    {
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                        case 5:
                            break;
                        case 6:
                            break;
                        case 7:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the EPA payload length, which is the sum of the maximum parameter sizes
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths: 32 + 32 + 32 + 6 + 6 + 6 + 6 + 0 = 120, returned as the string
            // "120". This total must stay equal to the number of characters GetEPACommandPayload
            // appends and SetEPACommandPayload consumes.
            var length = HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize + HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the EPA command payload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever payload already holds rather than replacing it. Each string is
            // right-padded with '\0' to 32 characters. PadRight never shortens a string, but the
            // setters store none longer than 32, so each field is exactly 32 wide; an empty model
            // becomes 32 '\0' characters.
            payload += HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL.PadRight((int)HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
            payload += HUD001CTH_Beamforming_MicUNIT_UNIT_SN.PadRight((int)HUD001CTH_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
            payload += HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
            // Each byte is passed with its 6-character width and the length of its decimal text,
            // so power 30 goes in with length 2. SetEPACommandPayload reads these four fields back
            // with the same widths and in the same order.
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH, HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize, HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
        }

        /// <summary>
        /// Sets the EPA command payload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Reads the fields back in write order and width: model at 0–31, serial at 32–63, PCB
            // number at 64–95, then four numbers. Substring throws ArgumentOutOfRangeException
            // when the payload is too short. Trim strips '\0' from both ends, removing the
            // padding.
            HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(index, (int)HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim(new char[]{'\0',});
            index += (int)HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize;
            HUD001CTH_Beamforming_MicUNIT_UNIT_SN = payload.Substring(index, (int)HUD001CTH_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize).Trim(new char[]{'\0',});
            index += (int)HUD001CTH_Beamforming_MicUNIT_UNIT_SN_MaxParameterSize;
            HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(index, (int)HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim(new char[]{'\0',});
            index += (int)HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            // index is passed by ref, so the four numeric reads share one running position that
            // starts at 96. The results go through the setters, so the switch is clamped to 0..1
            // and the power to 15..30.
            HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH_MaxParameterSize));
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));
            HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
        }

        #endregion

        /// <summary>
        /// Sets the flag to send notifications
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Governs both the setters and OnPropertyChanged. While it is false, every assignment,
            // including those made by SetValues and SetEPACommandPayload, is silent, and setting
            // it back to true raises no catch-up notifications.
            _SendNotification = send;
        }

        #region IsValidPropertyValueMethod
        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_MODEL is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_MODEL(string hud001cth_beamforming_micunit_unit_model)
        {
            // A string is valid when it is non-null and at most 32 characters long; the empty
            // string is accepted.
            bool isValid = true;
            if (hud001cth_beamforming_micunit_unit_model == null)
            {
                isValid = false;
            }
            else if (hud001cth_beamforming_micunit_unit_model.Length < 0 || hud001cth_beamforming_micunit_unit_model.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_SN is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SN(string hud001cth_beamforming_micunit_unit_sn)
        {
            bool isValid = true;
            if (hud001cth_beamforming_micunit_unit_sn == null)
            {
                isValid = false;
            }
            else if (hud001cth_beamforming_micunit_unit_sn.Length < 0 || hud001cth_beamforming_micunit_unit_sn.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_PCB_NUMBER(string hud001cth_beamforming_micunit_unit_pcb_number)
        {
            bool isValid = true;
            if (hud001cth_beamforming_micunit_unit_pcb_number == null)
            {
                isValid = false;
            }
            else if (hud001cth_beamforming_micunit_unit_pcb_number.Length < 0 || hud001cth_beamforming_micunit_unit_pcb_number.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH(byte hud001cth_beamforming_micunit_unit_switch)
        {
            bool isValid = true;
            // Accepts 0 and 1. The setter clamps before calling this, so any value it passes in is
            // already within the range.
            if (hud001cth_beamforming_micunit_unit_switch < 0 || hud001cth_beamforming_micunit_unit_switch > 1)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micunit_unit_switch - 0) % 1) != 0 && hud001cth_beamforming_micunit_unit_switch != 1)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_SWITCH_ERROR(byte hud001cth_beamforming_micunit_unit_poe_switch_error)
        {
            bool isValid = true;
            if (hud001cth_beamforming_micunit_unit_poe_switch_error < 0 || hud001cth_beamforming_micunit_unit_poe_switch_error > 1)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micunit_unit_poe_switch_error - 0) % 1) != 0 && hud001cth_beamforming_micunit_unit_poe_switch_error != 1)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_ERROR(byte hud001cth_beamforming_micunit_unit_poe_injector_error)
        {
            bool isValid = true;
            if (hud001cth_beamforming_micunit_unit_poe_injector_error < 0 || hud001cth_beamforming_micunit_unit_poe_injector_error > 1)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micunit_unit_poe_injector_error - 0) % 1) != 0 && hud001cth_beamforming_micunit_unit_poe_injector_error != 1)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if HUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicUNIT_UNIT_POE_INJECTOR_POWER(byte hud001cth_beamforming_micunit_unit_poe_injector_power)
        {
            bool isValid = true;
            // Accepts 15 through 30 inclusive; 0, the struct's initial value, fails this check.
            if (hud001cth_beamforming_micunit_unit_poe_injector_power < 15 || hud001cth_beamforming_micunit_unit_poe_injector_power > 30)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micunit_unit_poe_injector_power - 15) % 1) != 0 && hud001cth_beamforming_micunit_unit_poe_injector_power != 30)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if ID is valid
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0 through 4294967040; any uint above that bound fails.
            if (id < 0 || id > 4294967040u)
            {
                isValid = false;
            }
            else if (((id - 0) % 1) != 0 && id != 4294967040u)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if RmrLabel is valid
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Label and type allow up to 255 characters, compared with 32 for the other strings,
            // and an empty string is accepted.
            if (rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks if RmrType is valid
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
    #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Copies the handler into a local before the null check, so an unsubscribe on another
            // thread between the check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                // The name argument must exactly match the property's name for binding consumers
                // to find the property, so renaming a property also means changing the string its
                // setter passes.
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
