using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Settings for one microphone level block. Every public setter funnels through the private
    /// struct. Numeric values are clamped into their range, and string values are checked before
    /// they are stored. A setter raises PropertyChanged while notifications are on, even when the
    /// value did not change or was rejected.
    /// </summary>
    public class CTIMP014D20MicrophoneLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Default Constructor.
        /// 
        /// Initializes all public and private properties of the object that
        /// have default values.
        /// </summary>
        public CTIMP014D20MicrophoneLEVEL()
        {
            // The struct's string fields start as null. Setting them to empty here means the
            // getters never return null, even if a derived class overrides SetDefaultValues and
            // skips a field.
            this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP014D20MicrophoneLEVEL.RmrLabel = string.Empty;
            this._TIMP014D20MicrophoneLEVEL.RmrType = string.Empty;

            // SetDefaultValues is virtual. A derived override runs here, before the derived
            // constructor body has run.
            this.SetDefaultValues(); ;
        }

        /// <summary>
        /// Copy Constructor.
        /// 
        /// Initializes the object to the value of the input object.
        /// </summary>
        /// <param name="timp014d20microphonelevel">Object to be copied into this object.</param>
        public CTIMP014D20MicrophoneLEVEL(CTIMP014D20MicrophoneLEVEL timp014d20microphonelevel)
            : this()
        {
            // Defaults have already been applied by this(). Every copied value passes through the
            // setters again, so it is re-clamped and re-validated rather than copied raw. A null
            // argument throws NullReferenceException inside SetValues.
            this.SetValues(timp014d20microphonelevel);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014D20MicrophoneLEVEL()
        {
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_GAIN property.
        /// </summary>
        public short TIMP014D20MicrophoneLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN;
            }
            set
            {
                // An equal value skips the clamp and store, but still falls through to the
                // notification below.
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN)
                {
                    short timp014d20microphonelevel_level_gain_from_device = value;

                    // Out-of-range gain is clamped, not rejected. For example, 45 is stored as 30
                    // and -50 is stored as -20. After clamping, the validity check always passes
                    // for a short.
                    if(timp014d20microphonelevel_level_gain_from_device > 30)
                    {
                        timp014d20microphonelevel_level_gain_from_device = 30;
                    }
                    if (timp014d20microphonelevel_level_gain_from_device < -20)
                    {
                        timp014d20microphonelevel_level_gain_from_device = -20;
                    }

                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_GAIN(timp014d20microphonelevel_level_gain_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN = timp014d20microphonelevel_level_gain_from_device;
                    }
                }

                // This fires on every assignment, including when the value is unchanged, so bound
                // views may refresh redundantly.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_MUTE property.
        /// </summary>
        public byte TIMP014D20MicrophoneLEVEL_LEVEL_MUTE
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE)
                {
                    byte timp014d20microphonelevel_level_mute_from_device = value;

                    // Mute is clamped to 0..2, so 7 is stored as 2. A byte can never be below 0,
                    // so only the upper clamp can take effect.
                    if(timp014d20microphonelevel_level_mute_from_device > 2)
                    {
                        timp014d20microphonelevel_level_mute_from_device = 2;
                    }
                    if (timp014d20microphonelevel_level_mute_from_device < 0)
                    {
                        timp014d20microphonelevel_level_mute_from_device = 0;
                    }

                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MUTE(timp014d20microphonelevel_level_mute_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE = timp014d20microphonelevel_level_mute_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN property.
        /// </summary>
        public short TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN)
                {
                    short timp014d20microphonelevel_level_max_gain_from_device = value;

                    // The gain limits use the same -20..30 range as the gain itself. Each limit is
                    // clamped on its own; max and min are not compared with each other here.
                    if(timp014d20microphonelevel_level_max_gain_from_device > 30)
                    {
                        timp014d20microphonelevel_level_max_gain_from_device = 30;
                    }
                    if (timp014d20microphonelevel_level_max_gain_from_device < -20)
                    {
                        timp014d20microphonelevel_level_max_gain_from_device = -20;
                    }

                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN(timp014d20microphonelevel_level_max_gain_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp014d20microphonelevel_level_max_gain_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN property.
        /// </summary>
        public short TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN)
                {
                    short timp014d20microphonelevel_level_min_gain_from_device = value;

                    // 99 is stored as 30, and -99 is stored as -20.
                    if(timp014d20microphonelevel_level_min_gain_from_device > 30)
                    {
                        timp014d20microphonelevel_level_min_gain_from_device = 30;
                    }
                    if (timp014d20microphonelevel_level_min_gain_from_device < -20)
                    {
                        timp014d20microphonelevel_level_min_gain_from_device = -20;
                    }

                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN(timp014d20microphonelevel_level_min_gain_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp014d20microphonelevel_level_min_gain_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_MODE property.
        /// </summary>
        public byte TIMP014D20MicrophoneLEVEL_LEVEL_MODE
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE)
                {
                    byte timp014d20microphonelevel_level_mode_from_device = value;

                    // Mode is clamped to 0..2 in the same way as mute.
                    if(timp014d20microphonelevel_level_mode_from_device > 2)
                    {
                        timp014d20microphonelevel_level_mode_from_device = 2;
                    }
                    if (timp014d20microphonelevel_level_mode_from_device < 0)
                    {
                        timp014d20microphonelevel_level_mode_from_device = 0;
                    }

                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MODE(timp014d20microphonelevel_level_mode_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE = timp014d20microphonelevel_level_mode_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_MODE");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP014D20MicrophoneLEVEL_LEVEL_LABEL property.
        /// </summary>
        public string TIMP014D20MicrophoneLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Labels are not clamped. A null label, or one longer than 129 characters, is
                // rejected, and the old value is kept.
                if (value != this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL)
                {
                    string timp014d20microphonelevel_level_label_from_device = value;

                    // The 129-character limit matches the label width that SetEPACommandPayload
                    // reads.
                    if (this.IsValidTIMP014D20MicrophoneLEVEL_LEVEL_LABEL(timp014d20microphonelevel_level_label_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL = timp014d20microphonelevel_level_label_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20MicrophoneLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Gets and sets the ID property.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.ID;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.ID)
                {
                    uint id_from_device = value;

                    // IDs above 4294967040 are clamped down to 4294967040, so the top 255 uint
                    // values never get stored.
                    if(id_from_device > 4294967040)
                    {
                        id_from_device = 4294967040;
                    }
                    if (id_from_device < 0)
                    {
                        id_from_device = 0;
                    }

                    if (this.IsValidID(id_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.ID = id_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets and sets the RmrLabel property.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.RmrLabel;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.RmrLabel)
                {
                    string rmrlabel_from_device = value;

                    // RmrLabel and RmrType accept up to 255 characters. They never appear in the
                    // config string or the command payload.
                    if (this.IsValidRmrLabel(rmrlabel_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.RmrLabel = rmrlabel_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets and sets the RmrType property.
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._TIMP014D20MicrophoneLEVEL.RmrType;
            }
            set
            {
                if (value != this._TIMP014D20MicrophoneLEVEL.RmrType)
                {
                    string rmrtype_from_device = value;

                    if (this.IsValidRmrType(rmrtype_from_device))
                    {
                        this._TIMP014D20MicrophoneLEVEL.RmrType = rmrtype_from_device;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_PropertyID { get { return 2092; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_PropertyID { get { return 2093; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2094; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2095; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MODE_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MODE_ParameterNumber { get { return 7; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_MODE_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_MODE_PropertyID { get { return 2096; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber { get { return 8; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }

        /// <summary>
        /// Gets the TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_PropertyID property.
        /// </summary>
        public static uint TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_PropertyID { get { return 2097; } }

        /// <summary>
        /// Gets the ID_ParameterNumber property.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the ID_MaxParameterSize property.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the ID_PropertyID property.
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Gets the RmrLabel_ParameterNumber property.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the RmrLabel_MaxParameterSize property.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the RmrLabel_PropertyID property.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Gets the RmrType_ParameterNumber property.
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the RmrType_MaxParameterSize property.
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the RmrType_PropertyID property.
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Sets all of the object's properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default passes through its setter, so it raises PropertyChanged when
            // notifications are on. In the constructor there are no subscribers yet.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN = 0;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE = 0;
            // The limits default to the full range of 30 and -20, so neither limit restricts the
            // gain out of the box.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN = 30;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN = -20;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE = 0;
            // This is an empty string, not null, so the label is valid and stays usable in string
            // formatting.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets all the object's properties to the values of the input object
        /// only if the input object's properties are valid according to the item's
        /// specifications.
        /// </summary>
        /// <param name="timp014d20microphonelevel">Object to be copied into this object.</param>
        public void SetValues(CTIMP014D20MicrophoneLEVEL timp014d20microphonelevel)
        {
            // Assignment order matches the payload order. Each value is clamped and validated by
            // its own setter, so a source holding out-of-range values is not copied verbatim.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_MODE;
            this.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL = timp014d20microphonelevel.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL;
            this.ID = timp014d20microphonelevel.ID;
            this.RmrLabel = timp014d20microphonelevel.RmrLabel;
            this.RmrType = timp014d20microphonelevel.RmrType;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current object.
        /// 
        /// Defines value equality for the object by comparing every public property's value
        /// in the current object to the other object.
        /// </summary>
        /// <param name="other">Target object being compared to the current object.</param>
        /// <returns>True if the target object's value is equal to the current object's.</returns>
        public override bool Equals(object other)
        {
            // This compares the backing fields directly, so getter overrides do not affect
            // equality. The string fields use ordinal == comparison, so case matters.
            return other is CTIMP014D20MicrophoneLEVEL &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE &&
                this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL &&
                this._TIMP014D20MicrophoneLEVEL.ID == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.ID &&
                this._TIMP014D20MicrophoneLEVEL.RmrLabel == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.RmrLabel &&
                this._TIMP014D20MicrophoneLEVEL.RmrType == ((CTIMP014D20MicrophoneLEVEL)other)._TIMP014D20MicrophoneLEVEL.RmrType;
        }

        /// <summary>
        /// Returns the hash code of the object.
        /// </summary>
        /// <returns>Hash code of the object.</returns>
        public override int GetHashCode()
        {
            // The hash comes from object identity, not from the fields that Equals compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the object's layout is valid.
        /// 
        /// Returns true if any of the object's properties' values
        /// is valid according to the item's specifications.
        /// </summary>
        /// <returns>True if the item's layout is valid.</returns>
        public virtual bool IsValid()
        {
            // The property checks are joined with ||, so this returns true as soon as any single
            // property passes its check.
            return IsValidTIMP014D20MicrophoneLEVEL_LEVEL_GAIN(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN) ||
                IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MUTE(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE) ||
                IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MODE(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_MODE) ||
                IsValidTIMP014D20MicrophoneLEVEL_LEVEL_LABEL(this._TIMP014D20MicrophoneLEVEL.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL) ||
                IsValidID(this._TIMP014D20MicrophoneLEVEL.ID) ||
                IsValidRmrLabel(this._TIMP014D20MicrophoneLEVEL.RmrLabel) ||
                IsValidRmrType(this._TIMP014D20MicrophoneLEVEL.RmrType);
        }

        /// <summary>
        /// Outputs the configuration string for the TIMP014D20MicrophoneLEVEL object.
        /// 
        /// [instance_id],[paramnum],[value]\r\n string to be written to device configuration file.
        /// </summary>
        /// <param name="configString">String to be formatted.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix "block,ID,". For example, with ID 3 each line starts
            // "{block},3,", and the overload below then adds the block number again.
            string configStringBeginning = string.Format("{0},{1},",
                (ushort)1, 
                this.ID);

            // configString is appended to, not replaced. The caller must clear it first to get
            // only this block.
            this.GetEPAConfigString(configStringBeginning, ref configString);
        }

        /// <summary>
        /// Outputs the configuration string for the TIMP014D20MicrophoneLEVEL object.
        /// 
        /// cmd_string + [instance_id],[paramnum],[value]\r\n string to be written to device configuration file.
        /// </summary>
        /// <param name="configBeginning">Beginning of configuration string.</param>
        /// <param name="configString">String to be formatted.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form configBeginning + "block,property,value\r\n". Only the six
            // level properties are written; ID, RmrLabel and RmrType are not.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE);
            // The label is written as-is. The formatting adds no quoting or escaping.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, this.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Gets the configuration string for the TIMP014D20MicrophoneLEVEL group object.
        /// 
        /// Group config consists of the CBL config blocknum and instnum and the
        /// Group's instance ID:
        /// [CBL confg blocknum],[CBL config instnum],[Group instance ID].
        /// </summary>
        /// <param name="configString">String to be formatted.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = string.Format("{0},{1}",
                (ushort)1, this.ID);
        }

        /// <summary>
        /// Outputs the macro string for the TIMP014D20MicrophoneLEVEL object.
        /// 
        /// prefix + [partialPath],[subblockNumber],[parameterNumber] string
        /// to be formatted.
        /// </summary>
        /// <param name="prefix">Prefix string.</param>
        /// <param name="subBlockNumber">SubBlock number of Property ID.</param>
        /// <param name="parameterNumber">Parameter number of Property ID.</param>
        /// <param name="macrostring">Output macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string partialPath;

            // The output is cleared first, so a block or parameter this class does not own returns
            // an empty string.
            macrostring = string.Empty;

            partialPath = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // The value is only produced when subBlockNumber is this block's config number.
            if(subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The output is "prefix,value". partialPath is not part of it.
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_MODE);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the number of bytes in the device command payload [64-bit value]
        /// for the TIMP014D20MicrophoneLEVEL object.
        /// </summary>
        /// <param name="payloadLength">String to be formatted.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 8 + 3 + 6 + 6 + 3 + 129 + 0 = 155 characters. ID contributes 0, and the
            // Rmr fields are not counted.
            uint length = TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP014D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize +
                TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Outputs the command payload string for the TIMP014D20MicrophoneLEVEL object.
        /// </summary>
        /// <param name="payload">String to be formatted.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in the same order SetEPACommandPayload reads them: gain,
            // mute, max gain, min gain, mode, label. Each numeric field uses its MaxParameterSize
            // width. The value's decimal text length is passed along as well; for example, -20 has
            // length 3.
            payload += C1Packet.ConvertNumberToString(this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN, TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE, TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE, TIMP014D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize, this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE.ToString().Length);
            // The label is padded with '\0' to its 129-character width.
            payload += this.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP014D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses the EPA command payload string into the TIMP014D20MicrophoneLEVEL object.
        /// 
        /// Assumes payload is in the correct order for this payload.
        /// </summary>
        /// <param name="payload">String to be parsed.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The read cursor advances through the fields in a fixed order, so the field order
            // must match GetEPACommandPayload.
            int payloadIndex = 0;
            
            // The conversion to short happens before the setter's clamp. A decoded number outside
            // the short range throws OverflowException instead of being clamped.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize));
            // Convert.ToByte throws on a negative or over-255 value, so mute and mode cannot reach
            // their clamps with such input.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
            this.TIMP014D20MicrophoneLEVEL_LEVEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize));
            // The label starts at offset 8 + 3 + 6 + 6 + 3 = 26 and is read as exactly 129
            // characters. A payload shorter than 155 characters makes Substring throw
            // ArgumentOutOfRangeException. Trim removes '\0' padding from both ends.
            this.TIMP014D20MicrophoneLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, 129).Trim('\0');
            // The cursor ends at 155. Nothing reads past the label.
            payloadIndex += 129;
        }

        /// <summary>
        /// Sets the state of whether property notification should be sent.
        /// 
        /// True if notification should be sent; False if notification should not
        /// be sent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turn this off during bulk updates, such as SetValues or payload parsing, to stop a
            // storm of PropertyChanged events. Changes made while it is off are not replayed when
            // it is turned back on.
            this._SendNotification = send;
        }

        #region Validity check methods.
        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_GAIN(short timp014d20microphonelevel_level_gain)
        {
            bool valid = true;
    
            // The allowed gain range is -20..30 inclusive. The setter clamps values into this
            // range before calling the check.
            if (timp014d20microphonelevel_level_gain < -20 || timp014d20microphonelevel_level_gain > 30)
            {
                valid = false;
            }
            else if ((timp014d20microphonelevel_level_gain - -20) % 1 != 0 && timp014d20microphonelevel_level_gain != 30)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MUTE(byte timp014d20microphonelevel_level_mute)
        {
            bool valid = true;
    
            // The allowed range is 0..2. Only the upper bound can fail for a byte.
            if (timp014d20microphonelevel_level_mute < 0 || timp014d20microphonelevel_level_mute > 2)
            {
                valid = false;
            }
            else if (timp014d20microphonelevel_level_mute % 1 != 0 && timp014d20microphonelevel_level_mute != 2)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN(short timp014d20microphonelevel_level_max_gain)
        {
            bool valid = true;
    
            if (timp014d20microphonelevel_level_max_gain < -20 || timp014d20microphonelevel_level_max_gain > 30)
            {
                valid = false;
            }
            else if ((timp014d20microphonelevel_level_max_gain - -20) % 1 != 0 && timp014d20microphonelevel_level_max_gain != 30)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN(short timp014d20microphonelevel_level_min_gain)
        {
            bool valid = true;
    
            if (timp014d20microphonelevel_level_min_gain < -20 || timp014d20microphonelevel_level_min_gain > 30)
            {
                valid = false;
            }
            else if ((timp014d20microphonelevel_level_min_gain - -20) % 1 != 0 && timp014d20microphonelevel_level_min_gain != 30)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_MODE(byte timp014d20microphonelevel_level_mode)
        {
            bool valid = true;
    
            if (timp014d20microphonelevel_level_mode < 0 || timp014d20microphonelevel_level_mode > 2)
            {
                valid = false;
            }
            else if (timp014d20microphonelevel_level_mode % 1 != 0 && timp014d20microphonelevel_level_mode != 2)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidTIMP014D20MicrophoneLEVEL_LEVEL_LABEL(string timp014d20microphonelevel_level_label)
        {
            bool valid = true;
    
            // Null fails this check, and so does any length over 129. An empty string passes.
            if (timp014d20microphonelevel_level_label == null || timp014d20microphonelevel_level_label.Length < 0 || timp014d20microphonelevel_level_label.Length > 129)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
    
            // IDs from 0 to 4294967040 inclusive are valid.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
    
            // The limit is 255 characters, wider than the 129 allowed for the level label.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
    
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
    
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
    
            return valid;
        }

        #endregion

        /// <summary>
        /// Event that is invoked when the value of a property is changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Function called during the property changed event.
        /// </summary>
        /// <param name="name">Name of the property that was changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked both here and in each setter, so a derived class
            // calling this directly still respects the switch.
            if(this.PropertyChanged != null && this._SendNotification)
            {
                // The handler runs synchronously on the thread that made the assignment.
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Structure that represents this object with the correct cstruct memory packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014D20MicrophoneLEVEL
        {
            /// <summary>
            /// These are the backing values for the public properties, declared in the same order
            /// as the payload fields.
            /// </summary>
            public short TIMP014D20MicrophoneLEVEL_LEVEL_GAIN;
            public byte TIMP014D20MicrophoneLEVEL_LEVEL_MUTE;
            public short TIMP014D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
            public short TIMP014D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
            public byte TIMP014D20MicrophoneLEVEL_LEVEL_MODE;
            /// <summary>
            /// The string fields are references, so this struct does not match the fixed-width text
            /// payload, whatever its packing.
            /// </summary>
            public string TIMP014D20MicrophoneLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A list of unknown nodes is created to store the XML of nodes of unknown types.
        /// This conserves the structure of the original XML when serialized back out.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// The list for unknown XML attributes sits beside the one for unknown nodes, so the
        /// attributes are also preserved when the XML is written back out.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Determines whether set property notification will be sent to subscribers.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Contains the current values of the object's properties.
        /// </summary>
        private STIMP014D20MicrophoneLEVEL _TIMP014D20MicrophoneLEVEL;
    }
}
