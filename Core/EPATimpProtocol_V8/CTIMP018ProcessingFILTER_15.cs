using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// <para>This class is for subblock 18.</para>
    /// </summary>
    public class CTIMP018ProcessingFILTER_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// This struct is a shell that represents the items in this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_15
        {
            public Byte TIMP018ProcessingFILTER_15_FILTER_15_TYPE;
            public string TIMP018ProcessingFILTER_15_FILTER_15_FCY;
            public string TIMP018ProcessingFILTER_15_FILTER_15_GAIN;
            public string TIMP018ProcessingFILTER_15_FILTER_15_SLOPE;
            public string TIMP018ProcessingFILTER_15_FILTER_15_SFT;
            public string TIMP018ProcessingFILTER_15_FILTER_15_BW;
            public Byte TIMP018ProcessingFILTER_15_FILTER_15_ENABLE;
          /// <summary>
            /// <para>Valid range for the value is from 0 to 4,294,967,040. The default value is 0.</para>
          /// </summary>
            public UInt32 ID;
          /// <summary>
    /// <para>This Item correlates to a DataField in the LSOLibrary. It has a max length of 255.</para>
          /// </summary>
            public string RmrLabel;
          /// <summary>
    /// <para>A metadata item about the rmr.</para>
          /// </summary>
            public string RmrType;
        }
    
        /// <summary>
        /// This attribute holds the struct for the class.
        /// </summary>
        private STIMP018ProcessingFILTER_15 _TIMP018ProcessingFILTER_15;

        /// <summary>
        /// Used to serialize nodes we don't recognize
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Used to serialize attributes we don't recognize
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When this is false, setters and OnPropertyChanged raise no PropertyChanged events, which
        /// allows bulk updates without notifying bound views.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// This is the default constructor, which will set default values.
        /// </summary>
        public CTIMP018ProcessingFILTER_15()
        {
            // The struct's string fields default to null. They are set to empty here before the
            // virtual SetDefaultValues runs, so the getters never return null even if an override
            // skips a field.
            _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY = string.Empty;
            _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT = string.Empty;
            _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW = string.Empty;
            _TIMP018ProcessingFILTER_15.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_15.RmrType = string.Empty;
            // This is a virtual call from the constructor, so a derived override runs before the
            // derived constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// The copy constructor applies the defaults first, then copies through the setters, so
        /// every copied value is clamped and validated again. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFILTER_15(CTIMP018ProcessingFILTER_15 timp018processingfilter_15) : this()
        {
            SetValues(timp018processingfilter_15);
        }
        /// <summary>
        /// This is the default destructor.
        /// </summary>
        ~CTIMP018ProcessingFILTER_15()
        {
        }

        /// <value>
        /// <para>Valid values for this item are:
        /// 	<list type="bullet">
        /// 		<item>0 - NO_FILTERING</item>
        /// 		<item>1 - FIR_HIGH_PASS</item>
        /// 		<item>2 - FIR_LOW_PASS</item>
        /// 		<item>3 - FIR_NOTCH</item>
        /// 		<item>4 - IIR_HIGH_PASS</item>
        /// 		<item>5 - IIR_LOW_PASS</item>
        /// 		<item>6 - IIR_NOTCH</item>
        /// 		<item>7 - UDF1_NOTCH</item>
        /// 		<item>8 - UDF2_BAND_PASS</item>
        /// 		<item>9 - UDF3_BAND_PASS</item>
        /// 		<item>10 - UDF4_BAND_PASS</item>
        /// 		<item>11 - BAND_PASS</item>
        /// 	</list>
        /// </para>
        /// </value>
        public Byte TIMP018ProcessingFILTER_15_FILTER_15_TYPE
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE; }
            set
            {
                // Assigning the value already stored skips the clamp and validation, but the
                // change notification below still fires.
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE)
                {
                    // clamp the value to possible values
                    var temp = value;
                    // The value is clamped rather than rejected, so 200 is stored as 11.
                    if (temp > 11)
                    {
                        temp = 11;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_TYPE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE = temp;
                    }
                }
                // Notification fires even when the value was unchanged or was not stored, so bound
                // views re-read the current value.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_TYPE");
                }
            }
        }
        public string TIMP018ProcessingFILTER_15_FILTER_15_FCY
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY)
                {
                    var temp = value;
                    // A null value or one longer than 10 characters is ignored, and the previous
                    // value is kept.
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_FCY(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_FCY");
                }
            }
        }
        public string TIMP018ProcessingFILTER_15_FILTER_15_GAIN
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN)
                {
                    var temp = value;
                    // A null value or one longer than 7 characters is ignored, and the previous
                    // value is kept.
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_GAIN(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_GAIN");
                }
            }
        }
        public string TIMP018ProcessingFILTER_15_FILTER_15_SLOPE
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE)
                {
                    var temp = value;
                    // A null value or one longer than 7 characters is ignored, and the previous
                    // value is kept.
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_SLOPE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_SLOPE");
                }
            }
        }
        public string TIMP018ProcessingFILTER_15_FILTER_15_SFT
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT)
                {
                    var temp = value;
                    // A null value or one longer than 3 characters is ignored, and the previous
                    // value is kept.
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_SFT(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_SFT");
                }
            }
        }
        public string TIMP018ProcessingFILTER_15_FILTER_15_BW
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW)
                {
                    var temp = value;
                    // A null value or one longer than 7 characters is ignored, and the previous
                    // value is kept.
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_BW(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_BW");
                }
            }
        }
        /// <value>
        /// <para>Valid values for this item are:
        /// 	<list type="bullet">
        /// 		<item>0 - RECORD_YES</item>
        /// 		<item>1 - CONTROL_PASS_NO_MASKER</item>
        /// 		<item>2 - CONTROL_PASS_MASKER</item>
        /// 	</list>
        /// </para>
        /// </value>
        public Byte TIMP018ProcessingFILTER_15_FILTER_15_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE)
                {
                    // clamp the value to possible values
                    var temp = value;
                    // The value is clamped to the highest listed value, so 9 is stored as 2.
                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidTIMP018ProcessingFILTER_15_FILTER_15_ENABLE(temp))
                    {
                        _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_15_FILTER_15_ENABLE");
                }
            }
        }
        /// <value>
        /// <para>Valid range for the value is from 0 to 4,294,967,040. The default value is 0.</para>
        /// </value>
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_15.ID; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.ID)
                {
                    // clamp the value to possible values
                    var temp = value;
                    // The value is clamped to the top of the range, so UInt32.MaxValue is stored
                    // as 4294967040.
                    if (temp > 4294967040u)
                    {
                        temp = 4294967040u;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidID(temp))
                    {
                        _TIMP018ProcessingFILTER_15.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <value>
        /// <para>This Item correlates to a DataField in the LSOLibrary. It has a max length of 255.</para>
        /// </value>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFILTER_15.RmrLabel; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.RmrLabel)
                {
                    var temp = value;
                    // A null label or one longer than 255 characters is ignored, and the previous
                    // label is kept.
                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP018ProcessingFILTER_15.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <value>
        /// <para>A metadata item about the rmr.</para>
        /// </value>
        public string RmrType
        {
            get { return _TIMP018ProcessingFILTER_15.RmrType; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_15.RmrType)
                {
                    var temp = value;
                    // A null type or one longer than 255 characters is ignored, and the previous
                    // type is kept.
                    if (IsValidRmrType(temp))
                    {
                        _TIMP018ProcessingFILTER_15.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_TYPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 match the order of lines in GetEPAConfigString and the
            // cases in GetEPAMacroString.
            get { return 1; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_TYPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize
        {
            // The maximum sizes are summed by GetEPAPayloadLength and also fix the field widths
            // read by SetEPACommandPayload.
            get { return 3; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_TYPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_TYPE_PropertyID
        {
            get { return 1269; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_FCY.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_FCY_ParameterNumber
        {
            get { return 2; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_FCY.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_FCY.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_FCY_PropertyID
        {
            get { return 1270; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_GAIN.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_GAIN.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_GAIN.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_GAIN_PropertyID
        {
            get { return 1271; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_SLOPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_SLOPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_SLOPE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SLOPE_PropertyID
        {
            get { return 1272; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_SFT.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SFT_ParameterNumber
        {
            get { return 5; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_SFT.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_SFT.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_SFT_PropertyID
        {
            get { return 1273; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_BW.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_BW_ParameterNumber
        {
            get { return 6; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_BW.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize
        {
            get { return 7; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_BW.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_BW_PropertyID
        {
            get { return 1274; }
        }
        /// <value>
        /// This is the parameter number for TIMP018ProcessingFILTER_15_FILTER_15_ENABLE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        /// <value>
        /// This is the max size for TIMP018ProcessingFILTER_15_FILTER_15_ENABLE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        /// <value>
        /// This is the property ID for TIMP018ProcessingFILTER_15_FILTER_15_ENABLE.
        /// </value>
        public static UInt32 TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_PropertyID
        {
            get { return 1275; }
        }
        /// <value>
        /// This is the parameter number for ID.
        /// </value>
        public static UInt32 ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to
            // the payload length.
            get { return 0; }
        }
        /// <value>
        /// This is the max size for ID.
        /// </value>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <value>
        /// This is the property ID for ID.
        /// </value>
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        /// <value>
        /// This is the parameter number for RmrLabel.
        /// </value>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <value>
        /// This is the max size for RmrLabel.
        /// </value>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <value>
        /// This is the property ID for RmrLabel.
        /// </value>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        /// <value>
        /// This is the parameter number for RmrType.
        /// </value>
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <value>
        /// This is the max size for RmrType.
        /// </value>
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <value>
        /// This is the property ID for RmrType.
        /// </value>
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// This method sets all the properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018ProcessingFILTER_15_FILTER_15_TYPE = 0;
            TIMP018ProcessingFILTER_15_FILTER_15_FCY = "";
            TIMP018ProcessingFILTER_15_FILTER_15_GAIN = "";
            TIMP018ProcessingFILTER_15_FILTER_15_SLOPE = "";
            TIMP018ProcessingFILTER_15_FILTER_15_SFT = "";
            TIMP018ProcessingFILTER_15_FILTER_15_BW = "";
            TIMP018ProcessingFILTER_15_FILTER_15_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// This method copies the value of one CTIMP018ProcessingFILTER_15 to another.
        /// </summary>
        /// <param name="timp018processingfilter_15">This is the CTIMP018ProcessingFILTER_15 that will be copy to the current instance.</param>
        public void SetValues(CTIMP018ProcessingFILTER_15 timp018processingfilter_15)
        {
            // Values are copied one property at a time through the setters. Each assignment can
            // raise its own PropertyChanged event unless notifications are turned off.
            TIMP018ProcessingFILTER_15_FILTER_15_TYPE = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE;
            TIMP018ProcessingFILTER_15_FILTER_15_FCY = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY;
            TIMP018ProcessingFILTER_15_FILTER_15_GAIN = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN;
            TIMP018ProcessingFILTER_15_FILTER_15_SLOPE = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE;
            TIMP018ProcessingFILTER_15_FILTER_15_SFT = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT;
            TIMP018ProcessingFILTER_15_FILTER_15_BW = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_BW;
            TIMP018ProcessingFILTER_15_FILTER_15_ENABLE = timp018processingfilter_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE;
            ID = timp018processingfilter_15.ID;
            RmrLabel = timp018processingfilter_15.RmrLabel;
            RmrType = timp018processingfilter_15.RmrType;
        }
        /// <summary>
        /// This compares all stored values of the instance with those of the passed in item.
        /// </summary>
        /// <returns>True if the instance is equal to the passed in item.</returns>
        /// <param name="other">The CTIMP018ProcessingFILTER_15 being compared to the current instance.</param>
        public override bool Equals(object other)
        {
            // Only the stored struct fields are compared. The unknown XML node and attribute lists
            // and the event subscribers do not affect equality.
            return other is CTIMP018ProcessingFILTER_15 && 
                _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW
                && _TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE
                && _TIMP018ProcessingFILTER_15.ID == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.ID
                && _TIMP018ProcessingFILTER_15.RmrLabel == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.RmrLabel
                && _TIMP018ProcessingFILTER_15.RmrType == ((CTIMP018ProcessingFILTER_15)other)._TIMP018ProcessingFILTER_15.RmrType;
        }
        /// <summary>
        /// This returns the hash code of the base object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// This tells the user if at least one of the required items is valid.
        /// </summary>
        /// <returns>True if at least one of the required items is valid.</returns>
        public virtual bool IsValid()
        {
            // This returns true if any single field passes its check, not only when all of them
            // do.
            return IsValidTIMP018ProcessingFILTER_15_FILTER_15_TYPE(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_TYPE) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_FCY(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_FCY) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_GAIN(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_GAIN) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_SLOPE(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SLOPE) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_SFT(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_SFT) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_BW(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_BW) 
                || IsValidTIMP018ProcessingFILTER_15_FILTER_15_ENABLE(_TIMP018ProcessingFILTER_15.TIMP018ProcessingFILTER_15_FILTER_15_ENABLE) 
                || IsValidID(_TIMP018ProcessingFILTER_15.ID) 
                || IsValidRmrLabel(_TIMP018ProcessingFILTER_15.RmrLabel) 
                || IsValidRmrType(_TIMP018ProcessingFILTER_15.RmrType);
        }
        /// <summary>
        /// This method creates a string which can be sent to an EPA to configure the object.
        /// </summary>
        /// <param name="configString">This is a string object that will get the configuration information.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is the subblock number and the ID, so ID 5 gives "18,5," in front of
            // every line.
            string configBeginning = String.Format("{0},{1},", (UInt16)18, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// <para>This method creates a string which can be sent to an EPA to configure the object.</para>
        /// </summary>
        /// <param name="configBeginning">A String that needs to be added at the beginning of each command.</param>
        /// <param name="configString">This is a string object.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Each parameter produces one CRLF-terminated line, and all lines are appended to
            // whatever configString already holds. For example, with configBeginning "18,5," and
            // TYPE 3 the first line is "18,5,18,1,3\r\n". The parameter numbers 1 to 7 match the
            // _ParameterNumber properties.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)1, TIMP018ProcessingFILTER_15_FILTER_15_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)2, TIMP018ProcessingFILTER_15_FILTER_15_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)3, TIMP018ProcessingFILTER_15_FILTER_15_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)4, TIMP018ProcessingFILTER_15_FILTER_15_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)5, TIMP018ProcessingFILTER_15_FILTER_15_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)6, TIMP018ProcessingFILTER_15_FILTER_15_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, (UInt16)7, TIMP018ProcessingFILTER_15_FILTER_15_ENABLE);
        }
        /// <summary>
        /// This method creates a string which can be sent to an EPA to configure the object.
        /// </summary>
        /// <param name="configString">This is a string object that will get the configuration information.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // The string is replaced rather than appended to, and holds only the subblock number
            // and the ID, for example "18,5".
            configString = String.Format("{0},{1}", (UInt16)18, ID);
        }
        /// <summary>
        /// This method creates a string to reference a paarameter within a macro.
        /// </summary>
        /// <param name="prefix">This is a string that goes in front of each command.</param>
        /// <param name="subBlockNumber">This is the subblock number of the parameter.</param>
        /// <param name="parameterNumber">This is the parameter number for the parameter.</param>
        /// <param name="macrostring">This is a string object that will get the configuration information.</param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // The string stays empty when the subblock is not 18 or the parameter number is
            // outside 1 to 7.
            macrostring = String.Empty;
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 18)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The output is the prefix and the value only, for example prefix "P" with
                        // TYPE 3 gives "P,3".
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_15_FILTER_15_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// This method returns the payload length of the subblock in a string, calculated from the max sizes.
        /// The EPA is going to append the RMR and the protocol information to the configuration string, so those
        /// must be added to the payoad ength.
        /// </summary>
        /// <param name="payloadLength">This String will have the payload length appended to it.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // The total is the sum of the per-field maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0
            // = 43, so payloadLength becomes "43". If a MaxParameterSize value changes, this total
            // and the fixed widths in SetEPACommandPayload must change together.
            uint size = TIMP018ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize
                + TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;
            // The result replaces payloadLength rather than being appended to it.
            payloadLength = string.Format("{0}", size);
        }
        /// <summary>
        /// This method is used to obtain the payload of the subblock for a command.
        /// </summary>
        /// <param name="payload">This string will get the subblock payload.</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // TYPE is written through C1Packet.ConvertNumberToString with its maximum size of 3
            // and its current digit count. ENABLE at the end is written the same way with its
            // maximum size of 6.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_15_FILTER_15_TYPE, TIMP018ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_15_FILTER_15_TYPE.ToString().Length);
            payload = payload + string.Format("{0}", TIMP018ProcessingFILTER_15_FILTER_15_FCY.PadRight((int)TIMP018ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize, '\0'));
            payload = payload + string.Format("{0}", TIMP018ProcessingFILTER_15_FILTER_15_GAIN.PadRight((int)TIMP018ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize, '\0'));
            payload = payload + string.Format("{0}", TIMP018ProcessingFILTER_15_FILTER_15_SLOPE.PadRight((int)TIMP018ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize, '\0'));
            payload = payload + string.Format("{0}", TIMP018ProcessingFILTER_15_FILTER_15_SFT.PadRight((int)TIMP018ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize, '\0'));
            payload = payload + string.Format("{0}", TIMP018ProcessingFILTER_15_FILTER_15_BW.PadRight((int)TIMP018ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize, '\0'));
            payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_15_FILTER_15_ENABLE, TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_15_FILTER_15_ENABLE.ToString().Length);
        }
        /// <summary>
        /// This method is used to set the properties from a response payload.
        /// </summary>
        /// <param name="payload">This string is the response payload for this subblock.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // Convert.ToByte throws OverflowException for a number above 255. A number from 12 to
            // 255 is accepted here and then clamped to 11 by the TYPE setter.
            TIMP018ProcessingFILTER_15_FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize));
            // The string fields are read at fixed widths of 10, 7, 7, 3 and 7 characters, the same
            // as their MaxParameterSize values, and Trim('\0') strips the NUL padding. A payload
            // shorter than these offsets makes Substring throw ArgumentOutOfRangeException. This
            // read relies on ConvertStringToNumber, which takes index by ref, leaving index at the
            // start of the FCY field.
            TIMP018ProcessingFILTER_15_FILTER_15_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            TIMP018ProcessingFILTER_15_FILTER_15_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP018ProcessingFILTER_15_FILTER_15_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP018ProcessingFILTER_15_FILTER_15_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            TIMP018ProcessingFILTER_15_FILTER_15_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // ENABLE is the last field and is read from wherever index has reached after the BW
            // field. Values from 3 to 255 are clamped to 2 by the setter.
            TIMP018ProcessingFILTER_15_FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Called with no argument, this turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_TYPE.</returns>
        /// <param name="timp018processingfilter_15_filter_15_type">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_TYPE(Byte timp018processingfilter_15_filter_15_type)
        {
            bool valid = true;
            // Only 0 to 11 passes, and this matches the clamp in the setter.
            if (timp018processingfilter_15_filter_15_type < 0 || timp018processingfilter_15_filter_15_type > 11)
            {
                valid = false;
            }
            // Check for incremental min
            else if (timp018processingfilter_15_filter_15_type % 1 != 0 && timp018processingfilter_15_filter_15_type != 11)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_FCY.</returns>
        /// <param name="timp018processingfilter_15_filter_15_fcy">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_FCY(String timp018processingfilter_15_filter_15_fcy)
        {
            bool valid = true;
            // Null fails. An empty string passes because only the upper length of 10 is checked.
            if (timp018processingfilter_15_filter_15_fcy == null || timp018processingfilter_15_filter_15_fcy.Length < 0 || timp018processingfilter_15_filter_15_fcy.Length > 10)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_GAIN.</returns>
        /// <param name="timp018processingfilter_15_filter_15_gain">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_GAIN(String timp018processingfilter_15_filter_15_gain)
        {
            bool valid = true;
            if (timp018processingfilter_15_filter_15_gain == null || timp018processingfilter_15_filter_15_gain.Length < 0 || timp018processingfilter_15_filter_15_gain.Length > 7)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_SLOPE.</returns>
        /// <param name="timp018processingfilter_15_filter_15_slope">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_SLOPE(String timp018processingfilter_15_filter_15_slope)
        {
            bool valid = true;
            if (timp018processingfilter_15_filter_15_slope == null || timp018processingfilter_15_filter_15_slope.Length < 0 || timp018processingfilter_15_filter_15_slope.Length > 7)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_SFT.</returns>
        /// <param name="timp018processingfilter_15_filter_15_sft">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_SFT(String timp018processingfilter_15_filter_15_sft)
        {
            bool valid = true;
            if (timp018processingfilter_15_filter_15_sft == null || timp018processingfilter_15_filter_15_sft.Length < 0 || timp018processingfilter_15_filter_15_sft.Length > 3)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_BW.</returns>
        /// <param name="timp018processingfilter_15_filter_15_bw">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_BW(String timp018processingfilter_15_filter_15_bw)
        {
            bool valid = true;
            if (timp018processingfilter_15_filter_15_bw == null || timp018processingfilter_15_filter_15_bw.Length < 0 || timp018processingfilter_15_filter_15_bw.Length > 7)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for TIMP018ProcessingFILTER_15_FILTER_15_ENABLE.</returns>
        /// <param name="timp018processingfilter_15_filter_15_enable">The value that is to be checked.</param>
        protected bool IsValidTIMP018ProcessingFILTER_15_FILTER_15_ENABLE(Byte timp018processingfilter_15_filter_15_enable)
        {
            bool valid = true;
            // Only 0 to 2 passes.
            if (timp018processingfilter_15_filter_15_enable < 0 || timp018processingfilter_15_filter_15_enable > 2)
            {
                valid = false;
            }
            // Check for incremental min
            else if (timp018processingfilter_15_filter_15_enable % 1 != 0 && timp018processingfilter_15_filter_15_enable != 2)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for ID.</returns>
        /// <param name="id">The value that is to be checked.</param>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Any value up to 4294967040 passes, and this matches the ID clamp.
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            // Check for incremental min
            else if (id % 1 != 0 && id != 4294967040u)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for RmrLabel.</returns>
        /// <param name="rmrlabel">The value that is to be checked.</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            // Null fails. An empty label passes, with an upper bound of 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// This method is used to tell the user if the values passed in to the method is valid.
        /// </summary>
        /// <returns>True if the passed in value is valid for RmrType.</returns>
        /// <param name="rmrtype">The value that is to be checked.</param>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // This is checked again here so that calls made directly from derived classes also
            // respect SetSendNotification.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
