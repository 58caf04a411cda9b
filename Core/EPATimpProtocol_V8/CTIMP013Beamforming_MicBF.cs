/*
 * Holds the fourteen beamforming microphone parameters, plus an ID and two label strings, in a
 * private sequential struct. Each field is exposed through a property whose setter clamps numeric
 * input into range, validates it, stores it and raises PropertyChanged. Static members give each
 * parameter its number, its maximum encoded width and a property identifier. The serialization
 * methods use the numbers to tag comma-separated text for sub-block 7 and the widths to lay out
 * and read back a fixed-order command payload. SetDefaultValues and SetValues reset or copy state
 * through the same setters, and the shared _SendNotification flag decides whether any change event
 * fires.
 */
using System;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged with the property name after each assignment while notifications are
    /// enabled, so bound views refresh. Values are clamped by the setters, and payload or config
    /// text is produced only from the stored state.
    /// </summary>
    public class CTIMP013Beamforming_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct backs every public property. Byte fields start at 0 and string fields at null
        /// until the constructor assigns them, so a bare struct is not a valid state on its own.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013Beamforming_MicBF
        {
            /// <summary>
            /// Orig name: BF_BF_LED
            /// Index: 1
            /// </summary>
            public byte BF_BF_LED;

            /// <summary>
            /// Orig name: BF_DIR
            /// Index: 2
            /// </summary>
            public byte BF_DIR;

            /// <summary>
            /// Orig name: BF_DIR_ENABLE
            /// Index: 3
            /// </summary>
            public byte BF_DIR_ENABLE;

            /// <summary>
            /// Orig name: BF_BF_MODE
            /// Index: 4
            /// </summary>
            public byte BF_BF_MODE;

            /// <summary>
            /// Orig name: BF_ZONE_1
            /// Index: 5
            /// </summary>
            public byte BF_ZONE_1;

            /// <summary>
            /// Orig name: BF_ZONE_2
            /// Index: 6
            /// </summary>
            public byte BF_ZONE_2;

            /// <summary>
            /// Orig name: BF_ZONE_3
            /// Index: 7
            /// </summary>
            public byte BF_ZONE_3;

            /// <summary>
            /// Orig name: BF_ZONE_4
            /// Index: 8
            /// </summary>
            public byte BF_ZONE_4;

            /// <summary>
            /// Orig name: BF_ZONE_5
            /// Index: 9
            /// </summary>
            public byte BF_ZONE_5;

            /// <summary>
            /// Orig name: BF_ZONE_6
            /// Index: 10
            /// </summary>
            public byte BF_ZONE_6;

            /// <summary>
            /// Orig name: BF_MUTE_ON
            /// Index: 11
            /// </summary>
            public string BF_MUTE_ON;

            /// <summary>
            /// Orig name: BF_MUTE_OFF
            /// Index: 12
            /// </summary>
            public string BF_MUTE_OFF;

            /// <summary>
            /// Orig name: BF_SER_NUMBER
            /// Index: 13
            /// </summary>
            public string BF_SER_NUMBER;

            /// <summary>
            /// Orig name: BF_PCB_NUMBER
            /// Index: 14
            /// </summary>
            public string BF_PCB_NUMBER;

            /// <summary>
            /// Orig name: ID
            /// </summary>
            public uint ID;

            /// <summary>
            /// Orig name: RmrLabel
            /// </summary>
            public string RmrLabel;

            /// <summary>
            /// Orig name: RmrType
            /// </summary>
            public string RmrType;
        }

        /// <summary>
        /// This is the single store for all seventeen values. The getters read it, the setters
        /// write it, and Equals compares its fields directly, bypassing the property getters.
        /// </summary>
        private STIMP013Beamforming_MicBF _TIMP013Beamforming_MicBF;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// Read by every setter and again by OnPropertyChanged. While it is false, assignments
        /// still store their values, but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// CTIMP013Beamforming_MicBF constructor
        /// </summary>
        public CTIMP013Beamforming_MicBF()
        {

            //BF_MUTE_ON
            this._TIMP013Beamforming_MicBF.BF_MUTE_ON = string.Empty;

            //BF_MUTE_OFF
            this._TIMP013Beamforming_MicBF.BF_MUTE_OFF = string.Empty;

            //BF_SER_NUMBER
            this._TIMP013Beamforming_MicBF.BF_SER_NUMBER = string.Empty;

            //BF_PCB_NUMBER
            this._TIMP013Beamforming_MicBF.BF_PCB_NUMBER = string.Empty;

            //RmrLabel
            this._TIMP013Beamforming_MicBF.RmrLabel = string.Empty;

            //RmrType
            this._TIMP013Beamforming_MicBF.RmrType = string.Empty;

            // Set to default values
            SetDefaultValues();

        }

        /// <summary>
        /// CTIMP013Beamforming_MicBF constructor
        /// </summary>
        public CTIMP013Beamforming_MicBF(CTIMP013Beamforming_MicBF timp013beamforming_micbf)
            : this()
        {
            // The chained this() call runs first, so strings are initialised and defaults applied
            // before the source's values are copied through the setters. A null argument throws
            // NullReferenceException on the first property read.
            this.SetValues(timp013beamforming_micbf);
        }

        /// <summary>
        /// CTIMP013Beamforming_MicBF destructor
        /// </summary>
        ~CTIMP013Beamforming_MicBF()
        {
        }



        /// <summary>
        /// Gets or sets BF_BF_LED
        /// Choice Beamforming LED light: 0 - Off; 1 - On; 2 - No Change
        /// Index: 1
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_BF_LED
        {
            // Returns the stored byte, which the setter keeps within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_BF_LED;
            }
            // Three steps: skip when the value is unchanged, clamp into 0 to 2, and store only if
            // the range check accepts it. The notification below runs in every case.
            set
            {
                // An equal value skips clamping and storing but still falls through to the
                // notification, so assigning the current value still raises PropertyChanged.
                if (value != _TIMP013Beamforming_MicBF.BF_BF_LED)
                {
                    byte bf_bf_led = value;
                    // Values above the top of the range are pulled down rather than rejected. For
                    // example, assigning 7 stores 2 and assigning 255 stores 2.
                    if (bf_bf_led > 2)
                    {
                        bf_bf_led = 2;
                    }

                    if (bf_bf_led < 0)
                    {
                        bf_bf_led = 0;
                    }

                    // The check runs on the clamped value, so the range test in IsValidBF_BF_LED
                    // governs what is finally written.
                    if (IsValidBF_BF_LED(bf_bf_led))
                    {
                        _TIMP013Beamforming_MicBF.BF_BF_LED = bf_bf_led;
                    }
                }

                // Raised whether the value changed, stayed equal or was clamped. Listeners
                // therefore cannot tell a real change from a repeat assignment by the event alone.
                if (_SendNotification)
                {
                    OnPropertyChanged("BF_BF_LED");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_DIR
        /// Noise direction from Zones
        ///  or Beamforming Mode - 1 (Room mic), or Spot mic direction: 0 - Front Left; 1 - Front; 2 - Front Right; 3 - Left; 4 - Right; 5 - Back Left; 6 - Back; 7 - Back Right; No Change
        /// Index: 2
        /// Valid values: 0,1,2,3,4,5,6,7
        /// Default value: 0
        /// </summary>
        public byte BF_DIR
        {
            // Returns the stored direction byte, kept within 0 to 7 by the setter.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_DIR;
            }
            // Works like the BF_BF_LED setter, but with the upper bound at 7. For example,
            // assigning 12 stores 7, and assigning 3 stores 3 unchanged.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_DIR)
                {
                    byte bf_dir = value;
                    // Seven is the largest direction value that IsValidBF_DIR accepts, so clamping
                    // to it lets out-of-range input still land on a stored value.
                    if (bf_dir > 7)
                    {
                        bf_dir = 7;
                    }

                    if (bf_dir < 0)
                    {
                        bf_dir = 0;
                    }

                    if (IsValidBF_DIR(bf_dir))
                    {
                        _TIMP013Beamforming_MicBF.BF_DIR = bf_dir;
                    }
                }

                // Fires after every assignment while notifications are on, including when the
                // value equalled the stored one.
                if (_SendNotification)
                {
                    OnPropertyChanged("BF_DIR");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_DIR_ENABLE
        /// BF_DIR enable: 0 - Off; 1 - On; 2 - No Change
        /// Index: 3
        /// Valid values: 0,1,2
        /// Default value: 0
        /// </summary>
        public byte BF_DIR_ENABLE
        {
            // Returns the stored enable byte, which stays within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_DIR_ENABLE;
            }
            // Works like the other three-state setters. For example, assigning 5 stores 2, and
            // assigning 1 stores 1.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_DIR_ENABLE)
                {
                    byte bf_dir_enable = value;
                    if (bf_dir_enable > 2)
                    {
                        bf_dir_enable = 2;
                    }

                    if (bf_dir_enable < 0)
                    {
                        bf_dir_enable = 0;
                    }

                    // The range check accepts 0, 1 and 2, so the clamped value always passes here.
                    if (IsValidBF_DIR_ENABLE(bf_dir_enable))
                    {
                        _TIMP013Beamforming_MicBF.BF_DIR_ENABLE = bf_dir_enable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_DIR_ENABLE");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_BF_MODE
        /// Beamforming MOde 1/Mode 2/Mode 3: 1 - Room mic; 2 - Spot mic; 3 - Spot mic with 1 interferer noise; 4 - Spot mic with multiple interferer noise; No Change
        /// Index: 4
        /// Valid values: 1,2,3,4
        /// Default value: 1
        /// </summary>
        public byte BF_BF_MODE
        {
            // Returns the stored mode byte, which stays within 1 to 4.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_BF_MODE;
            }
            // This is the only byte property with a lower bound above zero. Values are clamped
            // into 1 to 4 before storing.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_BF_MODE)
                {
                    byte bf_bf_mode = value;
                    if (bf_bf_mode > 4)
                    {
                        bf_bf_mode = 4;
                    }

                    // Zero is raised to 1 instead of being rejected. For example, a payload
                    // decoding BF_BF_MODE as 0 ends up storing 1.
                    if (bf_bf_mode < 1)
                    {
                        bf_bf_mode = 1;
                    }

                    // IsValidBF_BF_MODE uses the same 1 to 4 range, so clamped values are
                    // accepted.
                    if (IsValidBF_BF_MODE(bf_bf_mode))
                    {
                        _TIMP013Beamforming_MicBF.BF_BF_MODE = bf_bf_mode;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_BF_MODE");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_1
        /// Front zone Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 5
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_1
        {
            // Returns the front-zone byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_1;
            }
            // Uses the same three-state clamp as BF_BF_LED. For example, assigning 9 stores 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_1)
                {
                    byte bf_zone_1 = value;
                    if (bf_zone_1 > 2)
                    {
                        bf_zone_1 = 2;
                    }

                    if (bf_zone_1 < 0)
                    {
                        bf_zone_1 = 0;
                    }

                    if (IsValidBF_ZONE_1(bf_zone_1))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_1 = bf_zone_1;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_1");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_2
        /// Frontal Area Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 6
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_2
        {
            // Returns the zone 2 byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_2;
            }
            // Uses the same clamp-then-validate sequence as the other zones. Values above 2 are
            // stored as 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_2)
                {
                    byte bf_zone_2 = value;
                    if (bf_zone_2 > 2)
                    {
                        bf_zone_2 = 2;
                    }

                    if (bf_zone_2 < 0)
                    {
                        bf_zone_2 = 0;
                    }

                    if (IsValidBF_ZONE_2(bf_zone_2))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_2 = bf_zone_2;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_2");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_3
        /// Left Area Zone Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 7
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_3
        {
            // Returns the zone 3 byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_3;
            }
            // Uses the same clamp-then-validate sequence as the other zones. Values above 2 are
            // stored as 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_3)
                {
                    byte bf_zone_3 = value;
                    if (bf_zone_3 > 2)
                    {
                        bf_zone_3 = 2;
                    }

                    if (bf_zone_3 < 0)
                    {
                        bf_zone_3 = 0;
                    }

                    if (IsValidBF_ZONE_3(bf_zone_3))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_3 = bf_zone_3;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_3");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_4
        /// Right Area Zone Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 8
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_4
        {
            // Returns the zone 4 byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_4;
            }
            // Uses the same clamp-then-validate sequence as the other zones. Values above 2 are
            // stored as 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_4)
                {
                    byte bf_zone_4 = value;
                    if (bf_zone_4 > 2)
                    {
                        bf_zone_4 = 2;
                    }

                    if (bf_zone_4 < 0)
                    {
                        bf_zone_4 = 0;
                    }

                    if (IsValidBF_ZONE_4(bf_zone_4))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_4 = bf_zone_4;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_4");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_5
        /// Rear Left Area Zone Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 9
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_5
        {
            // Returns the zone 5 byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_5;
            }
            // Uses the same clamp-then-validate sequence as the other zones. Values above 2 are
            // stored as 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_5)
                {
                    byte bf_zone_5 = value;
                    if (bf_zone_5 > 2)
                    {
                        bf_zone_5 = 2;
                    }

                    if (bf_zone_5 < 0)
                    {
                        bf_zone_5 = 0;
                    }

                    if (IsValidBF_ZONE_5(bf_zone_5))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_5 = bf_zone_5;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_5");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_ZONE_6
        /// Rear Right Area Zone Mute a/ Un-mute: 0 - Off; 1 - On; 2 - No Change
        /// Index: 10
        /// Valid values: 0,1,2
        /// Default value: 1
        /// </summary>
        public byte BF_ZONE_6
        {
            // Returns the zone 6 byte, kept within 0 to 2.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_ZONE_6;
            }
            // Uses the same clamp-then-validate sequence as the other zones. Values above 2 are
            // stored as 2.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_ZONE_6)
                {
                    byte bf_zone_6 = value;
                    if (bf_zone_6 > 2)
                    {
                        bf_zone_6 = 2;
                    }

                    if (bf_zone_6 < 0)
                    {
                        bf_zone_6 = 0;
                    }

                    if (IsValidBF_ZONE_6(bf_zone_6))
                    {
                        _TIMP013Beamforming_MicBF.BF_ZONE_6 = bf_zone_6;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_ZONE_6");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_MUTE_ON
        /// BF Mute On Command
        /// Index: 11
        /// String length: 200
        /// Default value: ""
        /// </summary>
        public string BF_MUTE_ON
        {
            // Returns the stored command text. After construction it is never null, because the
            // constructor and defaults set it to an empty string.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_MUTE_ON;
            }
            // Strings are not clamped or truncated. A null value or one longer than 200 characters
            // fails validation, leaves the previous text in place, and still raises the
            // notification. For example, a 201-character string changes nothing.
            set
            {
                // String inequality compares content, so assigning an equal string held in a
                // different instance counts as unchanged.
                if (value != _TIMP013Beamforming_MicBF.BF_MUTE_ON)
                {
                    string bf_mute_on = value;
                    if (IsValidBF_MUTE_ON(bf_mute_on))
                    {
                        _TIMP013Beamforming_MicBF.BF_MUTE_ON = bf_mute_on;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_MUTE_ON");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_MUTE_OFF
        /// BF Unmute Command
        /// Index: 12
        /// String length: 200
        /// Default value: ""
        /// </summary>
        public string BF_MUTE_OFF
        {
            // Returns the stored command text, never null after construction.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_MUTE_OFF;
            }
            // Follows the BF_MUTE_ON rules: null or more than 200 characters is rejected silently,
            // and an empty string is accepted.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_MUTE_OFF)
                {
                    string bf_mute_off = value;
                    if (IsValidBF_MUTE_OFF(bf_mute_off))
                    {
                        _TIMP013Beamforming_MicBF.BF_MUTE_OFF = bf_mute_off;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_MUTE_OFF");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_SER_NUMBER
        /// Beamforming chip Serial Number
        /// Index: 13
        /// String length: 13
        /// Default value: ""
        /// </summary>
        public string BF_SER_NUMBER
        {
            // Returns the stored serial text, never null after construction.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_SER_NUMBER;
            }
            // Accepts strings of 0 to 13 characters. A 14-character value or null is dropped
            // without an error, keeping the old serial.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_SER_NUMBER)
                {
                    string bf_ser_number = value;
                    if (IsValidBF_SER_NUMBER(bf_ser_number))
                    {
                        _TIMP013Beamforming_MicBF.BF_SER_NUMBER = bf_ser_number;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_SER_NUMBER");
                }
            }
        }



        /// <summary>
        /// Gets or sets BF_PCB_NUMBER
        /// Beamforming mic PCB Serial Number
        /// Index: 14
        /// String length: 13
        /// Default value: ""
        /// </summary>
        public string BF_PCB_NUMBER
        {
            // Returns the stored PCB number text, never null after construction.
            get
            {
                return _TIMP013Beamforming_MicBF.BF_PCB_NUMBER;
            }
            // Same 13-character limit as BF_SER_NUMBER. Rejected input leaves the previous value
            // and still notifies.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.BF_PCB_NUMBER)
                {
                    string bf_pcb_number = value;
                    if (IsValidBF_PCB_NUMBER(bf_pcb_number))
                    {
                        _TIMP013Beamforming_MicBF.BF_PCB_NUMBER = bf_pcb_number;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BF_PCB_NUMBER");
                }
            }
        }



        /// <summary>
        /// The ID becomes the second field of every config prefix and group string, so changing it
        /// changes how all emitted lines are addressed.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Beamforming_MicBF.ID;
            }
            // Numbers above 4294967040 are clamped down to it. For example, assigning 4294967295
            // stores 4294967040, and assigning 42 stores 42.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.ID)
                {
                    uint id = value;
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _TIMP013Beamforming_MicBF.ID = id;
                    }
                }

                // As with the other setters, the event is raised even when the assigned ID
                // equalled the stored one.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Returns the stored label, never null after construction.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Beamforming_MicBF.RmrLabel;
            }
            // Accepts up to 255 characters and rejects null. Rejected input keeps the old label
            // but still triggers the notification.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013Beamforming_MicBF.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Returns the stored type text, never null after construction.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Beamforming_MicBF.RmrType;
            }
            // Same rules as RmrLabel: null or more than 255 characters is ignored, and the
            // notification is still raised.
            set
            {
                if (value != _TIMP013Beamforming_MicBF.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP013Beamforming_MicBF.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// Parameter numbers 1 to 14 follow the struct's index order. The same numbers are written
        /// into config lines and matched in GetEPAMacroString.
        /// </summary>
        public static uint BF_BF_LED_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Each byte parameter has a width of 3. GetEPAPayloadLength sums this width, and
        /// GetEPACommandPayload passes it to the number formatter.
        /// </summary>
        public static uint BF_BF_LED_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The BF_ parameters take consecutive identifiers, 1363 through 1376, in the same order as
        /// their parameter numbers.
        /// </summary>
        public static uint BF_BF_LED_PropertyID
        {
            get
            {
                return 1363;
            }
        }



        /// <summary>
        /// Direction is parameter 2, matching the second config line and macro case 2.
        /// </summary>
        public static uint BF_DIR_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint BF_DIR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_DIR_PropertyID
        {
            get
            {
                return 1364;
            }
        }



        /// <summary>
        /// Parameter 3 with width 3, like the other byte parameters.
        /// </summary>
        public static uint BF_DIR_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_DIR_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_DIR_ENABLE_PropertyID
        {
            get
            {
                return 1365;
            }
        }



        /// <summary>
        /// Mode is parameter 4, so macro requests for sub-block 7, parameter 4, return BF_BF_MODE.
        /// </summary>
        public static uint BF_BF_MODE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint BF_BF_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_BF_MODE_PropertyID
        {
            get
            {
                return 1366;
            }
        }



        /// <summary>
        /// Zones 1 to 6 occupy parameter numbers 5 to 10 in order.
        /// </summary>
        public static uint BF_ZONE_1_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint BF_ZONE_1_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_1_PropertyID
        {
            get
            {
                return 1367;
            }
        }



        public static uint BF_ZONE_2_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint BF_ZONE_2_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_2_PropertyID
        {
            get
            {
                return 1368;
            }
        }



        public static uint BF_ZONE_3_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint BF_ZONE_3_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_3_PropertyID
        {
            get
            {
                return 1369;
            }
        }



        public static uint BF_ZONE_4_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static uint BF_ZONE_4_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_4_PropertyID
        {
            get
            {
                return 1370;
            }
        }



        public static uint BF_ZONE_5_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static uint BF_ZONE_5_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_5_PropertyID
        {
            get
            {
                return 1371;
            }
        }



        public static uint BF_ZONE_6_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        public static uint BF_ZONE_6_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint BF_ZONE_6_PropertyID
        {
            get
            {
                return 1372;
            }
        }



        /// <summary>
        /// MUTE_ON is parameter 11, the first of the text parameters.
        /// </summary>
        public static uint BF_MUTE_ON_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        /// <summary>
        /// Width 200 matches both the length limit in IsValidBF_MUTE_ON and the 200-character slice
        /// read by SetEPACommandPayload.
        /// </summary>
        public static uint BF_MUTE_ON_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static uint BF_MUTE_ON_PropertyID
        {
            get
            {
                return 1373;
            }
        }



        public static uint BF_MUTE_OFF_ParameterNumber
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// Width 200 matches IsValidBF_MUTE_OFF and the second 200-character slice in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint BF_MUTE_OFF_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static uint BF_MUTE_OFF_PropertyID
        {
            get
            {
                return 1374;
            }
        }



        public static uint BF_SER_NUMBER_ParameterNumber
        {
            get
            {
                return 13;
            }
        }

        /// <summary>
        /// Width 13 matches the serial length limit and the 13-character slice read back from the
        /// payload.
        /// </summary>
        public static uint BF_SER_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static uint BF_SER_NUMBER_PropertyID
        {
            get
            {
                return 1375;
            }
        }



        public static uint BF_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// Width 13 matches the PCB number limit and the final 13-character slice of the payload.
        /// </summary>
        public static uint BF_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static uint BF_PCB_NUMBER_PropertyID
        {
            get
            {
                return 1376;
            }
        }

        /// <summary>
        /// A parameter number and width of 0 mean the ID adds nothing to the payload length sum. It
        /// appears only in config prefixes.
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

        /// <summary>
        /// Zero number and width, so RmrLabel takes no part in payload layout or length.
        /// </summary>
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

        /// <summary>
        /// Zero number and width, so RmrType takes no part in payload layout or length.
        /// </summary>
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


        /// <summary>
        /// Set all properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so they are range-checked and each raises
            // PropertyChanged while notifications are enabled. LED, mode and all six zones start
            // at 1, and direction and its enable start at 0.
            this.BF_BF_LED = 1;
            // The byte already holds 0, so this assignment stores nothing new but still notifies.
            this.BF_DIR = 0;
            this.BF_DIR_ENABLE = 0;
            this.BF_BF_MODE = 1;
            this.BF_ZONE_1 = 1;
            this.BF_ZONE_2 = 1;
            this.BF_ZONE_3 = 1;
            this.BF_ZONE_4 = 1;
            this.BF_ZONE_5 = 1;
            this.BF_ZONE_6 = 1;
            // With the constructor already having set these strings to empty, the setter sees no
            // change and only raises the event.
            this.BF_MUTE_ON = "";
            this.BF_MUTE_OFF = "";
            this.BF_SER_NUMBER = "";
            this.BF_PCB_NUMBER = "";
            // The ID is reset to 0, so config prefixes read "7,0," until another ID is assigned.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets all values
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicBF timp013beamforming_micbf)
        {
            // Fields are copied one at a time through the setters in declaration order, so
            // listeners see up to seventeen separate events. Values held by another instance
            // already satisfy the same range and length checks, so they copy unchanged.
            this.BF_BF_LED = timp013beamforming_micbf.BF_BF_LED;
            this.BF_DIR = timp013beamforming_micbf.BF_DIR;
            this.BF_DIR_ENABLE = timp013beamforming_micbf.BF_DIR_ENABLE;
            this.BF_BF_MODE = timp013beamforming_micbf.BF_BF_MODE;
            this.BF_ZONE_1 = timp013beamforming_micbf.BF_ZONE_1;
            this.BF_ZONE_2 = timp013beamforming_micbf.BF_ZONE_2;
            this.BF_ZONE_3 = timp013beamforming_micbf.BF_ZONE_3;
            this.BF_ZONE_4 = timp013beamforming_micbf.BF_ZONE_4;
            this.BF_ZONE_5 = timp013beamforming_micbf.BF_ZONE_5;
            this.BF_ZONE_6 = timp013beamforming_micbf.BF_ZONE_6;
            this.BF_MUTE_ON = timp013beamforming_micbf.BF_MUTE_ON;
            this.BF_MUTE_OFF = timp013beamforming_micbf.BF_MUTE_OFF;
            this.BF_SER_NUMBER = timp013beamforming_micbf.BF_SER_NUMBER;
            this.BF_PCB_NUMBER = timp013beamforming_micbf.BF_PCB_NUMBER;
            // The ID is copied too. Two instances filled this way emit identical config prefixes.
            this.ID = timp013beamforming_micbf.ID;
            this.RmrLabel = timp013beamforming_micbf.RmrLabel;
            this.RmrType = timp013beamforming_micbf.RmrType;
        }

        /// <summary>
        /// Compares (deep) this instance to another instance of the same type.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is check makes null or any other type compare unequal. The struct fields are
            // then compared one by one, with strings compared by content. The unknown node and
            // attribute lists are not part of the comparison.
            return (other is CTIMP013Beamforming_MicBF)
                && (this._TIMP013Beamforming_MicBF.BF_BF_LED == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_BF_LED)
                && (this._TIMP013Beamforming_MicBF.BF_DIR == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_DIR)
                && (this._TIMP013Beamforming_MicBF.BF_DIR_ENABLE == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_DIR_ENABLE)
                && (this._TIMP013Beamforming_MicBF.BF_BF_MODE == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_BF_MODE)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_1 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_1)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_2 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_2)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_3 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_3)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_4 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_4)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_5 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_5)
                && (this._TIMP013Beamforming_MicBF.BF_ZONE_6 == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_ZONE_6)
                && (this._TIMP013Beamforming_MicBF.BF_MUTE_ON == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_MUTE_ON)
                && (this._TIMP013Beamforming_MicBF.BF_MUTE_OFF == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_MUTE_OFF)
                && (this._TIMP013Beamforming_MicBF.BF_SER_NUMBER == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_SER_NUMBER)
                && (this._TIMP013Beamforming_MicBF.BF_PCB_NUMBER == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.BF_PCB_NUMBER)
                && (this._TIMP013Beamforming_MicBF.ID == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.ID)
                && (this._TIMP013Beamforming_MicBF.RmrLabel == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.RmrLabel)
                && (this._TIMP013Beamforming_MicBF.RmrType == ((CTIMP013Beamforming_MicBF)other)._TIMP013Beamforming_MicBF.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check whether the properties have legal values
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidBF_BF_LED(this._TIMP013Beamforming_MicBF.BF_BF_LED) || IsValidBF_DIR(this._TIMP013Beamforming_MicBF.BF_DIR) || IsValidBF_DIR_ENABLE(this._TIMP013Beamforming_MicBF.BF_DIR_ENABLE) || IsValidBF_BF_MODE(this._TIMP013Beamforming_MicBF.BF_BF_MODE) || IsValidBF_ZONE_1(this._TIMP013Beamforming_MicBF.BF_ZONE_1) || IsValidBF_ZONE_2(this._TIMP013Beamforming_MicBF.BF_ZONE_2) || IsValidBF_ZONE_3(this._TIMP013Beamforming_MicBF.BF_ZONE_3) || IsValidBF_ZONE_4(this._TIMP013Beamforming_MicBF.BF_ZONE_4) || IsValidBF_ZONE_5(this._TIMP013Beamforming_MicBF.BF_ZONE_5) || IsValidBF_ZONE_6(this._TIMP013Beamforming_MicBF.BF_ZONE_6) || IsValidBF_MUTE_ON(this._TIMP013Beamforming_MicBF.BF_MUTE_ON) || IsValidBF_MUTE_OFF(this._TIMP013Beamforming_MicBF.BF_MUTE_OFF) || IsValidBF_SER_NUMBER(this._TIMP013Beamforming_MicBF.BF_SER_NUMBER) || IsValidBF_PCB_NUMBER(this._TIMP013Beamforming_MicBF.BF_PCB_NUMBER) || IsValidID(this._TIMP013Beamforming_MicBF.ID) || IsValidRmrLabel(this._TIMP013Beamforming_MicBF.RmrLabel) || IsValidRmrType(this._TIMP013Beamforming_MicBF.RmrType);
        }

        /// <summary>
        /// Builds an EPA config string which can be parsed by the ConfigParser for the CTIMP013Beamforming_MicBF
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {

            // The prefix is the sub-block number 7 followed by the ID and a trailing comma. For
            // example, ID 5 gives "7,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)7, this.ID);
            // Delegates to the overload so the same line builder serves callers that supply their
            // own prefix.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Builds an EPA configuration string containing beginning given as prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then 7, the parameter number and the value, ended by CRLF.
            // Text is appended to whatever configString already holds. For example, prefix "7,5,"
            // with LED 1 adds "7,5,7,1,1\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 1, this.BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 2, this.BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 3, this.BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 4, this.BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 5, this.BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 6, this.BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 7, this.BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 8, this.BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 9, this.BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 10, this.BF_ZONE_6);
            // String parameters are inserted as stored. Output stops at parameter 12, so serial
            // and PCB numbers do not appear in these lines.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 11, this.BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 12, this.BF_MUTE_OFF);
        }

        /// <summary>
        /// Returns an EPA ConfigGroup string for the cgroup _TIMP013Beamforming_MicBF
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. For example, ID 5 yields
            // "7,5".
            configString = string.Format("{0},{1}", (ushort)7, this.ID);
        }

        /// <summary>
        /// Returns an EPA macro string for the parameter.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 7, or any parameter number outside 1 to
            // 12, returns an empty string.
            macrostring = string.Empty;
            string configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 7)
            {
                // The result is the prefix and the value only, without the sub-block or parameter
                // number. For example, prefix "M" with BF_BF_MODE 3 gives "M,3".
                if (parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_BF_LED);
                else if (parameterNumber == 2)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_DIR);
                else if (parameterNumber == 3)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_DIR_ENABLE);
                else if (parameterNumber == 4)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_BF_MODE);
                else if (parameterNumber == 5)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_1);
                else if (parameterNumber == 6)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_2);
                else if (parameterNumber == 7)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_3);
                else if (parameterNumber == 8)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_4);
                else if (parameterNumber == 9)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_5);
                else if (parameterNumber == 10)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_ZONE_6);
                else if (parameterNumber == 11)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_MUTE_ON);
                else if (parameterNumber == 12)
                    macrostring = string.Format("{0},{1}", prefix, this.BF_MUTE_OFF);
            }
        }

        /// <summary>
        /// Reports the fixed payload size as decimal text, computed from the static widths rather
        /// than the current contents.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Ten byte parameters at 3 each give 30. Adding 200 + 200 + 13 + 13 for the text
            // parameters and 0 for the ID totals 456.
            uint payloadSize = CTIMP013Beamforming_MicBF.BF_BF_LED_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_DIR_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_DIR_ENABLE_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_BF_MODE_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_1_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_2_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_3_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_4_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_5_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_ZONE_6_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_MUTE_ON_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_MUTE_OFF_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_SER_NUMBER_MaxParameterSize + CTIMP013Beamforming_MicBF.BF_PCB_NUMBER_MaxParameterSize + CTIMP013Beamforming_MicBF.ID_MaxParameterSize;
            // The total is formatted without padding, so the result here is "456".
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends the ten numeric parameters, then the four text parameters, in parameter-number
        /// order. SetEPACommandPayload reads them back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each call receives the value, its width of 3 and its decimal digit count. For
            // example, BF_BF_MODE 4 passes a digit count of 1, and a value of 10 would pass 2.
            payload += C1Packet.ConvertNumberToString(this.BF_BF_LED, CTIMP013Beamforming_MicBF.BF_BF_LED_MaxParameterSize, this.BF_BF_LED.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_DIR, CTIMP013Beamforming_MicBF.BF_DIR_MaxParameterSize, this.BF_DIR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_DIR_ENABLE, CTIMP013Beamforming_MicBF.BF_DIR_ENABLE_MaxParameterSize, this.BF_DIR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_BF_MODE, CTIMP013Beamforming_MicBF.BF_BF_MODE_MaxParameterSize, this.BF_BF_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_1, CTIMP013Beamforming_MicBF.BF_ZONE_1_MaxParameterSize, this.BF_ZONE_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_2, CTIMP013Beamforming_MicBF.BF_ZONE_2_MaxParameterSize, this.BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_3, CTIMP013Beamforming_MicBF.BF_ZONE_3_MaxParameterSize, this.BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_4, CTIMP013Beamforming_MicBF.BF_ZONE_4_MaxParameterSize, this.BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_5, CTIMP013Beamforming_MicBF.BF_ZONE_5_MaxParameterSize, this.BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.BF_ZONE_6, CTIMP013Beamforming_MicBF.BF_ZONE_6_MaxParameterSize, this.BF_ZONE_6.ToString().Length);
            // Text values are appended exactly as stored. No padding or separator is added in this
            // method.
            payload += this.BF_MUTE_ON;
            payload += this.BF_MUTE_OFF;
            payload += this.BF_SER_NUMBER;
            payload += this.BF_PCB_NUMBER;
        }

        /// <summary>
        /// Fields are read in the order GetEPACommandPayload writes them. Each value is assigned
        /// through its setter, so out-of-range numbers are clamped. For example, a decoded BF_DIR
        /// of 9 stores 7.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // This is the running read offset, shared by all fields.
            int start = 0;
            // The offset is passed by reference so the number reader can move it past each field.
            // The next field then continues from there.
            this.BF_BF_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_BF_LED_MaxParameterSize));
            this.BF_DIR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_DIR_MaxParameterSize));
            this.BF_DIR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_DIR_ENABLE_MaxParameterSize));
            this.BF_BF_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_BF_MODE_MaxParameterSize));
            this.BF_ZONE_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_1_MaxParameterSize));
            this.BF_ZONE_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_2_MaxParameterSize));
            this.BF_ZONE_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_3_MaxParameterSize));
            this.BF_ZONE_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_4_MaxParameterSize));
            this.BF_ZONE_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_5_MaxParameterSize));
            this.BF_ZONE_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP013Beamforming_MicBF.BF_ZONE_6_MaxParameterSize));
            // If the ten numeric fields take 3 characters each, BF_MUTE_ON starts at offset 30.
            // Substring throws ArgumentOutOfRangeException when fewer than 200 characters remain.
            // Trim('\0') strips NUL padding from both ends.
            this.BF_MUTE_ON = payload.Substring(start, 200).Trim('\0');
            start += 200;
            // Under that layout, BF_MUTE_OFF starts at offset 230 and is also read as exactly 200
            // characters.
            this.BF_MUTE_OFF = payload.Substring(start, 200).Trim('\0');
            start += 200;
            // The serial number comes next, at offset 430 under the same layout, read as 13
            // characters.
            this.BF_SER_NUMBER = payload.Substring(start, 13).Trim('\0');
            start += 13;
            // The PCB number is read last, at offset 443, so the payload must hold at least 456
            // characters. That matches GetEPAPayloadLength.
            this.BF_PCB_NUMBER = payload.Substring(start, 13).Trim('\0');
            start += 13;
        }

        /// <summary>
        /// Enable or disable the send notification functionality.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag can be turned off to make a series of assignments, such as SetValues,
            // without raising an event for each one. The default argument turns notifications back
            // on.
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 2. The setter calls this on the already clamped value before storing
        /// it.
        /// </summary>
        protected bool IsValidBF_BF_LED(System.Byte bf_bf_led)
        {
            bool isValid = true;

            //verify range
            if (bf_bf_led < 0 || bf_bf_led > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_bf_led % 1) != 0 && bf_bf_led != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 7, matching the clamp in the BF_DIR setter.
        /// </summary>
        protected bool IsValidBF_DIR(System.Byte bf_dir)
        {
            bool isValid = true;

            //verify range
            if (bf_dir < 0 || bf_dir > 7)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_dir % 1) != 0 && bf_dir != 7)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 2, matching the three-state clamp.
        /// </summary>
        protected bool IsValidBF_DIR_ENABLE(System.Byte bf_dir_enable)
        {
            bool isValid = true;

            //verify range
            if (bf_dir_enable < 0 || bf_dir_enable > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_dir_enable % 1) != 0 && bf_dir_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 1 through 4. This is the only numeric check here whose lower bound is 1.
        /// </summary>
        protected bool IsValidBF_BF_MODE(System.Byte bf_bf_mode)
        {
            bool isValid = true;

            //verify range
            if (bf_bf_mode < 1 || bf_bf_mode > 4)
            {
                isValid = false;
            }

            //verify interval
            else if ((((bf_bf_mode - 1) % 1) != 0) && bf_bf_mode != 4)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Zone checks 1 to 6 each accept 0 through 2.
        /// </summary>
        protected bool IsValidBF_ZONE_1(System.Byte bf_zone_1)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_1 < 0 || bf_zone_1 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_1 % 1) != 0 && bf_zone_1 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidBF_ZONE_2(System.Byte bf_zone_2)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_2 < 0 || bf_zone_2 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_2 % 1) != 0 && bf_zone_2 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidBF_ZONE_3(System.Byte bf_zone_3)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_3 < 0 || bf_zone_3 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_3 % 1) != 0 && bf_zone_3 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidBF_ZONE_4(System.Byte bf_zone_4)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_4 < 0 || bf_zone_4 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_4 % 1) != 0 && bf_zone_4 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidBF_ZONE_5(System.Byte bf_zone_5)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_5 < 0 || bf_zone_5 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_5 % 1) != 0 && bf_zone_5 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidBF_ZONE_6(System.Byte bf_zone_6)
        {
            bool isValid = true;

            //verify range
            if (bf_zone_6 < 0 || bf_zone_6 > 2)
            {
                isValid = false;
            }

            //verify interval
            else if ((bf_zone_6 % 1) != 0 && bf_zone_6 != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null and anything over 200 characters. An empty string passes, which is the
        /// default value.
        /// </summary>
        protected bool IsValidBF_MUTE_ON(System.String bf_mute_on)
        {
            bool isValid = true;

            //verify length constraint
            if (bf_mute_on == null || bf_mute_on.Length < 0 || bf_mute_on.Length > 200)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same as the BF_MUTE_ON check: null fails, and 0 to 200 characters pass.
        /// </summary>
        protected bool IsValidBF_MUTE_OFF(System.String bf_mute_off)
        {
            bool isValid = true;

            //verify length constraint
            if (bf_mute_off == null || bf_mute_off.Length < 0 || bf_mute_off.Length > 200)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null or more than 13 characters, so an empty serial is valid.
        /// </summary>
        protected bool IsValidBF_SER_NUMBER(System.String bf_ser_number)
        {
            bool isValid = true;

            //verify length constraint
            if (bf_ser_number == null || bf_ser_number.Length < 0 || bf_ser_number.Length > 13)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null or more than 13 characters, the same limit as the serial number.
        /// </summary>
        protected bool IsValidBF_PCB_NUMBER(System.String bf_pcb_number)
        {
            bool isValid = true;

            //verify length constraint
            if (bf_pcb_number == null || bf_pcb_number.Length < 0 || bf_pcb_number.Length > 13)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts any uint up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            //verify range
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }

            //verify interval
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Labels may be empty or up to 255 characters, and null is rejected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            //verify length constraint
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Uses the same 255-character ceiling and null rejection as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            //verify length constraint
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Subscribers receive the property name string passed by each setter, which equals the
        /// property's own name.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is a second gate on the notification flag. Even a direct call from a derived class
        /// raises nothing while notifications are off or nobody has subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                // Handlers run synchronously on the calling thread, so a setter returns only after
                // every subscriber has handled the change.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
