using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// C# representation of TIMP TIMP017ProcessingFILTER_4 object.
    /// </summary>
    public class CTIMP017ProcessingFILTER_4: INotifyPropertyChanged
    {
        /// <summary>
        /// The struct is only a holder for the stored values. Every write goes through a property
        /// setter, except Equals, which reads the fields directly.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack=1)]
        private struct STIMP017ProcessingFILTER_4
        {
            public byte TIMP017ProcessingFILTER_4_FILTER_4_TYPE;
            public string TIMP017ProcessingFILTER_4_FILTER_4_FCY;
            public string TIMP017ProcessingFILTER_4_FILTER_4_GAIN;
            public string TIMP017ProcessingFILTER_4_FILTER_4_SLOPE;
            public string TIMP017ProcessingFILTER_4_FILTER_4_SFT;
            public string TIMP017ProcessingFILTER_4_FILTER_4_BW;
            public byte TIMP017ProcessingFILTER_4_FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// This variable will hold all of the underlying values.
        /// </summary>
        private STIMP017ProcessingFILTER_4 _TIMP017ProcessingFILTER_4;
    
        /// <summary>
        /// This list will hold any unrecognized xml elements.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// This list will hold any unrecognized xml attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This flag will allow the send notifications when underlying values are changed.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Default Constructor that will set the properties to the default values.
        /// </summary>
        public CTIMP017ProcessingFILTER_4()
        {
            // String fields in a new struct start as null. They are set to empty here so no getter
            // returns null, even before SetDefaultValues runs.
            _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY =string.Empty;
            _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN =string.Empty;
            _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE =string.Empty;
            _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT =string.Empty;
            _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW =string.Empty;
            _TIMP017ProcessingFILTER_4.RmrLabel =string.Empty;
            _TIMP017ProcessingFILTER_4.RmrType =string.Empty;
            // SetDefaultValues goes through the setters, so each one raises a change notification.
            // Nothing can be subscribed yet at this point, so nobody receives them.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor that will copy all the values from the
        /// existing TIMP017ProcessingFILTER_4 object.
        /// </summary>
        /// <param name="timp017processingfilter_4">This is the object
        /// that will be used to construct this object.</param>
        public CTIMP017ProcessingFILTER_4(CTIMP017ProcessingFILTER_4 timp017processingfilter_4):
            this()
        {
            // The copy goes through the setters, so each value is clamped and validated again and
            // notifications are raised. A null argument throws on the first property read.
            SetValues(timp017processingfilter_4);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017ProcessingFILTER_4()
        {
        }

        /// <summary>
        /// This is the filter type. (TIMP 17_1_1)
        /// </summary>
        public byte TIMP017ProcessingFILTER_4_FILTER_4_TYPE
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE; }
            set 
            {
                // An equal value skips clamping and storing, but the notification below is still
                // raised.
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE)
                {
                    byte timp017processingfilter_4_filter_4_type = value;

                    // Out-of-range values are clamped rather than rejected. For example, 200 is
                    // stored as 11, so a bad type silently becomes the highest type.
                    if (timp017processingfilter_4_filter_4_type > 11)
                    {
                        timp017processingfilter_4_filter_4_type = 11;
                    }

                    // A byte can never be below zero, so this branch never runs.
                    if (timp017processingfilter_4_filter_4_type < 0)
                    {
                        timp017processingfilter_4_filter_4_type = 0;
                    }

                    // A value that fails validation is dropped without any error, and the old
                    // value stays.
                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_TYPE(timp017processingfilter_4_filter_4_type) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE =  timp017processingfilter_4_filter_4_type;
                    }
                }
                // The notification is sent whether or not the stored value changed, including when
                // the new value was rejected.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_TYPE");
                }
            }

        }

        /// <summary>
        /// This is the FILTER_4 frequency if the profile type is
        /// hi/lo pass.
        /// </summary>
        public string TIMP017ProcessingFILTER_4_FILTER_4_FCY
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY; }
            set 
            {
                // Strings are compared by value. Unlike the byte fields, they are not clamped or
                // truncated. A string longer than the maximum size is rejected whole, and the old
                // value is kept.
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY)
                {
                    string timp017processingfilter_4_filter_4_fcy = value;

                    // A null value always fails validation, so null can never replace the stored
                    // string.
                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_FCY(timp017processingfilter_4_filter_4_fcy) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY=  timp017processingfilter_4_filter_4_fcy;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_FCY");
                }
            }

        }

        /// <summary>
        /// This is FILTER_4 GAIN
        /// </summary>
        public string TIMP017ProcessingFILTER_4_FILTER_4_GAIN
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN)
                {
                    string timp017processingfilter_4_filter_4_gain = value;

                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_GAIN(timp017processingfilter_4_filter_4_gain) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN=  timp017processingfilter_4_filter_4_gain;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_GAIN");
                }
            }

        }

        /// <summary>
        /// This is FILTER_4 SLOPE
        /// </summary>
        public string TIMP017ProcessingFILTER_4_FILTER_4_SLOPE
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE)
                {
                    string timp017processingfilter_4_filter_4_slope = value;

                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_SLOPE(timp017processingfilter_4_filter_4_slope) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE=  timp017processingfilter_4_filter_4_slope;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_SLOPE");
                }
            }

        }

        /// <summary>
        /// This is FILTER_4 SFT
        /// </summary>
        public string TIMP017ProcessingFILTER_4_FILTER_4_SFT
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT)
                {
                    string timp017processingfilter_4_filter_4_sft = value;

                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_SFT(timp017processingfilter_4_filter_4_sft) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT=  timp017processingfilter_4_filter_4_sft;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_SFT");
                }
            }

        }

        /// <summary>
        /// This is FILTER_4 BW (TIMP 17_1_6)
        /// </summary>
        public string TIMP017ProcessingFILTER_4_FILTER_4_BW
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW)
                {
                    string timp017processingfilter_4_filter_4_bw = value;

                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_BW(timp017processingfilter_4_filter_4_bw) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW=  timp017processingfilter_4_filter_4_bw;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_BW");
                }
            }

        }

        /// <summary>
        /// Indicates the state of the preceding filter (TIMP 17_1_7).
        /// </summary>
        public byte TIMP017ProcessingFILTER_4_FILTER_4_ENABLE
        {
            get { return _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE)
                {
                    byte timp017processingfilter_4_filter_4_enable = value;

                    // Values above 2 are clamped. For example, 5 is stored as 2.
                    if (timp017processingfilter_4_filter_4_enable > 2)
                    {
                        timp017processingfilter_4_filter_4_enable = 2;
                    }

                    if (timp017processingfilter_4_filter_4_enable < 0)
                    {
                        timp017processingfilter_4_filter_4_enable = 0;
                    }

                    if (IsValidTIMP017ProcessingFILTER_4_FILTER_4_ENABLE(timp017processingfilter_4_filter_4_enable) == true)
                    {
                        _TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE =  timp017processingfilter_4_filter_4_enable;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017ProcessingFILTER_4_FILTER_4_ENABLE");
                }
            }

        }

        /// <summary>
        /// This is the ID. (TIMP 5480)
        /// </summary>
        public uint ID
        {
            get { return _TIMP017ProcessingFILTER_4.ID; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.ID)
                {
                    uint id = value;

                    // The upper bound is 4294967040, so values from 4294967041 to uint.MaxValue
                    // are clamped down to it. For example, 4294967295 is stored as 4294967040.
                    if (id > 4294967040) 
                    {
                        id = 4294967040;
                    }

                    if (id < 0) 
                    {
                        id = 0;
                    }

                    if (IsValidID(id) == true)
                    {
                        _TIMP017ProcessingFILTER_4.ID =  id;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }

        }

        /// <summary>
        /// This is the Rmr label of the Rmr file. (TIMP 65538)
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017ProcessingFILTER_4.RmrLabel; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel) == true)
                    {
                        _TIMP017ProcessingFILTER_4.RmrLabel=  rmrlabel;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

        }

        /// <summary>
        /// This is the type of the Rmr file. (TIMP 65539)
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017ProcessingFILTER_4.RmrType; }
            set 
            {
                if (value != _TIMP017ProcessingFILTER_4.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype) == true)
                    {
                        _TIMP017ProcessingFILTER_4.RmrType=  rmrtype;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }

        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_TYPE is parameter number 1 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_TYPE_ParameterNumber
        { 
            get { return 1; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_TYPE max parameter size is 3.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
        { 
            // The size constants are the fixed widths used by GetEPAPayloadLength,
            // GetEPACommandPayload and SetEPACommandPayload. Changing one shifts every field that
            // comes after it in the payload.
            get { return 3; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_TYPE Property
        /// Id is 1015.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get { return 1015; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_FCY is parameter number 2 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_FCY_ParameterNumber
        { 
            get { return 2; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_FCY max parameter size is 10.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize
        { 
            get { return 10; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_FCY Property
        /// Id is 1016.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 1016; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_GAIN is parameter number 3 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_GAIN_ParameterNumber
        { 
            get { return 3; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_GAIN max parameter size is 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize
        { 
            get { return 7; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_GAIN Property
        /// Id is 1017.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 1017; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SLOPE is parameter number 4 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_ParameterNumber
        { 
            get { return 4; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SLOPE max parameter size is 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        { 
            get { return 7; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SLOPE Property
        /// Id is 1018.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 1018; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SFT is parameter number 5 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SFT_ParameterNumber
        { 
            get { return 5; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SFT max parameter size is 3.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize
        { 
            get { return 3; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_SFT Property
        /// Id is 1019.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 1019; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_BW is parameter number 6 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_BW_ParameterNumber
        { 
            get { return 6; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_BW max parameter size is 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize
        { 
            get { return 7; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_BW Property Id
        /// is 1020.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 1020; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_ENABLE is parameter number 7 in subblock
        /// number 7.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_ParameterNumber
        { 
            get { return 7; }
        }
 
        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_ENABLE max parameter size is 6.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        { 
            get { return 6; }
        }

        /// <summary>
        /// TIMP017ProcessingFILTER_4_FILTER_4_ENABLE Property Id
        /// is 1021.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 1021; }
        }

        /// <summary>
        /// ID is parameter number 0 in subblock
        /// number 7.
        /// </summary>
        public static uint ID_ParameterNumber
        { 
            // ID, RmrLabel and RmrType have parameter number 0 and size 0. So they are never
            // written by the macro switch or the payload methods, and they add nothing to the
            // payload length.
            get { return 0; }
        }
 
        /// <summary>
        /// ID max parameter size is 0.
        /// </summary>
        public static uint ID_MaxParameterSize
        { 
            get { return 0; }
        }

        /// <summary>
        /// ID Property
        /// Id is 5480.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// RmrLabel is parameter number 0 in subblock
        /// number 7.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        { 
            get { return 0; }
        }
 
        /// <summary>
        /// RmrLabel max parameter size is 0.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        { 
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel Property
        /// Id is 65538.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// RmrType is parameter number 0 in subblock
        /// number 7.
        /// </summary>
        public static uint RmrType_ParameterNumber
        { 
            get { return 0; }
        }
 
        /// <summary>
        /// RmrType max parameter size is 0.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        { 
            get { return 0; }
        }

        /// <summary>
        /// RmrType Property Id is 65539.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// This function will set all the properties
        /// to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFILTER_4_FILTER_4_TYPE = 0;
            TIMP017ProcessingFILTER_4_FILTER_4_FCY = "";
            TIMP017ProcessingFILTER_4_FILTER_4_GAIN = "";
            TIMP017ProcessingFILTER_4_FILTER_4_SLOPE = "";
            TIMP017ProcessingFILTER_4_FILTER_4_SFT = "";
            TIMP017ProcessingFILTER_4_FILTER_4_BW = "";
            TIMP017ProcessingFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This function will set all the properties to the values
        /// in the given TIMP017ProcessingFILTER_4 object.
        /// </summary>
        /// <param name="timp017processingfilter_4"> This is the object
        /// that will be used to construct this object.</param>
        public void SetValues(CTIMP017ProcessingFILTER_4 timp017processingfilter_4)
        {
            TIMP017ProcessingFILTER_4_FILTER_4_TYPE = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE;
            TIMP017ProcessingFILTER_4_FILTER_4_FCY = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY;
            TIMP017ProcessingFILTER_4_FILTER_4_GAIN = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN;
            TIMP017ProcessingFILTER_4_FILTER_4_SLOPE = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE;
            TIMP017ProcessingFILTER_4_FILTER_4_SFT = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT;
            TIMP017ProcessingFILTER_4_FILTER_4_BW = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_BW;
            TIMP017ProcessingFILTER_4_FILTER_4_ENABLE = timp017processingfilter_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE;
            ID = timp017processingfilter_4.ID;
            RmrLabel = timp017processingfilter_4.RmrLabel;
            RmrType = timp017processingfilter_4.RmrType;
        }

        /// <summary>
		/// This function will check if two TIMP017ProcessingFILTER_4 objects are equal.
		/// </summary>
		/// <param name="other">This is the other object that we are comparing
		/// to this object.</param>
        /// <returns>Returns true if they are equal else returns false.</returns>
        public override bool Equals(object other)
        {
            // The result starts as true and is only cleared. Every field is checked even after a
            // mismatch is found.
            bool timp017processingfilter_4areequal = true;
            // An object of another type, or null, is never equal.
            if (other != null && other is CTIMP017ProcessingFILTER_4)
            {
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.ID != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.ID)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.RmrLabel != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.RmrLabel)
                {
                    timp017processingfilter_4areequal = false;
                }
                if (_TIMP017ProcessingFILTER_4.RmrType != ((CTIMP017ProcessingFILTER_4)other)._TIMP017ProcessingFILTER_4.RmrType)
                {
                    timp017processingfilter_4areequal = false;
                }
            }
            else
            {
                timp017processingfilter_4areequal = false;
            }
            return timp017processingfilter_4areequal;
        }

        /// <summary>
		/// This function will allow you to put TIMP017ProcessingFILTER_4 objects in
		/// hashed containers.
		/// </summary>
        /// <returns>returns the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Equals compares field values, but the hash comes from object identity. Two objects
            // that are equal by value can still have different hash codes.
            return base.GetHashCode();
        }

        /// <summary>
        /// This function will check to see if any of the values in this object
        /// is valid.
        /// </summary>
        /// <returns>returns true if at least one value is valid else
        /// returns false.</returns>
        public virtual bool IsValid()
        {
            // This is an OR across fields: the result is true if any single field passes its
            // check, not only when all of them do.
            bool valid = false;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_TYPE(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_TYPE) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_FCY(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_FCY) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_GAIN(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_GAIN) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_SLOPE(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SLOPE) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_SFT(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_SFT) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_BW(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_BW) == true  ? true : valid;
            valid = IsValidTIMP017ProcessingFILTER_4_FILTER_4_ENABLE(_TIMP017ProcessingFILTER_4.TIMP017ProcessingFILTER_4_FILTER_4_ENABLE) == true  ? true : valid;
            valid = IsValidID(_TIMP017ProcessingFILTER_4.ID) == true  ? true : valid;
            valid = IsValidRmrLabel(_TIMP017ProcessingFILTER_4.RmrLabel) == true  ? true : valid;
            valid = IsValidRmrType(_TIMP017ProcessingFILTER_4.RmrType) == true  ? true : valid;
            return valid;
        }

        /// <summary>
		/// This function is used to convert this object to an EPA config string.
		/// The string that is return from this function can be written to a config file.
		/// That config file can then be read by EPA IOL to compare to a config string.
		/// </summary>
        /// <param name="configString">This is a string that will hold the EPA config string.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {

            // The group prefix is the subblock number 7 followed by the ID. For example, with ID 5
            // the prefix is "7,5,".
            String epaconfigurationstring = String.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(epaconfigurationstring, ref configString);
        }

        /// <summary>
		/// This function is used to convert this object to an EPA config string.
		/// The string that is return from this function can be written to a config file.
		/// That config file can then be read by EPA IOL to compare to a config string.
		/// </summary>
        /// <param name="configBeginning">This parameter will hold the group config beginning
		/// string of the EPA config string.</param>
        /// <param name="configString">This is a string that will hold the EPA config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {

            // Each line is prefix, subblock, parameter number, value. With ID 5 and type 0 the
            // first line is "7,5,7,1,0\r\n". Lines are appended to configString, so the caller's
            // existing text is kept. The lines follow parameter order 1 to 7, and ID, RmrLabel and
            // RmrType are never written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)1 , TIMP017ProcessingFILTER_4_FILTER_4_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)2 , TIMP017ProcessingFILTER_4_FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)3 , TIMP017ProcessingFILTER_4_FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)4 , TIMP017ProcessingFILTER_4_FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)5 , TIMP017ProcessingFILTER_4_FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)6 , TIMP017ProcessingFILTER_4_FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)7 , (ushort)7 , TIMP017ProcessingFILTER_4_FILTER_4_ENABLE);
        }

        /// <summary>
        /// This function is used to construct an EPA group config string.
        /// The string that is returned from this function can be used to
        /// write a group config string to a config string.
        /// </summary>
        /// <param name="configString">This parameter will hold the group
        /// configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {

            // This replaces configString rather than appending to it. There is no trailing comma
            // here, unlike the prefix used for config lines.
            configString = String.Format("{0},{1}", (ushort)7, ID);
        }

        /// <summary>
        /// This function is used to construct an EPA config macro string.
		/// This string can be written to a macro parameter file.(Ex. *.mpm).
        /// </summary>
        /// <param name="prefix">This parameter will hold the beginning
        /// TIMP identifiers.</param>
        /// <param name="subBlockNumber">This is the subblock number that
        /// the parameter resides in.</param>
        /// <param name="parameterNumber">This is the parameter number that
        /// resides in the subblock.</param>
        /// <param name="macrostring">This string will hold the constructed
        /// macro parameter string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // The output is reset first, so an unknown subblock or parameter number gives an empty
            // string rather than stale text.
            macrostring = string.Empty;

            // Only subblock 7 is handled. Parameter numbers here match the *_ParameterNumber
            // properties, and number 0 falls to the default case.
            if (subBlockNumber == 7)
            {
            switch (parameterNumber)
            {
                case 1: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_TYPE);
                    break;
                case 2: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_FCY);
                    break;
                case 3: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_GAIN);
                    break;
                case 4: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_SLOPE);
                    break;
                case 5: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_SFT);
                    break;
                case 6: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_BW);
                    break;
                case 7: 
                    macrostring = String.Format("{0},{1}", prefix,  TIMP017ProcessingFILTER_4_FILTER_4_ENABLE);
                    break;
                default:
                    break;
            }
            }
        }

        /// <summary>
        /// This function returns the length of the command payload.
        /// </summary>
        /// <param name="payloadLength">This string will hold the payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The
            // number is returned as text.
            uint val = 0;
            val += TIMP017ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
            val += TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
            val += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", val);
        }

        /// <summary>
        /// This function will generate an IPL command payload based
        /// on the values of the TIMP properties.
        /// </summary>
        /// <param name="payload">This string will hold the generated payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is appended to, not replaced. Fields go in the same order and widths
            // that SetEPACommandPayload reads them, and the two numeric fields go through C1Packet
            // with their maximum sizes.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_4_FILTER_4_TYPE, TIMP017ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_4_FILTER_4_TYPE.ToString().Length);
            // String fields are padded with null characters to their maximum width. The reader
            // takes the full maximum width of each field and trims the padding, so later fields
            // line up with the reader.
            payload += TIMP017ProcessingFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_4_FILTER_4_BW.PadRight((int)TIMP017ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_4_FILTER_4_ENABLE, TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }


        /// <summary>
        /// This function will extract an IPL command response payload
        /// and assign the values to their corresponding properties.
        /// </summary>
        /// <param name="payload">This string will hold the response payload.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // The fields are read back to back from offset 0. Only C1Packet moves startindex past
            // the numeric fields; the string fields move it by their fixed widths.
            int startindex = 0;
            // Convert.ToByte throws OverflowException if the parsed number does not fit in a byte.
            // A number that does fit but is above 11 is then clamped by the setter.
            TIMP017ProcessingFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP017ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // fixed layout expects. Trim removes the null characters used as padding, at both
            // ends.
            TIMP017ProcessingFILTER_4_FILTER_4_FCY = payload.Substring(startindex, (int)TIMP017ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
            // The offset must move by the full width even when the trimmed value is shorter, or
            // later fields would be read from the wrong place.
            startindex += (int)TIMP017ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
            TIMP017ProcessingFILTER_4_FILTER_4_GAIN = payload.Substring(startindex, (int)TIMP017ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            startindex += (int)TIMP017ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            TIMP017ProcessingFILTER_4_FILTER_4_SLOPE = payload.Substring(startindex, (int)TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            startindex += (int)TIMP017ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            TIMP017ProcessingFILTER_4_FILTER_4_SFT = payload.Substring(startindex, (int)TIMP017ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
            startindex += (int)TIMP017ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
            TIMP017ProcessingFILTER_4_FILTER_4_BW = payload.Substring(startindex, (int)TIMP017ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
            startindex += (int)TIMP017ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
            // Any error here happens after the earlier fields were already assigned, so a failing
            // payload can leave the object partly updated.
            TIMP017ProcessingFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP017ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// This function will set the send notification flag.
        /// </summary>
        /// <param name="send">Flag that specifies if a notification should be sent.</param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // This flag gates both the setters and OnPropertyChanged. Turning it off suppresses
            // all change events until it is turned back on.
            _SendNotification = send;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_TYPE property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_TYPE(byte timp017processingfilter_4_filter_4_type)
        {
            bool valid = true;
            // The byte can never be below zero, so only the upper bound of 11 has any effect.
            if (timp017processingfilter_4_filter_4_type < 0 || timp017processingfilter_4_filter_4_type > 11)
            {
                valid = false;
            }
            else if (timp017processingfilter_4_filter_4_type % 1 != 0 && timp017processingfilter_4_filter_4_type != 11)
            {
                valid = false;
            }
        
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_FCY property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_FCY(string timp017processingfilter_4_filter_4_fcy)
        {
            bool valid = true;
            // Null is rejected and an empty string is accepted. The length limit is the same 10
            // used as the FCY payload width.
            if (timp017processingfilter_4_filter_4_fcy == null || timp017processingfilter_4_filter_4_fcy.Length < 0 || timp017processingfilter_4_filter_4_fcy.Length > 10)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_GAIN property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_GAIN(string timp017processingfilter_4_filter_4_gain)
        {
            bool valid = true;
            if (timp017processingfilter_4_filter_4_gain == null || timp017processingfilter_4_filter_4_gain.Length < 0 || timp017processingfilter_4_filter_4_gain.Length > 7)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_SLOPE property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_SLOPE(string timp017processingfilter_4_filter_4_slope)
        {
            bool valid = true;
            if (timp017processingfilter_4_filter_4_slope == null || timp017processingfilter_4_filter_4_slope.Length < 0 || timp017processingfilter_4_filter_4_slope.Length > 7)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_SFT property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_SFT(string timp017processingfilter_4_filter_4_sft)
        {
            bool valid = true;
            if (timp017processingfilter_4_filter_4_sft == null || timp017processingfilter_4_filter_4_sft.Length < 0 || timp017processingfilter_4_filter_4_sft.Length > 3)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_BW property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_BW(string timp017processingfilter_4_filter_4_bw)
        {
            bool valid = true;
            if (timp017processingfilter_4_filter_4_bw == null || timp017processingfilter_4_filter_4_bw.Length < 0 || timp017processingfilter_4_filter_4_bw.Length > 7)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the TIMP017ProcessingFILTER_4_FILTER_4_ENABLE property.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_4_FILTER_4_ENABLE(byte timp017processingfilter_4_filter_4_enable)
        {
            bool valid = true;
            // The valid range is 0 to 2, which matches the clamp in the setter.
            if (timp017processingfilter_4_filter_4_enable < 0 || timp017processingfilter_4_filter_4_enable > 2)
            {
                valid = false;
            }
            else if (timp017processingfilter_4_filter_4_enable % 1 != 0 && timp017processingfilter_4_filter_4_enable != 2)
            {
                valid = false;
            }
        
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the ID property.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // The upper bound matches the clamp in the ID setter, so any value that reaches this
            // check after clamping passes.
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
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the RmrLabel property.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // The 255 limit here is separate from RmrLabel_MaxParameterSize, which is 0. RmrLabel
            // never goes into the payload.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// This function will check to see
        /// if the given value is within the min and max
        /// ranges for the RmrType property.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// This event is raised when on of the
        /// properties is changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there is a subscriber and notifications are turned on.
            // The flag is checked again here, so calls from derived classes are also suppressed.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
