/*
 * Holds one filter's settings as a bindable object and converts them to and from comma-separated
 * text lines and a fixed-width payload string. Every write goes through a property setter, which
 * clamps numbers, rejects strings that fail a length check and raises PropertyChanged unless
 * notifications are switched off with SetSendNotification. The values live in one private struct
 * field. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload fill that struct
 * through the setters, while Equals, IsValid and the Get methods read it. GetEPACommandPayload and
 * SetEPACommandPayload must use the same field order and widths, and both take those widths from
 * the static MaxParameterSize properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so a bound view hears about every setter call. Listeners
    /// can be silenced as a group through _SendNotification instead of unsubscribing.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicFILTER_2 : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Within this file the struct is only held as a plain private field. Its sequential,
        /// byte-packed layout matters only if it is marshaled elsewhere.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicFILTER_2
        {
             public byte TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
             public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
             public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
             public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
             public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
             public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW;
             public byte TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
             public uint ID;
             public string RmrLabel;
             public string RmrType;
        }
        /// <summary>
        /// A struct field rather than a property, so the setters' assignments to its members change
        /// the stored copy in place. Reading it through a property would return a copy, and writes
        /// to that copy would be lost.
        /// </summary>
        private STIMP014CT_Beamforming_MicFILTER_2 _TIMP014CT_Beamforming_MicFILTER_2;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate for notifications. The setters check it, and so does OnPropertyChanged, so
        /// clearing it silences every property at once until it is set again.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string members start as null. They are set to empty here before
        /// SetDefaultValues runs, so no property ever returns null, even if an override of
        /// SetDefaultValues leaves a field out.
        /// </summary>
        public CTIMP014CT_Beamforming_MicFILTER_2()
        {
            
            _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW = String.Empty;
                 
            _TIMP014CT_Beamforming_MicFILTER_2.RmrLabel = String.Empty;
            _TIMP014CT_Beamforming_MicFILTER_2.RmrType = String.Empty;
                 
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body has run. No handler can be attached yet, so the
            // PropertyChanged calls it causes reach no one.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Chains to the default constructor first, so the copy starts from defaults and then takes
        /// each value through the setters. A null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP014CT_Beamforming_MicFILTER_2(CTIMP014CT_Beamforming_MicFILTER_2 timp014ct_beamforming_micfilter_2) : this()
        {
            SetValues(timp014ct_beamforming_micfilter_2);
        }
        
        ~CTIMP014CT_Beamforming_MicFILTER_2() {}

            
        /// <summary>
        /// The getter returns the stored byte directly. The setter compares, clamps and validates
        /// before storing, and then notifies.
        /// </summary>
        public byte TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            }
            set 
            {
                // The comparison uses the raw incoming value, before clamping. Clamping and
                // validation only run when that raw value differs from the stored one.
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte newValue = value;
                    // Clamp value to max
                    if (newValue > 11)
{
// Example: with TYPE at 0, setting it to 20 passes the comparison, is clamped to 11, passes
// IsValid and is stored as 11.
newValue = 11;
}
                    // Clamp value to min
                    if (newValue < 0)
{
newValue = 0;
}
                    // A value that fails the check is dropped without an error, and the previous
                    // value stays in place.
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = newValue;
                    }             
                }
                // Raised whether or not the stored value changed. A rejected or equal value still
                // notifies listeners under this property's name.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE");
                }
            }
        }
               
        /// <summary>
        /// Holds up to 10 characters. Null, or any longer string, fails the validator, so the old
        /// value stays. The string is not truncated to fit.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY)
                {
                    string newValue = value;
                    // Example: "12345678901" (11 characters) is rejected and FCY keeps its
                    // previous text, but listeners are still notified.
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY");
                }
            }
        }
               
        /// <summary>
        /// Same pattern as FCY, with a 7-character limit that matches GAIN's 7-character slot in
        /// the command payload.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN)
                {
                    string newValue = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN");
                }
            }
        }
               
        /// <summary>
        /// Same pattern, limited to 7 characters to fit SLOPE's slot in the payload.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string newValue = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
               
        /// <summary>
        /// Same pattern, limited to 3 characters to fit SFT's slot in the payload.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT)
                {
                    string newValue = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT");
                }
            }
        }
               
        /// <summary>
        /// Same pattern, limited to 7 characters to fit BW's slot in the payload.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW)
                {
                    string newValue = value;
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW");
                }
            }
        }
               
        /// <summary>
        /// Byte clamped into 0 to 2 before validation. Example: setting 5 stores 2, and setting 1
        /// stores 1.
        /// </summary>
        public byte TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte newValue = value;
                    // Clamp value to max
                    if (newValue > 2)
{
newValue = 2;
}
                    // Clamp value to min
                    if (newValue < 0)
{
newValue = 0;
}
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
               
        /// <summary>
        /// Clamped to 4294967040 before validation, so larger uint values are stored as that
        /// ceiling. It is written into the config lines but not into the command payload.
        /// </summary>
        public uint ID { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.ID;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.ID)
                {
                    uint newValue = value;
                    // Clamp value to max
                    if (newValue > 4294967040)
{
newValue = 4294967040;
}
                    // Clamp value to min
                    if (newValue < 0)
{
newValue = 0;
}
                    if (IsValidID(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.ID = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
               
        /// <summary>
        /// Free text of up to 255 characters. It is copied by SetValues and compared by Equals, but
        /// none of the EPA string or payload methods emit it.
        /// </summary>
        public string RmrLabel { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.RmrLabel;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.RmrLabel = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
               
        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise left out of the EPA strings and
        /// payload.
        /// </summary>
        public string RmrType { 
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_2.RmrType;
            }
            set 
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_2.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_2.RmrType = newValue;
                    }             
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
       
             
        /// <summary>
        /// The ParameterNumber values 1 to 7 match the literal parameter indices written by
        /// GetEPAConfigString and switched on in GetEPAMacroString.
        /// </summary>
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber { 
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width of TYPE in the command payload. It is passed to C1Packet for numeric conversion
        /// and added into GetEPAPayloadLength.
        /// </summary>
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize { 
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// A fixed identifier per property. FILTER_2 fields use the consecutive values 3174 to
        /// 3180, in the same order as their ParameterNumber.
        /// </summary>
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID { 
            get
            {
                return 3174;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber { 
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Width of FCY in the payload. GetEPACommandPayload pads to it, and SetEPACommandPayload
        /// reads exactly 10 characters.
        /// </summary>
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize { 
            get
            {
                return 10;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID { 
            get
            {
                return 3175;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber { 
            get
            {
                return 3;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize { 
            get
            {
                return 7;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID { 
            get
            {
                return 3176;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber { 
            get
            {
                return 4;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize { 
            get
            {
                return 7;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID { 
            get
            {
                return 3177;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber { 
            get
            {
                return 5;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize { 
            get
            {
                return 3;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID { 
            get
            {
                return 3178;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber { 
            get
            {
                return 6;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize { 
            get
            {
                return 7;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID { 
            get
            {
                return 3179;
            }
        }
       
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber { 
            get
            {
                return 7;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize { 
            get
            {
                return 6;
            }
        }
        static public uint TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID { 
            get
            {
                return 3180;
            }
        }
       
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. So ID adds nothing to the
        /// payload length, and none of the three takes a payload slot.
        /// </summary>
        static public uint ID_ParameterNumber { 
            get
            {
                return 0;
            }
        }
        static public uint ID_MaxParameterSize { 
            get
            {
                return 0;
            }
        }
        static public uint ID_PropertyID { 
            get
            {
                return 5480;
            }
        }
       
        static public uint RmrLabel_ParameterNumber { 
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize { 
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID { 
            get
            {
                return 65538;
            }
        }
       
        static public uint RmrType_ParameterNumber { 
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize { 
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID { 
            get
            {
                return 65539;
            }
        }
       
        /// <summary>
        /// Set all the properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default is validated and raises a notification
            // when enabled. TYPE 0 and ENABLE 0 are inside their ranges, and empty strings pass
            // every length check.
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY = "";
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = "";
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = "";
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT = "";
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW = "";
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the source's public values one by one through this object's setters. Each value
        /// is re-clamped and re-validated and raises its own notification, and the unknown-node
        /// lists and notification flag are left as they are.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicFILTER_2 timp014ct_beamforming_micfilter_2)
        {
            // The order matches the struct layout. Because the source passed the same checks, each
            // value normally stores unchanged.
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW;
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp014ct_beamforming_micfilter_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            ID = timp014ct_beamforming_micfilter_2.ID;
            RmrLabel = timp014ct_beamforming_micfilter_2.RmrLabel;
            RmrType = timp014ct_beamforming_micfilter_2.RmrType;
        }
        
        /// <summary>
        /// Compares every stored struct member, including ID, RmrLabel and RmrType, with string ==
        /// doing ordinal value comparison. Because the type test uses 'is', a derived instance with
        /// equal fields also compares equal. The notification flag and unknown lists are ignored.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014CT_Beamforming_MicFILTER_2) &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.ID == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.ID &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.RmrLabel == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.RmrLabel &&
                   this._TIMP014CT_Beamforming_MicFILTER_2.RmrType == ((CTIMP014CT_Beamforming_MicFILTER_2)other)._TIMP014CT_Beamforming_MicFILTER_2.RmrType;
        }
        
        /// <summary>
        /// Returns the hashcode of the object.
        /// </summary>
        /// <returns>The hashcode of the object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
               
        /// <summary>
        /// Returns true if any of the values of the object is valid.
        /// </summary>
        /// <returns>true, when at least one value is valid.</returns>
        public virtual bool IsValid()
        {
            // With the defaults, the empty strings already pass their length checks, so a freshly
            // constructed object reports true.
            return (
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW) || 
            IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(_TIMP014CT_Beamforming_MicFILTER_2.TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE) || 
            IsValidID(_TIMP014CT_Beamforming_MicFILTER_2.ID) || 
            IsValidRmrLabel(_TIMP014CT_Beamforming_MicFILTER_2.RmrLabel) || 
            IsValidRmrType(_TIMP014CT_Beamforming_MicFILTER_2.RmrType));
        }

        /// <summary>
        /// Builds the prefix "12,&lt;ID&gt;," and delegates to the overload that appends the lines.
        /// Example: ID 5 gives the prefix "12,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort) 12, ID);
            GetEPAConfigString(configBeginning, ref configString);
            return;
        }

        /// <summary>
        /// Appends one CRLF-terminated line per payload field to configString and keeps any text
        /// the caller already had. ID, RmrLabel and RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix, 12, parameter number, value. Example: with prefix
            // "12,5," and TYPE 3 the line is "12,5,12,1,3" followed by CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 1, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 2, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 3, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 4, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 5, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 6, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW);
            // ENABLE is written as its byte value, so 0, 1 or 2.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 12, 7, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
            return;
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. The result has no trailing
        /// comma, for example "12,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort) 12, ID);
            return;
        }

        /// <summary>
        /// Returns a single "prefix,value" pair for one parameter. macrostring is cleared first, so
        /// any combination not handled below leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string fullPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 12 is answered. Any other subBlockNumber returns an empty string.
            if(subBlockNumber == 12)
            { 
                // parameterNumber selects the field by the same numbering as the ParameterNumber
                // properties. Values outside 1 to 7, including 0 for ID, hit no case and leave the
                // string empty.
                switch(parameterNumber)
                {
                    case 1:
                        // Example: prefix "M" with TYPE 4 gives "M,4".
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
                        break;


                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
                        break;


                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
                        break;


                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
                        break;


                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
                        break;


                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW);
                        break;


                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
                        break;

                }
            }
            return;
        }

                
        /// <summary>
        /// Sums the widths of the payload fields plus ID's zero width. Example: 3+10+7+7+3+7+6+0 =
        /// 43, returned as the text "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize +
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
            return;
        }

        /// <summary>
        /// Appends fields in struct order: TYPE as a 3-wide number, then five NUL-padded strings,
        /// then ENABLE as a 6-wide number. SetEPACommandPayload reads them back in exactly this
        /// order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                        
            // The third argument is the digit count of the value's decimal text. Example: TYPE 11
            // passes a width of 3 and a digit count of 2.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
                        
            // The string fields are padded with NUL characters to their MaxParameterSize.
            payload += TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
                        
            // The setters keep GAIN at 7 characters or fewer, so padding always yields exactly 7
            // characters. Example: "-3.5" becomes "-3.5" followed by three NULs.
            payload += TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
                        
            payload += TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
                        
            payload += TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
                        
            payload += TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
                        
            // ENABLE uses the same numeric conversion as TYPE, with a 6-character width and a
            // digit count of 1, since its value is 0 to 2.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
                    }
        
        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it and assigns each field
        /// through its setter. Values are re-clamped and validated, and each assignment notifies.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Running offset into the payload. It is shared by the numeric conversions, which
            // receive it by ref, and by the fixed-width Substring reads.
            int currentIndex = 0;			
            
            // The index is passed by ref so the call can move it past TYPE's field before FCY is
            // read from currentIndex. Convert.ToByte throws OverflowException for a number above
            // 255.
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            
            // Fixed widths of 10, 7, 7, 3 and 7 follow, covering 34 characters in total. Substring
            // throws ArgumentOutOfRangeException if the payload is shorter than the offset plus
            // width. Trim('\0') removes the padding from both ends.
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(currentIndex, 10).Trim('\0');currentIndex += 10;
            
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(currentIndex, 7).Trim('\0');currentIndex += 7;
            
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(currentIndex, 7).Trim('\0');currentIndex += 7;
            
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(currentIndex, 3).Trim('\0');currentIndex += 3;
            
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(currentIndex, 7).Trim('\0');currentIndex += 7;
            
            // ENABLE is read last, starting at the offset left after BW. A decoded value above 2
            // is clamped to 2 by the setter.
            TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// The parameter defaults to true, so calling SetSendNotification() with no argument turns
        /// notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;

        }

        /// <summary>
        /// Accepts 0 to 11, the same range the setter clamps to, so after clamping a TYPE value
        /// always passes.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(byte timp014ct_beamforming_micfilter_2_filter_2_type)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_type < 0 || timp014ct_beamforming_micfilter_2_filter_2_type > 11)
            {
                valid = false;
            }
            else if (timp014ct_beamforming_micfilter_2_filter_2_type % 1 != 0 && timp014ct_beamforming_micfilter_2_filter_2_type != 11)
            {
                valid = false;
            }
                return valid;
        }

        /// <summary>
        /// Rejects null and anything over 10 characters. An empty string is accepted.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_FCY(string timp014ct_beamforming_micfilter_2_filter_2_fcy)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_fcy == null || timp014ct_beamforming_micfilter_2_filter_2_fcy.Length < 0 || timp014ct_beamforming_micfilter_2_filter_2_fcy.Length > 10)
            {
                valid = false;
            }
                return valid;
        }

        /// <summary>
        /// Same rule as the FCY check, with a 7-character limit.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(string timp014ct_beamforming_micfilter_2_filter_2_gain)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_gain == null || timp014ct_beamforming_micfilter_2_filter_2_gain.Length < 0 || timp014ct_beamforming_micfilter_2_filter_2_gain.Length > 7)
            {
                valid = false;
            }
                return valid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(string timp014ct_beamforming_micfilter_2_filter_2_slope)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_slope == null || timp014ct_beamforming_micfilter_2_filter_2_slope.Length < 0 || timp014ct_beamforming_micfilter_2_filter_2_slope.Length > 7)
            {
                valid = false;
            }
                return valid;
        }

        /// <summary>
        /// Same rule with a 3-character limit, matching SFT's payload width.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_SFT(string timp014ct_beamforming_micfilter_2_filter_2_sft)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_sft == null || timp014ct_beamforming_micfilter_2_filter_2_sft.Length < 0 || timp014ct_beamforming_micfilter_2_filter_2_sft.Length > 3)
            {
                valid = false;
            }
                return valid;
        }

        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_BW(string timp014ct_beamforming_micfilter_2_filter_2_bw)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_bw == null || timp014ct_beamforming_micfilter_2_filter_2_bw.Length < 0 || timp014ct_beamforming_micfilter_2_filter_2_bw.Length > 7)
            {
                valid = false;
            }
                return valid;
        }

        /// <summary>
        /// Accepts 0 to 2, matching the setter's clamp, so a clamped ENABLE value always passes.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte timp014ct_beamforming_micfilter_2_filter_2_enable)
        {
            bool valid = true;
            if (timp014ct_beamforming_micfilter_2_filter_2_enable < 0 || timp014ct_beamforming_micfilter_2_filter_2_enable > 2)
            {
                valid = false;
            }
            else if (timp014ct_beamforming_micfilter_2_filter_2_enable % 1 != 0 && timp014ct_beamforming_micfilter_2_filter_2_enable != 2)
            {
                valid = false;
            }
                return valid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, matching the setter's clamp ceiling.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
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

        /// <summary>
        /// Rejects null and labels longer than 255 characters. The same limit applies to RmrType
        /// below.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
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
#region INotifyPropertyChanged
  		// Expose the event
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification a second time, so a subclass or any other direct caller of
            // OnPropertyChanged is also silenced while notifications are off. With no handlers
            // attached, nothing is raised.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged (this, new PropertyChangedEventArgs (name));
            }
       }
   		#endregion
    }
}
