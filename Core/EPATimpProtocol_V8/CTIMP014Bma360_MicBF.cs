/*
 * Keeps a set of byte and string settings behind properties that raise PropertyChanged when
 * written, for code that binds to them. Every property reads and writes one member of the single
 * backing value _TIMP014Bma360_MicBF. That value and the _SendNotification switch are the only
 * state the properties share. Each byte setter follows the same steps: return early if unchanged,
 * clamp into a fixed range, ask the matching IsValid method, store only if it approves, then
 * notify. String setters skip the clamping. Both constructors clear the text members before
 * SetDefaultValues runs, and the copying constructor calls SetValues only after that.
 */
using EPATimpProtocol_V8;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing value for every property below; getters return its members directly and setters
        /// write into it only after clamping and an IsValid check pass.
        /// </summary>
        private STIMP014Bma360_MicBF _TIMP014Bma360_MicBF;

        /// <summary>
        /// Created empty for each instance, so code working with it never has to test for null;
        /// derived classes can reach it because it is protected.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still clamp, validate and store, but raise no PropertyChanged.
        /// Starts true, so a new instance notifies on every write until a caller switches it off.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Builds a default instance. The six text members are set to empty strings first, so none
        /// of them starts out null before SetDefaultValues runs. SetDefaultValues is called last.
        /// </summary>
        public CTIMP014Bma360_MicBF()
        {
            // These writes go straight to the backing value and bypass the property setters, so
            // they raise no PropertyChanged and skip the IsValid checks.
            _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON = string.Empty;
            _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF = string.Empty;
            _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER = string.Empty;
            _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER = string.Empty;
            // RmrLabel and RmrType are cleared here as well, although no property in this class
            // reads or writes them.
            _TIMP014Bma360_MicBF.RmrLabel = string.Empty;
            _TIMP014Bma360_MicBF.RmrType = string.Empty;
            // Runs after the text members are cleared, so any values SetDefaultValues assigns
            // replace the empty strings.
            SetDefaultValues();
        }

        /// <summary>
        /// Copying constructor. Chaining to this() first means the source is applied on top of a
        /// fully defaulted instance, so any member SetValues leaves alone keeps the value the
        /// default constructor gave it.
        /// </summary>
        public CTIMP014Bma360_MicBF(CTIMP014Bma360_MicBF timp014bma360_micbf) : this()
        {
            // Receives the source instance unchanged; this constructor does not check it for null.
            SetValues(timp014bma360_micbf);
        }

        ~CTIMP014Bma360_MicBF()
        {

        }

        /// <summary>
        /// Mode setting, kept in the range 1 to 4. The setter clamps out-of-range input to the
        /// nearest end instead of rejecting it.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BF_MODE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE;
            }
            set
            {
                // The unchanged check compares the raw input, before clamping, with the stored
                // value. For example, with 4 stored, setting 9 passes this check, clamps to 4,
                // stores 4 again, and still notifies.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE)
                {
                    byte tempValBEAMFORMERMODE = value;
					// Upper clamp: any input from 5 to 255 becomes 4. Setting 200 stores 4 if
					// IsValid approves.
					if (tempValBEAMFORMERMODE > 4)
                    {					
						tempValBEAMFORMERMODE = 4;						
                    }
					// Lower clamp: 0 is the only byte below 1, so setting 0 turns into 1 before
					// validation.
					if (tempValBEAMFORMERMODE < 1)
					{					
						tempValBEAMFORMERMODE = 1;					
					}
                    // The clamped value still has to pass IsValidTIMP014Bma360_MicBF_BF_BF_MODE.
                    // If it fails, the stored mode stays as it was, and no error or return value
                    // tells the caller.
                    if (IsValidTIMP014Bma360_MicBF_BF_BF_MODE(tempValBEAMFORMERMODE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE = tempValBEAMFORMERMODE;
                    }
                }
                // Raised whenever notifications are on, even if the value was equal, rejected, or
                // clamped to what was already stored. Listeners can therefore get PropertyChanged
                // with no real change.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BF_MODE");
            }
        }

        /// <summary>
        /// First of twelve zone settings that share one pattern: clamp to at most 2, validate with
        /// the zone's own IsValid method, store, notify. Zones 2 to 12 differ only in the member
        /// and validator they use.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_1
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1;
            }
            set
            {
                // Compares before clamping. With 2 stored, setting 7 still passes this test and
                // then clamps back to 2.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1)
                {
                    byte tempValBFZONE = value;
					// Any input of 3 or more is stored as 2, so a zone can hold only 0, 1 or 2
					// afterwards. For example, setting 3 becomes 2.
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    // A value rejected here leaves the old zone value in place without any signal
                    // to the caller, apart from the notification below.
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_1(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1 = tempValBFZONE;
                    }
                }
                // Fires on every write while _SendNotification is true, including writes that
                // changed nothing.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_1");
            }
        }

        /// <summary>
        /// Same clamp-to-2, validate, store and notify steps as zone 1, applied to the ZONE_2
        /// member with its own validator.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_2
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_2(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_2");
            }
        }

        /// <summary>
        /// Zone 3 setting: values above 2 are stored as 2 if IsValidTIMP014Bma360_MicBF_BF_ZONE_3
        /// accepts them.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_3
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_3(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_3");
            }
        }

        /// <summary>
        /// Zone 4 setting with the same 0 to 2 range; the stored value changes only after its own
        /// validator approves.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_4
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_4(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_4");
            }
        }

        /// <summary>
        /// Zone 5 setting: input 255 becomes 2 before validation, the same as in the other zone
        /// setters.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_5
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_5(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_5");
            }
        }

        /// <summary>
        /// Zone 6 setting, clamped to 0 to 2 and checked by IsValidTIMP014Bma360_MicBF_BF_ZONE_6
        /// before it is stored.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_6
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_6(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_6");
            }
        }

        /// <summary>
        /// Zone 7 setting; notification does not depend on whether the new value was accepted.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_7
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_7(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_7");
            }
        }

        /// <summary>
        /// Zone 8 setting, same pattern: compare the raw input, clamp to 2, validate, store,
        /// notify.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_8
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_8(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_8");
            }
        }

        /// <summary>
        /// Zone 9 setting; values 0, 1 and 2 pass the clamp unchanged and go straight to
        /// validation.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_9
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_9(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_9");
            }
        }

        /// <summary>
        /// Zone 10 setting, clamped to at most 2 and stored only when its validator returns true.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_10
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_10(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_10");
            }
        }

        /// <summary>
        /// Zone 11 setting, with the same 0 to 2 range and notification on every write while
        /// notifications are on.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_11
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_11(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_11");
            }
        }

        /// <summary>
        /// Last of the twelve zone settings, handled the same way as zones 1 to 11 against the
        /// ZONE_12 member.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_12
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12)
                {
                    byte tempValBFZONE = value;
					if (tempValBFZONE > 2)
                    {					
						tempValBFZONE = 2;						
                    }
					if (tempValBFZONE < 0)
					{					
						tempValBFZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_12(tempValBFZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12 = tempValBFZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_12");
            }
        }

        /// <summary>
        /// First of twelve per-zone mute settings. Each uses the same 0 to 2 clamp as the zone
        /// settings but its own member, validator and property name in the notification.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_1_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					// Input of 3 or more is stored as 2; for example, setting 10 stores 2 if the
					// validator approves.
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    // Rejection keeps the previous mute value for zone 1 and is not reported to
                    // the caller.
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_1_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE = tempValBFMUTEZONE;
                    }
                }
                // Notifies even when the write was ignored, so bound views re-read the unchanged
                // value.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_1_MUTE");
            }
        }

        /// <summary>
        /// Zone 2 mute, same clamp and validation steps as zone 1 mute.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_2_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_2_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_2_MUTE");
            }
        }

        /// <summary>
        /// Zone 3 mute; writes are stored only after IsValidTIMP014Bma360_MicBF_BF_ZONE_3_MUTE
        /// approves the clamped value.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_3_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_3_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_3_MUTE");
            }
        }

        /// <summary>
        /// Zone 4 mute, range 0 to 2, notified on every write while _SendNotification is true.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_4_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_4_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_4_MUTE");
            }
        }

        /// <summary>
        /// Zone 5 mute; an input equal to the stored value skips clamping and validation but still
        /// notifies.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_5_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_5_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_5_MUTE");
            }
        }

        /// <summary>
        /// Zone 6 mute, with the same clamp-to-2 rule as the other mute settings.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_6_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_6_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_6_MUTE");
            }
        }

        /// <summary>
        /// Zone 7 mute; the raw input is compared before clamping, so 9 over a stored 2 still runs
        /// validation.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_7_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_7_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_7_MUTE");
            }
        }

        /// <summary>
        /// Zone 8 mute, validated by its own IsValid method before the backing member changes.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_8_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_8_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_8_MUTE");
            }
        }

        /// <summary>
        /// Zone 9 mute; the stored value stays within 0 to 2 after any accepted write.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_9_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_9_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_9_MUTE");
            }
        }

        /// <summary>
        /// Zone 10 mute, same steps as the other mute setters.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_10_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_10_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_10_MUTE");
            }
        }

        /// <summary>
        /// Zone 11 mute, clamped to at most 2 and stored only when its validator approves.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_11_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_11_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_11_MUTE");
            }
        }

        /// <summary>
        /// Last of the mute settings, bound to the ZONE_12_MUTE member.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_ZONE_12_MUTE
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE)
                {
                    byte tempValBFMUTEZONE = value;
					if (tempValBFMUTEZONE > 2)
                    {					
						tempValBFMUTEZONE = 2;						
                    }
					if (tempValBFMUTEZONE < 0)
					{					
						tempValBFMUTEZONE = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_ZONE_12_MUTE(tempValBFMUTEZONE) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE = tempValBFMUTEZONE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_ZONE_12_MUTE");
            }
        }

        /// <summary>
        /// Text setting with no clamping or length limit here. Whether a string is accepted is
        /// decided entirely by IsValidTIMP014Bma360_MicBF_BF_MUTE_ON.
        /// </summary>
        public string TIMP014Bma360_MicBF_BF_MUTE_ON
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON;
            }
            set
            {
                // Uses string value equality, so assigning identical text skips validation. Null
                // differs from the empty string the constructor stores, so assigning null goes on
                // to validation.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON)
                {
                    string muteon = value;
                    // If the validator returns false, the previous text is kept and the caller is
                    // not told.
                    if (IsValidTIMP014Bma360_MicBF_BF_MUTE_ON(muteon) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON = muteon;
                    }
                }
                // Raised whether the text was stored, rejected or unchanged.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_MUTE_ON");
            }
        }

        /// <summary>
        /// Companion text setting to MUTE_ON, handled the same way: an equality check, the
        /// validator, store, then notify.
        /// </summary>
        public string TIMP014Bma360_MicBF_BF_MUTE_OFF
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF)
                {
                    string muteoff = value;
                    if (IsValidTIMP014Bma360_MicBF_BF_MUTE_OFF(muteoff) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF = muteoff;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_MUTE_OFF");
            }
        }

        /// <summary>
        /// Text setting for the serial number member; stored only if its validator accepts the
        /// string, and starts as an empty string from the constructor.
        /// </summary>
        public string TIMP014Bma360_MicBF_BF_SER_NUMBER
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER)
                {
                    string beamformersernumber = value;
                    if (IsValidTIMP014Bma360_MicBF_BF_SER_NUMBER(beamformersernumber) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER = beamformersernumber;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_SER_NUMBER");
            }
        }

        /// <summary>
        /// Text setting for the PCB number member, with the same equality, validation and
        /// notification steps as the other text properties.
        /// </summary>
        public string TIMP014Bma360_MicBF_BF_PCB_NUMBER
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER)
                {
                    string beamformerPCBversion = value;
                    if (IsValidTIMP014Bma360_MicBF_BF_PCB_NUMBER(beamformerPCBversion) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER = beamformerPCBversion;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_PCB_NUMBER");
            }
        }

        /// <summary>
        /// First of six beam width settings, each clamped to at most 2 and checked by its own
        /// validator, the same as the zone settings.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1)
                {
                    byte tempValBEAMWIDTH = value;
					// Any input of 3 or more is stored as 2; for example, setting 3 stores 2 once
					// IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_1 approves.
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    // A rejected width leaves the previous value in place.
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_1(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1 = tempValBEAMWIDTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1");
            }
        }

        /// <summary>
        /// Beam width 2, same clamp-to-2 and validate-then-store steps as width 1.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2)
                {
                    byte tempValBEAMWIDTH = value;
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_2(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2 = tempValBEAMWIDTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2");
            }
        }

        /// <summary>
        /// Beam width 3; notification fires on every write while notifications are on.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3)
                {
                    byte tempValBEAMWIDTH = value;
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_3(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3 = tempValBEAMWIDTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3");
            }
        }

        /// <summary>
        /// Beam width 4, kept within 0 to 2 and stored only after its validator approves.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4)
                {
                    byte tempValBEAMWIDTH = value;
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_4(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4 = tempValBEAMWIDTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4");
            }
        }

        /// <summary>
        /// Beam width 5; equal input skips the clamp and validation but still notifies.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5)
                {
                    byte tempValBEAMWIDTH = value;
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_5(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5 = tempValBEAMWIDTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5");
            }
        }

        /// <summary>
        /// Last beam width setting, following the same compare, clamp, validate, store and notify
        /// order as the other five.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6
        {
            get
            {
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6;
            }
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6)
                {
                    byte tempValBEAMWIDTH = value;
					if (tempValBEAMWIDTH > 2)
                    {					
						tempValBEAMWIDTH = 2;						
                    }
					if (tempValBEAMWIDTH < 0)
					{					
						tempValBEAMWIDTH = 0;					
					}
                    if (IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_6(tempValBEAMWIDTH) == true)
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6 = tempValBEAMWIDTH;
                    }
                }
                // As with every setter here, listeners are notified even when the stored width did
                // not change.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6");
            }
        }
    }
}
