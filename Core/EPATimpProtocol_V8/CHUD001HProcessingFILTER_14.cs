using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Xml.Linq;

using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one filter sub-block as a private struct and exposes each field through a property
    /// that clamps or checks it before storing. The same fields are turned into three text forms:
    /// comma-separated config lines, macro strings, and a fixed-width payload. Properties are
    /// written and read in a fixed order: type, cutoff, gain, slope, shaping, bandwidth, enable. A
    /// setter never throws for a bad value. A numeric value is clamped, and a string that fails its
    /// check is dropped and the old value is kept.
    /// </summary>
    public class CHUD001HProcessingFILTER_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// byte; 1 parameter; possible values: 0-11; Maximum Parameter Size: 3; The type of filter: 0=Lowpass,1=Highpass,2=Bandpass,3=Bandreject,4=Notch,5=Lowpass(plus),6=Highpass(plus),7=Bandpass(plus),8=Bandreject(plus),9=Notch(plus),10=Bessel,11=Ignore
        /// </summary>
        public byte HUD001HProcessingFILTER_14_FILTER_14_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE;
            }
            set
            {
                bool isValid = true;
                // The comparison is against the stored value. Setting the same value again skips
                // clamping and storing, but still raises the notification below.
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE)
                {
                    byte tmp = value;
                    // Adjust the value if outside the bounds?
                    if (tmp > 11)
                    {
                        tmp = 11;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    if (tmp < 0)
                    {
                        tmp = 0;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_TYPE(tmp))
                    {
                        isValid = false;
                    }
 
                    // When the check fails, the old value is kept and nothing is thrown. The
                    // caller only finds out by reading the property again.
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE = tmp;
                    }
                }
                // This notification is raised even when the value was unchanged or rejected.
                // Listeners are told to re-read the property, and they may see the old value.
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_TYPE");
                }
            }
        }

        /// <summary>
        /// string; 1 parameter; Maximum Parameter Size: 10; The frequency cutoff of the primary filter range of the composite filter.
        /// </summary>
        public string HUD001HProcessingFILTER_14_FILTER_14_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY;
            }
            set
            {
                bool isValid = true;
                // String equality compares by value. A null or over-long string fails validation
                // below, so the previous string stays.
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_FCY(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_FCY");
                }
            }
        }

        /// <summary>
        /// string; 1 parameter; Maximum Parameter Size: 7; The filter gain for the composite filter.
        /// </summary>
        public string HUD001HProcessingFILTER_14_FILTER_14_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_GAIN(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_GAIN");
                }
            }
        }

        /// <summary>
        /// string; 1 parameter; Maximum Parameter Size: 7; The slope of the composite filter in dB per octave. Not valid for Lowpass(plus), Highpass(plus), Bandpass(plus), Bandreject(plus) or Notch(plus).
        /// </summary>
        public string HUD001HProcessingFILTER_14_FILTER_14_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_SLOPE(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_SLOPE");
                }
            }
        }

        /// <summary>
        /// string; 1 parameter; Maximum Parameter Size: 3; The shaping factor for this filter. Valid for Lowpass(plus), Highpass(plus), Bandpass(plus), Bandreject(plus) or Notch(plus).
        /// </summary>
        public string HUD001HProcessingFILTER_14_FILTER_14_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_SFT(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_SFT");
                }
            }
        }

        /// <summary>
        /// string; 1 parameter; Maximum Parameter Size: 7; The filter bandwidth in Hz for this filter. Valid for Bandpass, Bandreject, Bandpass(plus) and Bandpass(plus) Bandreject(plus).
        /// </summary>
        public string HUD001HProcessingFILTER_14_FILTER_14_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_BW(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_BW");
                }
            }
        }

        /// <summary>
        /// byte; 1 parameter; possible values: 0-2; Maximum Parameter Size: 6; When this value is set to "Enabled Filter Off", the filter gain setting for composite filter 1 is redirected to the Channel Calibration sub-module gain.
        /// </summary>
        public byte HUD001HProcessingFILTER_14_FILTER_14_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE)
                {
                    byte tmp = value;
                    // Adjust the value if outside the bounds?
                    if (tmp > 2)
                    {
                        tmp = 2;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    if (tmp < 0)
                    {
                        tmp = 0;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    // check for valid step
                    if (!IsValidHUD001HProcessingFILTER_14_FILTER_14_ENABLE(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_14_FILTER_14_ENABLE");
                }
            }
        }

        /// <summary>
        /// uint; 0 parameters; possible values: 0-4294967040; The type of this sub-block.
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD001HProcessingFILTER_14.ID;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.ID)
                {
                    uint tmp = value;
                    // Adjust the value if outside the bounds?
                    if (tmp > 4294967040)
                    {
                        tmp = 4294967040;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    if (tmp < 0)
                    {
                        tmp = 0;
                        // no exception thrown because it is correcting itself to a valid value
                    }
 
                    // check for valid step
                    if (!IsValidID(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.ID = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// string; 0 parameters; Maximum Parameter Size: 255; The reference label for this sub-block (not applicable for most sub-blocks).
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD001HProcessingFILTER_14.RmrLabel;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.RmrLabel)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidRmrLabel(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.RmrLabel = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// string; 0 parameters; Maximum Parameter Size: 255; The string that represents each instance of this sub-block (not applicable for most sub-blocks).
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD001HProcessingFILTER_14.RmrType;
            }
            set
            {
                bool isValid = true;
                if(value != _HUD001HProcessingFILTER_14.RmrType)
                {
                    string tmp = value;

 
                    // check for valid step
                    if (!IsValidRmrType(tmp))
                    {
                        isValid = false;
                    }
 
                    if (isValid)
                    {
                        _HUD001HProcessingFILTER_14.RmrType = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_TYPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_TYPE_ParameterNumber
        { 
            get
            {
                // Parameter numbers 1 to 7 are the numbers written in config lines and matched in
                // GetEPAMacroString, so changing one here does not change those places.
                return 1;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_TYPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize
        { 
            get
            {
                // This width is added into GetEPAPayloadLength and passed to C1Packet for both
                // encoding and decoding the type field.
                return 3;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_TYPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_TYPE_PropertyID
        {
            get
            {
                return 2807;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_FCY.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_FCY_ParameterNumber
        { 
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_FCY.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize
        { 
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_FCY.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_FCY_PropertyID
        {
            get
            {
                return 2808;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_GAIN.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_GAIN_ParameterNumber
        { 
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_GAIN.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize
        { 
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_GAIN.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_GAIN_PropertyID
        {
            get
            {
                return 2809;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_SLOPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SLOPE_ParameterNumber
        { 
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_SLOPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize
        { 
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_SLOPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SLOPE_PropertyID
        {
            get
            {
                return 2810;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_SFT.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SFT_ParameterNumber
        { 
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_SFT.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize
        { 
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_SFT.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_SFT_PropertyID
        {
            get
            {
                return 2811;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_BW.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_BW_ParameterNumber
        { 
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_BW.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_BW_MaxParameterSize
        { 
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_BW.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_BW_PropertyID
        {
            get
            {
                return 2812;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member HUD001HProcessingFILTER_14_FILTER_14_ENABLE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_ENABLE_ParameterNumber
        { 
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member HUD001HProcessingFILTER_14_FILTER_14_ENABLE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize
        { 
            get
            {
                // Enable takes 6 characters on the wire even though its value is 0 to 2. This
                // width must match what the device sends.
                return 6;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member HUD001HProcessingFILTER_14_FILTER_14_ENABLE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_14_FILTER_14_ENABLE_PropertyID
        {
            get
            {
                return 2813;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member ID.
        /// </summary>
        public static uint ID_ParameterNumber
        { 
            get
            {
                // Parameter number 0 and size 0 keep ID out of the per-parameter commands and out
                // of the payload length.
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        { 
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member RmrLabel.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        { 
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member RmrLabel.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        { 
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member RmrLabel.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Gets the parameter number for the data member RmrType.
        /// </summary>
        public static uint RmrType_ParameterNumber
        { 
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum parameter size for the data member RmrType.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        { 
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the unique property identifier for the data member RmrType.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CHUD001HProcessingFILTER_14()
        {
            // Initializing the parameters with valid values.
            _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY = string.Empty;
            // The struct's strings start out null. These assignments put a non-null value in place
            // before SetDefaultValues runs, so the struct never holds null between the steps of
            // construction.
            _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN = string.Empty;
            _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT = string.Empty;
            _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW = string.Empty;
            _HUD001HProcessingFILTER_14.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_14.RmrType = string.Empty;
            // This is a virtual call from the constructor. An override in a derived class runs
            // before that class's own constructor body, so it cannot rely on fields set there.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes this class instance with the specified values.
        /// </summary>
        public CHUD001HProcessingFILTER_14(CHUD001HProcessingFILTER_14 hud001hprocessingfilter_14):this()
        {SetValues(hud001hprocessingfilter_14);}

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CHUD001HProcessingFILTER_14()
        {}

        /// <summary>
        /// Sets the default values for this this sub-block.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Initialize the member data.
            HUD001HProcessingFILTER_14_FILTER_14_TYPE = 0;
            // These assignments go through the setters, so each raises a notification when
            // _SendNotification is true. Callers that reset a live object can switch notifications
            // off first with SetSendNotification(false).
            HUD001HProcessingFILTER_14_FILTER_14_FCY = "";
            HUD001HProcessingFILTER_14_FILTER_14_GAIN = "";
            HUD001HProcessingFILTER_14_FILTER_14_SLOPE = "";
            HUD001HProcessingFILTER_14_FILTER_14_SFT = "";
            HUD001HProcessingFILTER_14_FILTER_14_BW = "";
            // 0 is the lowest value the clamp allows, so the default passes validation.
            HUD001HProcessingFILTER_14_FILTER_14_ENABLE = 0;
            // 0 is accepted by IsValidID, so the ID setter stores it without clamping.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the values for this sub-block.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_14 hud001hprocessingfilter_14)
        {
            // Initialize the member data.
            HUD001HProcessingFILTER_14_FILTER_14_TYPE = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE;
            // Copying goes through the setters, so the source's values are clamped and validated
            // again, and one notification is raised per property. Passing null throws when the
            // first property is read.
            HUD001HProcessingFILTER_14_FILTER_14_FCY = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_FCY;
            HUD001HProcessingFILTER_14_FILTER_14_GAIN = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN;
            HUD001HProcessingFILTER_14_FILTER_14_SLOPE = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE;
            HUD001HProcessingFILTER_14_FILTER_14_SFT = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_SFT;
            HUD001HProcessingFILTER_14_FILTER_14_BW = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_BW;
            HUD001HProcessingFILTER_14_FILTER_14_ENABLE = hud001hprocessingfilter_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE;
            ID = hud001hprocessingfilter_14.ID;
            RmrLabel = hud001hprocessingfilter_14.RmrLabel;
            RmrType = hud001hprocessingfilter_14.RmrType;
        }

        /// <summary>
        /// Override the Equals method to allow comparisons to other objects.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>True if both values are the same, otherwise False.</returns>
        public override bool Equals(object other)
        {
            // Any other type, or null, compares unequal. Fields are compared on the backing
            // struct, so no getter logic runs.
            if (!(other is CHUD001HProcessingFILTER_14))
            {
                return false;
            }
            return (
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW &&
                _HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE &&
                _HUD001HProcessingFILTER_14.ID == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.ID &&
                _HUD001HProcessingFILTER_14.RmrLabel == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.RmrLabel &&
                _HUD001HProcessingFILTER_14.RmrType == ((CHUD001HProcessingFILTER_14)other)._HUD001HProcessingFILTER_14.RmrType);
        }

        /// <summary>
        /// Override the GetHashCode method when equality is overriden.
        /// </summary>
        /// <returns>The hash of the object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks whether any data members are valid.
        /// If any data members are valid this method returns true.
        /// If no data members are valid this method returns false.
        /// </summary>
        /// <returns>Returns True if any members are valid or False if no members are valid.</returns>
        public virtual bool IsValid()
        {
            return (IsValidHUD001HProcessingFILTER_14_FILTER_14_TYPE(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_FCY(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_GAIN(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_SLOPE(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_SFT(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_BW(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW)
                || IsValidHUD001HProcessingFILTER_14_FILTER_14_ENABLE(_HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE)
                || IsValidID(_HUD001HProcessingFILTER_14.ID)
                || IsValidRmrLabel(_HUD001HProcessingFILTER_14.RmrLabel)
                || IsValidRmrType(_HUD001HProcessingFILTER_14.RmrType)
                );

        }

        /// <summary>
        /// Gets the EPA command string for all data members in this sub-block.
        /// </summary>
        /// <param name="configString">The config string to be updated.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix "17,<ID>,". For example, ID 5 gives "17,5,". The overload
            // below puts it in front of each property line.
            string configBeginning = String.Format("{0},{1},",UInt16.Parse("17"),ID);
            GetEPAConfigString(configBeginning,ref configString);
        }

        /// <summary>
        /// Gets the EPA command string for all data members in this sub-block with the specified prefix.
        /// </summary>
        /// <param name="configBeginning">The configuration prefix string used when building up the full configuration string.</param>
        /// <param name="configString">The config string to be updated.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                // Property 1
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("1"),HUD001HProcessingFILTER_14_FILTER_14_TYPE);

                // Property 2
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("2"),HUD001HProcessingFILTER_14_FILTER_14_FCY);

                // Property 3
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("3"),HUD001HProcessingFILTER_14_FILTER_14_GAIN);

                // Property 4
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("4"),HUD001HProcessingFILTER_14_FILTER_14_SLOPE);

                // Property 5
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("5"),HUD001HProcessingFILTER_14_FILTER_14_SFT);

                // Property 6
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("6"),HUD001HProcessingFILTER_14_FILTER_14_BW);

                // Property 7
                configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning,UInt16.Parse("17"),UInt16.Parse("7"),HUD001HProcessingFILTER_14_FILTER_14_ENABLE);
        }

        /// <summary>
        /// Gets the EPA commands for the specific instance. The subblock and the parameter are specified to get the data for that command.
        /// </summary>
        /// <param name="configString">The config string to be updated.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            {
                // The caller's configString is replaced here, not appended to. It becomes just
                // "17,<ID>", with no trailing comma, so ID 5 gives "17,5".
                configString = String.Format("{0},{1}", UInt16.Parse("17"), ID);
            }
        }

        /// <summary>
        /// Gets the EPA macro string for the specific property.
        /// </summary>
        /// <param name="prefix">The macro string.</param>
        /// <param name="subBlockNumber">The subblock to get the data for.</param>
        /// <param name="parameterNumber">The parameter to get the data for.</param>
        /// <param name="macrostring">The macro string to be updated.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a sub-block number other than 17, or a parameter
            // number outside 1 to 7, returns an empty string and not a stale value.
            macrostring = string.Empty;

            if(subBlockNumber == 17)
            {
                // The case numbers match the *_ParameterNumber values 1 to 7. Output is
                // "<prefix>,<value>", so prefix "X" with cutoff "100" gives "X,100".
                switch(parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_TYPE);
                        }
                        break;
                    case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_FCY);
                        }
                        break;
                    case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_GAIN);
                        }
                        break;
                    case 4:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_SLOPE);
                        }
                        break;
                    case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_SFT);
                        }
                        break;
                    case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_BW);
                        }
                        break;
                    case 7:
                        {
                            macrostring = String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_14_FILTER_14_ENABLE);
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Gets the EPA payload length based on the number of data members and their max character length.
        /// </summary>
        /// <param name="payloadLength">The payloadLength updated with the appropriate length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, the same width that
            // SetEPACommandPayload reads. ID adds 0, and RmrLabel and RmrType are left out,
            // because none of the three travel in the payload. Adding a field here without adding
            // it to both payload methods breaks the length agreement.
            uint payloadLengthAmount = HUD001HProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_BW_MaxParameterSize +
                HUD001HProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize+
                ID_MaxParameterSize;

            // Return the length that was calculated.
            payloadLength = String.Format("{0}", payloadLengthAmount);
        }

        /// <summary>
        /// Gets the EPA command string payload for this sub-block.
        /// </summary>
        /// <param name="payload">The payload to be updated.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            {
                // Numeric fields go through C1Packet with their maximum width (3 for type, 6 for
                // enable) and their current digit count; for example, type 7 has ToString().Length
                // 1. The string fields below are padded to their widths, in the same order
                // that SetEPACommandPayload reads them back.
                payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_14_FILTER_14_TYPE, 
                    HUD001HProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize,
                    HUD001HProcessingFILTER_14_FILTER_14_TYPE.ToString().Length);


                // The setters have already limited each string to its maximum length (10, 7, 7, 3,
                // 7). Each string is padded with '\0' to that length here.
                payload += HUD001HProcessingFILTER_14_FILTER_14_FCY.PadRight((int)HUD001HProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize, '\0');

                payload += HUD001HProcessingFILTER_14_FILTER_14_GAIN.PadRight((int)HUD001HProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize, '\0');

                payload += HUD001HProcessingFILTER_14_FILTER_14_SLOPE.PadRight((int)HUD001HProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize, '\0');

                payload += HUD001HProcessingFILTER_14_FILTER_14_SFT.PadRight((int)HUD001HProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize, '\0');

                payload += HUD001HProcessingFILTER_14_FILTER_14_BW.PadRight((int)HUD001HProcessingFILTER_14_FILTER_14_BW_MaxParameterSize, '\0');

                payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_14_FILTER_14_ENABLE, 
                    HUD001HProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize,
                    HUD001HProcessingFILTER_14_FILTER_14_ENABLE.ToString().Length);


            }
        }

        /// <summary>
        /// Sets the values in this sub-block from the payload string.
        /// </summary>
        /// <param name="payload">The payload to be read from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload is read as fixed-width fields in this order: type 3, cutoff 10, gain 7,
            // slope 7, shaping 3, bandwidth 7, enable 6, so 43 characters in all. Each field
            // starts where the one before it ended. This order and these widths must match
            // GetEPACommandPayload and the *_MaxParameterSize values, or every later field is read
            // from the wrong offset. A payload shorter than the sum makes Substring throw partway
            // through, and the fields read before that point stay updated.
            int index = 0;
            // parsing the data out of the incoming string
            // parameter 1: byte  with MAX_SIZE HUD001HProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize
            HUD001HProcessingFILTER_14_FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize));
            // parameter 2: CHAR with MAX_SIZE 10
            HUD001HProcessingFILTER_14_FILTER_14_FCY = payload.Substring(index, 10).Trim('\0');
            // Adding MAX_SIZE 10
            index += 10;

            // parameter 3: CHAR with MAX_SIZE 7
            HUD001HProcessingFILTER_14_FILTER_14_GAIN = payload.Substring(index, 7).Trim('\0');
            // Adding MAX_SIZE 7
            index += 7;

            // parameter 4: CHAR with MAX_SIZE 7
            HUD001HProcessingFILTER_14_FILTER_14_SLOPE = payload.Substring(index, 7).Trim('\0');
            // Adding MAX_SIZE 7
            index += 7;

            // parameter 5: CHAR with MAX_SIZE 3
            HUD001HProcessingFILTER_14_FILTER_14_SFT = payload.Substring(index, 3).Trim('\0');
            // Adding MAX_SIZE 3
            index += 3;

            // parameter 6: CHAR with MAX_SIZE 7
            HUD001HProcessingFILTER_14_FILTER_14_BW = payload.Substring(index, 7).Trim('\0');
            // Adding MAX_SIZE 7
            index += 7;

            // parameter 7: byte  with MAX_SIZE HUD001HProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize
            HUD001HProcessingFILTER_14_FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether the event for notification should be sent when the parameters are updated.
        /// </summary>
        /// <param name="send">If true, a notification event will be generated when a change occurs.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // This switches off every property event from this instance until it is switched back
            // on. The stored values still change normally while events are off.
            _SendNotification = send;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ ty p e has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_type">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_TYPE(byte hud001hprocessingfilter_14_filter_14_type)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_type < 0)
            {
                isValid = false;
            }
            // Anything above 11 is invalid. The setter clamps first, so it never passes a value
            // above 11 to this check.
            if (hud001hprocessingfilter_14_filter_14_type > 11)
            {
                isValid = false;
            }
            // Check for valid step.
            else if(((hud001hprocessingfilter_14_filter_14_type % 1) != 0) && (hud001hprocessingfilter_14_filter_14_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ f c y has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_fcy">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_FCY(string hud001hprocessingfilter_14_filter_14_fcy)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_fcy == null)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_fcy.Length < 0)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ g ai n has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_gain">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_GAIN(string hud001hprocessingfilter_14_filter_14_gain)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_gain == null)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_gain.Length < 0)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ s l op e has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_slope">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_SLOPE(string hud001hprocessingfilter_14_filter_14_slope)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_slope == null)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_slope.Length < 0)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ s ft has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_sft">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_SFT(string hud001hprocessingfilter_14_filter_14_sft)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_sft == null)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_sft.Length < 0)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ bw has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_bw">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_BW(string hud001hprocessingfilter_14_filter_14_bw)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_bw == null)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_bw.Length < 0)
            {
                isValid = false;
            }
            else if (hud001hprocessingfilter_14_filter_14_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified c h u d0 0 1 h_ processin g_ fil t_1 4_ fil t_1 4_ enabl e has a valid value.
        /// </summary>
        /// <param name="hud001hprocessingfilter_14_filter_14_enable">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidHUD001HProcessingFILTER_14_FILTER_14_ENABLE(byte hud001hprocessingfilter_14_filter_14_enable)
        {
            bool isValid = true;
            if (hud001hprocessingfilter_14_filter_14_enable < 0)
            {
                isValid = false;
            }
            // Anything above 2 is invalid. The setter clamps first, so it never passes a value
            // above 2 to this check.
            if (hud001hprocessingfilter_14_filter_14_enable > 2)
            {
                isValid = false;
            }
            // Check for valid step.
            else if(((hud001hprocessingfilter_14_filter_14_enable % 1) != 0) && (hud001hprocessingfilter_14_filter_14_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks whether the specified i dh has a valid value.
        /// </summary>
        /// <param name="id">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0)
            {
                isValid = false;
            }
            // The upper limit 4294967040 matches the clamp in the ID setter.
            if (id > 4294967040)
            {
                isValid = false;
            }
            // Check for valid step.
            else if(((id % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Checks whether the specified rmrlabel has a valid value.
        /// </summary>
        /// <param name="rmrlabel">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0)
            {
                isValid = false;
            }
            else if (rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks whether the specified rmrtype has a valid value.
        /// </summary>
        /// <param name="rmrtype">The value to check.</param>
        /// <returns>Returns True if the specified value is valid. False if not valid.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0)
            {
                isValid = false;
            }
            else if (rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Member data unique to this specific features class
        /// Contains the entire structure of the data, the specific definition is located in the class definition
        /// </summary>
        /// <seealso cref="T:EPATimpProtocol_V8.CHUD001HProcessingFILTER_14"/>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SHUD001HProcessingFILTER_14
        {
            /// <summary>
            /// byte; 1 parameter; possible values: 0-11; Maximum Parameter Size: 3; The type of filter: 0=Lowpass,1=Highpass,2=Bandpass,3=Bandreject,4=Notch,5=Lowpass(plus),6=Highpass(plus),7=Bandpass(plus),8=Bandreject(plus),9=Notch(plus),10=Bessel,11=Ignore
            /// </summary>
            public byte HUD001HProcessingFILTER_14_FILTER_14_TYPE;
            /// <summary>
            /// Each string here is a reference. Pack=1 and sequential layout do not give these
            /// fields fixed widths; the widths come only from the validation limits and the payload
            /// offsets.
            /// </summary>
            public string HUD001HProcessingFILTER_14_FILTER_14_FCY; // string; 1 parameter; Maximum Parameter Size: 10; The frequency cutoff of the primary filter range of the composite filter.
            public string HUD001HProcessingFILTER_14_FILTER_14_GAIN; // string; 1 parameter; Maximum Parameter Size: 7; The filter gain for the composite filter.
            public string HUD001HProcessingFILTER_14_FILTER_14_SLOPE; // string; 1 parameter; Maximum Parameter Size: 7; The slope of the composite filter in dB per octave. Not valid for Lowpass(plus), Highpass(plus), Bandpass(plus), Bandreject(plus) or Notch(plus).
            public string HUD001HProcessingFILTER_14_FILTER_14_SFT; // string; 1 parameter; Maximum Parameter Size: 3; The shaping factor for this filter. Valid for Lowpass(plus), Highpass(plus), Bandpass(plus), Bandreject(plus) or Notch(plus).
            public string HUD001HProcessingFILTER_14_FILTER_14_BW; // string; 1 parameter; Maximum Parameter Size: 7; The filter bandwidth in Hz for this filter. Valid for Bandpass, Bandreject, Bandpass(plus) and Bandpass(plus) Bandreject(plus).
            public byte HUD001HProcessingFILTER_14_FILTER_14_ENABLE; // byte; 1 parameter; possible values: 0-2; Maximum Parameter Size: 6; When this value is set to "Enabled Filter Off", the filter gain setting for composite filter 1 is redirected to the Channel Calibration sub-module gain.
            public uint ID; // uint; 0 parameters; possible values: 0-4294967040; The type of this sub-block.
            public string RmrLabel; // string; 0 parameters; Maximum Parameter Size: 255; The reference label for this sub-block (not applicable for most sub-blocks).
            public string RmrType; // string; 0 parameters; Maximum Parameter Size: 255; The string that represents each instance of this sub-block (not applicable for most sub-blocks).
        };
        
        /// <summary>
        /// Member data unique to this specific features class
        /// Contains the entire structure of the data, the specific definition is located in the class definition
        /// </summary>
        private SHUD001HProcessingFILTER_14 _HUD001HProcessingFILTER_14;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // This controls whether or not the notification events should ever be triggered or not. The are useful in determining whether things are being updated periodically from an external source.
        protected bool _SendNotification = true;

        #region INotify
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify that a property is updated.
        /// </summary>
        /// <remarks>
        /// Check if the property should be notifying before actually trying to notify. This is safe because it could be sent from the parent class
        /// where _SendNotification is called.
        /// </remarks>
        /// <param name="name">The property that is updated.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both the subscriber and the flag are checked here. SetSendNotification(false)
            // therefore stops events even if a setter's own check is bypassed by a derived class
            // calling this method directly.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    };
}
