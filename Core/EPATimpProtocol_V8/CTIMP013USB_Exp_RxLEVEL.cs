using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// TIMP013:USB_Exp_RxLEVEL Class
    /// </summary>
    public class CTIMP013USB_Exp_RxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Friend Structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013USB_Exp_RxLEVEL
        {
            public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN;

            public byte TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE;

            public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;

            public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;

            public string TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        private CTIMP013USB_Exp_RxLEVEL.STIMP013USB_Exp_RxLEVEL _TIMP013USB_Exp_RxLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the CTIMP013USB_Exp_RxLEVEL class with default values.
        /// </summary>
        public CTIMP013USB_Exp_RxLEVEL()
        {

            //Set defaults on string values
            _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
            // The string fields start empty rather than null, so the setters' comparisons and
            // Equals see a defined value before SetDefaultValues runs.
            _TIMP013USB_Exp_RxLEVEL.RmrLabel = string.Empty;
            _TIMP013USB_Exp_RxLEVEL.RmrType = string.Empty;

            //User code
            SetDefaultValues();
        }


        /// <summary>
        /// Initializes a new instance of the CTIMP013USB_Exp_RxLEVEL class from another CTIMP013USB_Exp_RxLEVEL class.
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel">The CTIMP013USB_Exp_RxLEVEL instance to copy.</param>
        public CTIMP013USB_Exp_RxLEVEL(CTIMP013USB_Exp_RxLEVEL timp013usb_exp_rxlevel) : this()
        {
            // The chained constructor applies defaults first and then copies each property through
            // its setter, so every copied value is clamped and validated again and raises a
            // notification. A null source throws when its first property is read.
            SetValues(timp013usb_exp_rxlevel);
        }



        /// <summary>
        /// Finalizes a CTIMP013USB_Exp_RxLEVEL instance
        /// </summary>
        ~CTIMP013USB_Exp_RxLEVEL()
        {

        }

        /// <summary>
        /// Gets or Sets the Level Gain parameter with a range of -65 to 20 includes an increment of .5.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN</value>
        public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN; }
            set
            {
                // A value equal to the current one skips clamping and validation entirely but
                // still reaches the notification below.
                if ((value != _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN))
                {
                    // User code before setting
                    decimal timp013usb_exp_rxlevel_level_gain = value;
                    
                    // The value is clamped into -65 to 20 before validation, so an out-of-range
                    // input is stored as the nearest bound rather than rejected; for example 25
                    // becomes 20 and -80 becomes -65. A value that is inside the range but off the
                    // half step, such as 1.3, fails validation and the old value is kept.
                    if (timp013usb_exp_rxlevel_level_gain > new decimal(20000, 0, 0, false, 3))
                    {
                        timp013usb_exp_rxlevel_level_gain = new decimal(20000, 0, 0, false, 3);
                    }
                    
                    if (timp013usb_exp_rxlevel_level_gain < new decimal(65000, 0, 0, true, 3))
                    {
                        timp013usb_exp_rxlevel_level_gain = new decimal(65000, 0, 0, true, 3);
                    }

                    if (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_GAIN(timp013usb_exp_rxlevel_level_gain) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN = timp013usb_exp_rxlevel_level_gain;

                        // User code after setting

                    }

                }
                // The notification is raised even when the value was unchanged, clamped, or
                // rejected by validation, so listeners cannot treat the event as proof that the
                // stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Level Mute parameter with a range of 0 to 2.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE</value>
        public byte TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE))
                {
                    // User code before setting
                    byte timp013usb_exp_rxlevel_level_mute = value;
                    
                    // The mute value is clamped to at most 2; the lower check can never fire
                    // because a byte is never negative.
                    if (timp013usb_exp_rxlevel_level_mute > 2)
                    {
                        timp013usb_exp_rxlevel_level_mute = 2;
                    }
                    
                    if (timp013usb_exp_rxlevel_level_mute < 0)
                    {
                        timp013usb_exp_rxlevel_level_mute = 0;
                    }

                    if (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MUTE(timp013usb_exp_rxlevel_level_mute) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE = timp013usb_exp_rxlevel_level_mute;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Level Max Gain parameter with a range of -65 to 20 includes an increment of .5.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN</value>
        public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN))
                {
                    // User code before setting
                    decimal timp013usb_exp_rxlevel_level_max_gain = value;
                    
                    if (timp013usb_exp_rxlevel_level_max_gain > new decimal(20000, 0, 0, false, 3))
                    {
                        timp013usb_exp_rxlevel_level_max_gain = new decimal(20000, 0, 0, false, 3);
                    }
                    
                    if (timp013usb_exp_rxlevel_level_max_gain < new decimal(65000, 0, 0, true, 3))
                    {
                        timp013usb_exp_rxlevel_level_max_gain = new decimal(65000, 0, 0, true, 3);
                    }

                    if (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(timp013usb_exp_rxlevel_level_max_gain) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp013usb_exp_rxlevel_level_max_gain;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Level Min Gain parameter with a range of -65 to 20 includes an increment of .5.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN</value>
        public decimal TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN))
                {
                    // User code before setting
                    decimal timp013usb_exp_rxlevel_level_min_gain = value;
                    
                    if (timp013usb_exp_rxlevel_level_min_gain > new decimal(20000, 0, 0, false, 3))
                    {
                        timp013usb_exp_rxlevel_level_min_gain = new decimal(20000, 0, 0, false, 3);
                    }
                    
                    if (timp013usb_exp_rxlevel_level_min_gain < new decimal(65000, 0, 0, true, 3))
                    {
                        timp013usb_exp_rxlevel_level_min_gain = new decimal(65000, 0, 0, true, 3);
                    }

                    if (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(timp013usb_exp_rxlevel_level_min_gain) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp013usb_exp_rxlevel_level_min_gain;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Level Label parameter as a Char Array 128 bytes long.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL</value>
        public string TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL))
                {
                    // User code before setting
                    string timp013usb_exp_rxlevel_level_label = value;
                    
                    // Labels longer than 129 characters and null are rejected without clamping or
                    // truncation, so the previous label is kept.
                    if (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_LABEL(timp013usb_exp_rxlevel_level_label) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = timp013usb_exp_rxlevel_level_label;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the ID parameter with a range of 0 to 4294967040.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.ID</value>
        public uint ID
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.ID; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.ID))
                {
                    // User code before setting
                    uint id = value;
                    
                    // The ID is clamped to 4294967040, which is 255 below uint.MaxValue, so values
                    // from 4294967041 to 4294967295 are stored as 4294967040.
                    if (id > 4294967040U)
                    {
                        id = 4294967040U;
                    }
                    
                    if (id < 0U)
                    {
                        id = 0U;
                    }

                    if (IsValidID(id) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.ID = id;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the RmrLabel parameter as a Char Array 255 bytes long.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.RmrLabel</value>
        public string RmrLabel
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.RmrLabel; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.RmrLabel))
                {
                    // User code before setting
                    string rmrlabel = value;
                    
                    // RmrLabel accepts up to 255 characters; null or longer strings leave the
                    // previous value in place.
                    if (IsValidRmrLabel(rmrlabel) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.RmrLabel = rmrlabel;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the RmrType parameter as a Char Array 255 bytes long.
        /// </summary>
        /// <value>According to the enumeration _TIMP013USB_Exp_RxLEVEL.RmrType</value>
        public string RmrType
        {
            get
            { return _TIMP013USB_Exp_RxLEVEL.RmrType; }
            set
            {
                if ((value != _TIMP013USB_Exp_RxLEVEL.RmrType))
                {
                    // User code before setting
                    string rmrtype = value;
                    
                    // RmrType accepts up to 255 characters; null or longer strings leave the
                    // previous value in place.
                    if (IsValidRmrType(rmrtype) == true)
                    {

                        // Actual set
                        _TIMP013USB_Exp_RxLEVEL.RmrType = rmrtype;

                        // User code after setting

                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 2212U;
            }
        }

        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2213U;
            }
        }

        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 2214U;
            }
        }

        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 2215U;
            }
        }

        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129U;
            }
        }
        /// <summary>
        /// Gets the TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL</value>
        public static uint TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 2216U;
            }
        }

        /// <summary>
        /// Gets the ID Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.ID</value>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the ID Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.ID</value>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the ID Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.ID</value>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }

        /// <summary>
        /// Gets the RmrLabel Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrLabel</value>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the RmrLabel Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrLabel</value>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the RmrLabel Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrLabel</value>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        /// <summary>
        /// Gets the RmrType Parameter Number
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrType</value>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the RmrType Parameter Maximum Size
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrType</value>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        /// <summary>
        /// Gets the RmrType Property ID
        /// </summary>
        /// <value>Found from enumeration _TIMP013USB_Exp_RxLEVEL.RmrType</value>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }


        protected virtual void OnPropertyChanged(string name)
        {
            // Both the subscriber check and the _SendNotification flag gate the event, so
            // suppressing notifications also silences calls made directly to this method.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Gathers all the default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
// Defaults go through the public setters, so they are clamped, validated and announced like any
// other assignment.
TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN = 0.0m;
TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE = 0;
TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0m;
TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0m;
TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = "";
ID = 0;
RmrLabel = "";
RmrType = "";

        }

        /// <summary>
        /// Sets all the current values from another CTIMP013USB_Exp_RxLEVEL class.
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel">The CTIMP013USB_Exp_RxLEVEL instance to copy.</param>
        public void SetValues(CTIMP013USB_Exp_RxLEVEL timp013usb_exp_rxlevel)
        {
// The copy goes through the setters in a fixed order; a source value that fails validation here
// leaves the current value of that property unchanged.
TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN = timp013usb_exp_rxlevel.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN;
TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE = timp013usb_exp_rxlevel.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE;
TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp013usb_exp_rxlevel.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp013usb_exp_rxlevel.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = timp013usb_exp_rxlevel.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL;
ID = timp013usb_exp_rxlevel.ID;
RmrLabel = timp013usb_exp_rxlevel.RmrLabel;
RmrType = timp013usb_exp_rxlevel.RmrType;

        }

        /// <summary>
        /// Determines if the two objects are equal
        /// </summary>
        /// <param name="other">
        /// Object being compared to
        /// </param>
        /// <returns>
        /// Returns if the two objects are equal
        /// </returns>
        public override bool Equals(System.Object other)
        {
            bool result = false;
            if (other is CTIMP013USB_Exp_RxLEVEL)
            {
                {
                    var withBlock = ((CTIMP013USB_Exp_RxLEVEL)other);
                    // Equality compares all eight stored fields, including ID and both room
                    // labels, but ignores the unknown XML nodes and attributes.
                    result = (_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN == withBlock._TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN) && (_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE == withBlock._TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE) && (_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN == withBlock._TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN) && (_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN == withBlock._TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN) && (_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL == withBlock._TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL) && (_TIMP013USB_Exp_RxLEVEL.ID == withBlock._TIMP013USB_Exp_RxLEVEL.ID) && (_TIMP013USB_Exp_RxLEVEL.RmrLabel == withBlock._TIMP013USB_Exp_RxLEVEL.RmrLabel) && (_TIMP013USB_Exp_RxLEVEL.RmrType == withBlock._TIMP013USB_Exp_RxLEVEL.RmrType);
                    // User code before ending equals comparison
                }
            }
            return result;
        }

        /// <summary>
        /// Used to spawn a 'unique' hashcode for the current instance
        /// </summary>
        /// <returns>
        /// The Base hash code
        /// </returns>
        public override int GetHashCode()
        {
            // The hash code is the reference-based default and not derived from the fields
            // compared in Equals, so two instances that are Equal can hash differently; they are
            // not reliable as dictionary or set keys by value.
            return base.GetHashCode();
        }


        /// <summary>
        /// Validate enumeration values for ranges
        /// </summary>
        /// <returns>Returns true if values are in range, otherwise false</returns>
        public virtual bool IsValid()
        {
            // The individual checks are combined with OR, so this returns true as soon as any
            // single field passes.
            bool result = ((IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_GAIN(_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN)) || (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MUTE(_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE)) || (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN)) || (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN)) || (IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_LABEL(_TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL)) || (IsValidID(_TIMP013USB_Exp_RxLEVEL.ID)) || (IsValidRmrLabel(_TIMP013USB_Exp_RxLEVEL.RmrLabel)) || (IsValidRmrType(_TIMP013USB_Exp_RxLEVEL.RmrType)));
            // User code before ending isvalid
            return result;
        }


        /// <summary>
        /// Create a block of all parameter commands set. Pass this string to the core connect to run a set of all options in this object.
        /// </summary>
        /// <param name="configString"> A return reference that the string will be added to</param>
        /// <remarks>Call using TIMP013USB_Exp_RxLEVEL.GetEPAConfigString(configString)</remarks>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //TIMP013USB_Exp_RxLEVEL works with property 1
            string configBeginning = string.Format("{0},{1},", 1, ID);

            // The prefix is "1," followed by the ID, so with ID 4 every emitted line starts with
            // "1,4,".
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Create a block of all parameter commands set with a certain beginning. Pass this string to the core connect to run a set of all options in this object.
        /// </summary>
        /// <param name="configBeginning">The beginning of the config string i.e. "1,4,"</param>
        /// <param name="configString">Config string to be passed to c1</param>
        /// <remarks>Call using TIMP013USB_Exp_RxLEVEL.GetEPAConfigString("1,4,", configString)</remarks>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        	// Each line has the form prefix, sub-block 1, parameter number, value, ending in CRLF;
        	// with prefix "1,4," and a gain of -6.5 the line is "1,4,1,1,-6.5". The parameter
        	// numbers 1, 2, 5, 6 and 7 match the ParameterNumber properties and have to stay in
        	// step with them.
        	configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
        	    configBeginning,
        	    1,
            	    1,
            	    TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN
            	    );
        	configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
        	    configBeginning,
        	    1,
            	    2,
            	    TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE
            	    );
        	configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
        	    configBeginning,
        	    1,
            	    5,
            	    TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
            	    );
        	configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
        	    configBeginning,
        	    1,
            	    6,
            	    TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
            	    );
        	configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
        	    configBeginning,
        	    1,
            	    7,
            	    TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL
            	    );
        }

        /// <summary>
        /// Create the configuration string that is compatible with the C1Library
        /// </summary>
        /// <param name="configString"> A return reference that the string will be added to</param>
        /// <remarks>Call using TIMP013USB_Exp_RxLEVEL.GetEPAGroupConfigString(configString)</remarks>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString instead of appending to it, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", 1, ID);
        }


        /// <summary>
        /// Creates the config command string for C1
        /// </summary>
        /// <param name="prefix">Prefix to attach to the beginning of the string</param>
        /// <param name="subBlockNumber">The subBlock number you are wanting to get the config string out of the object</param>
        /// <param name="parameterNumber">The parameter number you are wanting to get</param>
        /// <param name="macrostring">Is the output of the config string</param>
        /// <remarks>Call using TIMP013USB_Exp_RxLEVEL.GetEPAMacroString(prefix, subBlockNumber, parameterNumber, ref macrostring)</remarks>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
        	// The result starts empty, so an unknown sub-block or parameter number yields an empty
        	// string rather than leaving the caller's value in place.
        	macrostring = string.Empty;
        	// configBeginning is built here but the macro strings below use only the prefix and
        	// the value.
        	string configBeginning = string.Format("{0},{1},{2},"
        	    , prefix
        	    , subBlockNumber
        	    , parameterNumber
        	    );
        	// Only sub-block 1 is handled, and within it only parameters 1, 2, 5, 6 and 7;
        	// parameters 3 and 4 do not exist in this block.
        	switch (subBlockNumber)
        	{
        	    case 1:
        	        switch (parameterNumber)
        	        {
        	            case 1:	// Level Gain
        	                macrostring = string.Format("{0},{1}", prefix, TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN);
        	                break;
        	            case 2:	// Level Mute
        	                macrostring = string.Format("{0},{1}", prefix, TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE);
        	                break;
        	            case 5:	// Level Max Gain
        	                macrostring = string.Format("{0},{1}", prefix, TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
        	                break;
        	            case 6:	// Level Min Gain
        	                macrostring = string.Format("{0},{1}", prefix, TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
        	                break;
        	            case 7:	// Level Label
        	                macrostring = string.Format("{0},{1}", prefix, TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL);
        	                break;
        	         }
        	    break;
        	}
        }

        /// <summary>
        /// Create the Payload based off of the variables passed into the object 
        /// </summary>
        /// <param name="payloadLength"> a reference to the return variable for the function</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the per-parameter maximum sizes rather than the current
            // content: 7 + 3 + 6 + 6 + 129 + 0 = 151. ID and the room labels add nothing.
            uint payloadLengthNum = 0;

            // Parameter 1 Max Parameter Size = TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
            payloadLengthNum = payloadLengthNum + TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize;
            // Parameter 2 Max Parameter Size = TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
            payloadLengthNum = payloadLengthNum + TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize;
            // Parameter 5 Max Parameter Size = TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
            payloadLengthNum = payloadLengthNum + TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            // Parameter 6 Max Parameter Size = TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
            payloadLengthNum = payloadLengthNum + TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            // Parameter 7 Max Parameter Size = TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
            payloadLengthNum = payloadLengthNum + TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
            // Group ID Max Parameter Size
            payloadLengthNum = payloadLengthNum + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthNum);
        }

        /// <summary>
        /// Creates the Command and payload string for the command to be sent with
        /// </summary>
        /// <param name="payload"> a reference to the return variable for the function</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Parameter 1 - Level Gain
            payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN, TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, System.Convert.ToString(TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN).Length);
            // Parameter 2 - Level Mute
            payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE, TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, System.Convert.ToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE).Length);
            // Parameter 5 - Level Max Gain
            payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, System.Convert.ToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN).Length);
            // Parameter 6 - Level Min Gain
            payload = payload + C1Packet.ConvertNumberToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, System.Convert.ToString(TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN).Length);
            // Parameter 7 - Level Label
            payload = payload + TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// Sets all the current values from provided Payload string.
        /// </summary>
        /// <param name="payload">The payload string containing block value data</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the same order they are written, gain, mute, max gain, min gain,
            // then label, and messageIndex moves forward through each one; changing the order on
            // one side only breaks the round trip.
            int messageIndex = 0;
            // Parameter 1 - Level Gain
            TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref messageIndex, TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize));
            // Parameter 2 - Level Mute
            TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            // Parameter 5 - Level Max Gain
            TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref messageIndex, TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
            // Parameter 6 - Level Min Gain
            TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref messageIndex, TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
            // Parameter 7 - Level Label
            TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(messageIndex, 129).Trim('\0');
            // The advanced index is not used after this point.
            messageIndex = messageIndex + 129;
        }


        /// <summary>
        /// Enables or disables property change notifications
        /// </summary>
        /// <param name="send">True to send notifications, false to suppress them</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, setters still store values but raise no PropertyChanged, which
            // lets a bulk update such as SetValues or SetEPACommandPayload run without firing one
            // event per field.
            _SendNotification = send;
        }

        /// <summary>
        /// Checks the value for out of bounds for the Level Gain
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel_level_gain">The Level Gain to be checked</param>
        /// <returns>Returns True if Level Gain is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_GAIN(decimal timp013usb_exp_rxlevel_level_gain)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_gain * 1000) < System.Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || System.Convert.ToInt64(timp013usb_exp_rxlevel_level_gain * 1000) > System.Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_gain * 1000) % (System.Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0L) && timp013usb_exp_rxlevel_level_gain != new decimal(20000, 0, 0, false, 3))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the Level Mute
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel_level_mute">The Level Mute to be checked</param>
        /// <returns>Returns True if Level Mute is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MUTE(byte timp013usb_exp_rxlevel_level_mute)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if (timp013usb_exp_rxlevel_level_mute < 0 || timp013usb_exp_rxlevel_level_mute > 2)
            {
                result = false;
            }
            else if ((timp013usb_exp_rxlevel_level_mute % 1 != 0) && timp013usb_exp_rxlevel_level_mute != 2)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the Level Max Gain
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel_level_max_gain">The Level Max Gain to be checked</param>
        /// <returns>Returns True if Level Max Gain is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp013usb_exp_rxlevel_level_max_gain)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_max_gain * 1000) < System.Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || System.Convert.ToInt64(timp013usb_exp_rxlevel_level_max_gain * 1000) > System.Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_max_gain * 1000) % (System.Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0L) && timp013usb_exp_rxlevel_level_max_gain != new decimal(20000, 0, 0, false, 3))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the Level Min Gain
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel_level_min_gain">The Level Min Gain to be checked</param>
        /// <returns>Returns True if Level Min Gain is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp013usb_exp_rxlevel_level_min_gain)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_min_gain * 1000) < System.Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || System.Convert.ToInt64(timp013usb_exp_rxlevel_level_min_gain * 1000) > System.Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
            {
                result = false;
            }
            else if ((System.Convert.ToInt64(timp013usb_exp_rxlevel_level_min_gain * 1000) % (System.Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0L) && timp013usb_exp_rxlevel_level_min_gain != new decimal(20000, 0, 0, false, 3))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the Level Label
        /// </summary>
        /// <param name="timp013usb_exp_rxlevel_level_label">The Level Label to be checked</param>
        /// <returns>Returns True if Level Label is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidTIMP013USB_Exp_RxLEVEL_LEVEL_LABEL(string timp013usb_exp_rxlevel_level_label)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if (timp013usb_exp_rxlevel_level_label == null || timp013usb_exp_rxlevel_level_label.Length < 0 || timp013usb_exp_rxlevel_level_label.Length > 129)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the ID
        /// </summary>
        /// <param name="id">The ID to be checked</param>
        /// <returns>Returns True if ID is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidID(uint id)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if (id < 0 || id > 4294967040U)
            {
                result = false;
            }
            else if ((id % 1 != 0) && id != 4294967040U)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the RmrLabel
        /// </summary>
        /// <param name="rmrlabel">The RmrLabel to be checked</param>
        /// <returns>Returns True if RmrLabel is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the value for out of bounds for the RmrType
        /// </summary>
        /// <param name="rmrtype">The RmrType to be checked</param>
        /// <returns>Returns True if RmrType is within the enum or False if the value is outside</returns>
        /// <remarks>Not accounting for any illegal numbers</remarks>   
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            //!does not account for any illegal numbers
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            return result;
        }



    }

}
