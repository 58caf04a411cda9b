using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014ProcessingFILTER_8 : INotifyPropertyChanged
    {
        //Filter #8
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014ProcessingFILTER_8
        {
            public byte TIMP014ProcessingFILTER_8_FILTER_8_TYPE;
            public string TIMP014ProcessingFILTER_8_FILTER_8_FCY;
            public string TIMP014ProcessingFILTER_8_FILTER_8_GAIN;
            public string TIMP014ProcessingFILTER_8_FILTER_8_SLOPE;
            public string TIMP014ProcessingFILTER_8_FILTER_8_SFT;
            public string TIMP014ProcessingFILTER_8_FILTER_8_BW;
            public byte TIMP014ProcessingFILTER_8_FILTER_8_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014ProcessingFILTER_8 _TIMP014ProcessingFILTER_8;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014ProcessingFILTER_8" /> class.
        /// Default constructor that initializes all fields to their default values.
        /// </summary>
        public CTIMP014ProcessingFILTER_8()
        {
            // The strings are set to empty before SetDefaultValues runs, so the setters compare
            // against "" and not null. The setters then see no change and keep "".
            _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY = String.Empty;
            _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN = String.Empty;
            _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE = String.Empty;
            _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT = String.Empty;
            _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW = String.Empty;
            _TIMP014ProcessingFILTER_8.RmrLabel = String.Empty;
            _TIMP014ProcessingFILTER_8.RmrType = String.Empty;
            // This runs through the public setters, so PropertyChanged is raised for every field
            // during construction. At that point no handler can be attached yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014ProcessingFILTER_8" /> class from a <see cref="CTIMP014ProcessingFILTER_8" />.
        /// Copy constructor that initializes all fields to match the values of the fields in the supplied <see cref="CTIMP014ProcessingFILTER_8" />.
        /// </summary>
        /// <param name="timp014processingfilter_8">The source <see cref="CTIMP014ProcessingFILTER_8" /> object.</param>
        public CTIMP014ProcessingFILTER_8(CTIMP014ProcessingFILTER_8 timp014processingfilter_8) : this()
        {
            // Copies the source through the setters, so its values are clamped and validated
            // again. A null source throws NullReferenceException after the defaults are already in
            // place.
            SetValues(timp014processingfilter_8);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP014ProcessingFILTER_8" /> class.
        /// </summary>
        ~CTIMP014ProcessingFILTER_8()
        {
        }

        /// <summary>
        /// Gets or sets the Filter 8 Type.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_TYPE
        /// Filter #8 (Default: 0, Minimum: 0, Maximum: 11).
        /// </summary>
        /// <value>
        /// The Filter 8 Type.
        /// </value>
        public byte TIMP014ProcessingFILTER_8_FILTER_8_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE;
            }
            set
            {
                // Values outside the range are clamped, not rejected: for example, 200 becomes 11.
                // When the value equals the stored one, nothing is written, but the change
                // notification is still raised, so listeners can get events for assignments that
                // did not change anything.
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE)
                {
                    byte temp = value;

                    if (temp > 11)
                    {
                        temp = 11;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_TYPE(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE = temp;
                    }
                }
                // This notification runs even when the new value was rejected or was the same as
                // the stored one.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_TYPE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 Fcy.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_FCY
        /// Filter #8 (Maximum Characters: 10).
        /// </summary>
        /// <value>
        /// The Filter 8 Fcy.
        /// </value>
        public string TIMP014ProcessingFILTER_8_FILTER_8_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY;
            }
            set
            {
                // Text setters do not clamp. A string that is too long or null is silently dropped
                // and the old value is kept. For example, an FCY of 11 characters is ignored.
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY)
                {
                    String temp = value;

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_FCY(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_FCY");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 Gain.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_GAIN
        /// Filter #8 (Maximum Characters: 7).
        /// </summary>
        /// <value>
        /// The Filter 8 Gain.
        /// </value>
        public string TIMP014ProcessingFILTER_8_FILTER_8_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN)
                {
                    String temp = value;

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_GAIN(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_GAIN");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 Slope.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_SLOPE
        /// Filter #8 (Maximum Characters: 7).
        /// </summary>
        /// <value>
        /// The Filter 8 Slope.
        /// </value>
        public string TIMP014ProcessingFILTER_8_FILTER_8_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE)
                {
                    String temp = value;

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_SLOPE(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_SLOPE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 SFT.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_SFT
        /// Filter #8 (Maximum Characters: 3).
        /// </summary>
        /// <value>
        /// The Filter 8 SFT.
        /// </value>
        public string TIMP014ProcessingFILTER_8_FILTER_8_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT)
                {
                    String temp = value;

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_SFT(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_SFT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 BW.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_BW
        /// Filter #8 (Maximum Characters: 7).
        /// </summary>
        /// <value>
        /// The Filter 8 BW.
        /// </value>
        public string TIMP014ProcessingFILTER_8_FILTER_8_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW)
                {
                    String temp = value;

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_BW(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_BW");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Filter 8 Enable.
        /// Full name: TIMP014ProcessingFILTER_8_FILTER_8_ENABLE
        /// Filter #8: Enable/disable Filter 8 (Default: 0, Minimum: 0, Maximum: 2).
        /// </summary>
        /// <value>
        /// The Filter 8 Enable.
        /// </value>
        public byte TIMP014ProcessingFILTER_8_FILTER_8_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE;
            }
            set
            {
                // Clamps to a range of 0 to 2, so for example 5 is stored as 2.
                if (value != _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE)
                {
                    byte temp = value;

                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_ENABLE(temp))
                    {
                        _TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_8_FILTER_8_ENABLE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// Full name: ID
        /// Default EPA 5.0 Header Field (Default: 0, Minimum: 0, Maximum: 4294967040).
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.ID)
                {
                    uint temp = value;

                    // Clamps down to 0xFFFFFF00. The < 0 test that follows never fires for a uint.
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
                        _TIMP014ProcessingFILTER_8.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrLabel.
        /// Full name: RmrLabel
        /// Default Remark Label (Maximum Characters: 255).
        /// </summary>
        /// <value>
        /// The RmrLabel.
        /// </value>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.RmrLabel;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.RmrLabel)
                {
                    String temp = value;

                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP014ProcessingFILTER_8.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RMR type.
        /// Full name: RmrType
        /// Default Remark Type (Maximum Characters: 255).
        /// </summary>
        /// <value>
        /// The RMR type.
        /// </value>
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFILTER_8.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_8.RmrType)
                {
                    String temp = value;

                    if (IsValidRmrType(temp))
                    {
                        _TIMP014ProcessingFILTER_8.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_TYPE.
        /// </summary>
        /// <value>
        /// The Filter 8 Type Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_TYPE.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 Type.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_TYPE.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_TYPE_PropertyID
        {
            get
            {
                return 0x0362;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_FCY.
        /// </summary>
        /// <value>
        /// The Filter 8 Fcy Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_FCY.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 Fcy.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_FCY.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_FCY_PropertyID
        {
            get
            {
                return 0x0363;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_GAIN.
        /// </summary>
        /// <value>
        /// The Filter 8 Gain Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_GAIN.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 Gain.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_GAIN.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_GAIN_PropertyID
        {
            get
            {
                return 0x0364;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_SLOPE.
        /// </summary>
        /// <value>
        /// The Filter 8 Slope Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_SLOPE.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 Slope.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_SLOPE.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SLOPE_PropertyID
        {
            get
            {
                return 0x0365;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_SFT.
        /// </summary>
        /// <value>
        /// The Filter 8 SFT Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_SFT.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 SFT.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_SFT.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_SFT_PropertyID
        {
            get
            {
                return 0x0366;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_BW.
        /// </summary>
        /// <value>
        /// The Filter 8 BW Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_BW.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 BW.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_BW.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_BW_PropertyID
        {
            get
            {
                return 0x0367;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for TIMP014ProcessingFILTER_8_FILTER_8_ENABLE.
        /// </summary>
        /// <value>
        /// The Filter 8 Enable Parameter Number.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for TIMP014ProcessingFILTER_8_FILTER_8_ENABLE.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the Filter 8 Enable.
        /// </value>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the Property ID for TIMP014ProcessingFILTER_8_FILTER_8_ENABLE.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_PropertyID
        {
            get
            {
                return 0x0368;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for ID.
        /// </summary>
        /// <value>
        /// The ID Parameter Number.
        /// </value>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for ID.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the ID.
        /// </value>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID for ID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1568;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for RmrLabel.
        /// </summary>
        /// <value>
        /// The RmrLabel Parameter Number.
        /// </value>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for RmrLabel.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the RmrLabel.
        /// </value>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID for RmrLabel.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        /// <summary>
        /// Gets the Parameter Number for RmrType.
        /// </summary>
        /// <value>
        /// The RMR type Parameter Number.
        /// </value>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Maximum Parameter Size for RmrType.
        /// </summary>
        /// <value>
        /// The Maximum Parameter Size for the RMR type.
        /// </value>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Property ID for RmrType.
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }

        /// <summary>
        /// Sets the default values for all parameters.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014ProcessingFILTER_8_FILTER_8_TYPE = 0;
            this.TIMP014ProcessingFILTER_8_FILTER_8_FCY = "";
            this.TIMP014ProcessingFILTER_8_FILTER_8_GAIN = "";
            this.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE = "";
            this.TIMP014ProcessingFILTER_8_FILTER_8_SFT = "";
            this.TIMP014ProcessingFILTER_8_FILTER_8_BW = "";
            this.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets the values for all parameters of this element.
        /// </summary>
        /// <param name="timp014processingfilter_8">The object to copy from.</param>
        public void SetValues(CTIMP014ProcessingFILTER_8 timp014processingfilter_8)
        {
            // Each assignment goes through a setter and can raise PropertyChanged. Call
            // SetSendNotification(false) first to suppress those events during a bulk copy.
            this.TIMP014ProcessingFILTER_8_FILTER_8_TYPE = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE;
            this.TIMP014ProcessingFILTER_8_FILTER_8_FCY = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY;
            this.TIMP014ProcessingFILTER_8_FILTER_8_GAIN = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN;
            this.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE;
            this.TIMP014ProcessingFILTER_8_FILTER_8_SFT = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT;
            this.TIMP014ProcessingFILTER_8_FILTER_8_BW = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_BW;
            this.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE = timp014processingfilter_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE;
            this.ID = timp014processingfilter_8.ID;
            this.RmrLabel = timp014processingfilter_8.RmrLabel;
            this.RmrType = timp014processingfilter_8.RmrType;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(Object other)
        {
            // Compares the private fields directly, including ID, RmrLabel and RmrType, with
            // ordinal string equality. An object of any other type, or null, gives false.
            if (other is CTIMP014ProcessingFILTER_8)
            {
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.ID != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.ID)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.RmrLabel != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.RmrLabel)
                {
                    return false;
                }
                if (_TIMP014ProcessingFILTER_8.RmrType != ((CTIMP014ProcessingFILTER_8)other)._TIMP014ProcessingFILTER_8.RmrType)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Returns the reference-based hash, so two instances that are Equal can have different
            // hash codes. Hash-based collections treat such instances as distinct.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance is valid.  This function overrides the default object valid function to check user defined properties for adherance to proper bounds.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid()
        {
            // Returns true as soon as any single field passes its check, and false only when every
            // field fails. One valid field is enough to make the whole record count as valid.
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_TYPE(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_TYPE))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_FCY(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_FCY))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_GAIN(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_GAIN))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_SLOPE(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_SFT(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_SFT))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_BW(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_BW))
            {
                return true;
            }
            if (IsValidTIMP014ProcessingFILTER_8_FILTER_8_ENABLE(this._TIMP014ProcessingFILTER_8.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE))
            {
                return true;
            }
            if (IsValidID(this._TIMP014ProcessingFILTER_8.ID))
            {
                return true;
            }
            if (IsValidRmrLabel(this._TIMP014ProcessingFILTER_8.RmrLabel))
            {
                return true;
            }
            if (IsValidRmrType(this._TIMP014ProcessingFILTER_8.RmrType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the epa configuration string.
        /// </summary>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "11,<ID>," and the overload below adds a second 11 on each line. For
            // example, with ID 5 the TYPE line is "11,5,11,1,<type>" followed by CRLF.
            string configBeginning = String.Format("{0},{1},", (ushort)11, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the epa configuration string.
        /// </summary>
        /// <param name="configBeginning">The configuration beginning.</param>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Writes one CRLF-terminated line per parameter, numbered 1 to 7 in the same order as
            // the ParameterNumber properties. ID, RmrLabel and RmrType are not written as their
            // own lines.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 1, this.TIMP014ProcessingFILTER_8_FILTER_8_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 2, this.TIMP014ProcessingFILTER_8_FILTER_8_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 3, this.TIMP014ProcessingFILTER_8_FILTER_8_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 4, this.TIMP014ProcessingFILTER_8_FILTER_8_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 5, this.TIMP014ProcessingFILTER_8_FILTER_8_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 6, this.TIMP014ProcessingFILTER_8_FILTER_8_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 7, this.TIMP014ProcessingFILTER_8_FILTER_8_ENABLE);
        }

        /// <summary>
        /// Gets the epa group configuration string.
        /// </summary>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", (ushort)11, ID);
        }

        /// <summary>
        /// Gets the epa macro data bytes.
        /// </summary>
        /// <param name="prefix">The prefix bytes that must be included from the packet header.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macro bytes.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring stays empty unless subBlockNumber is 11 and parameterNumber is between 1
            // and 7. temp is built but does not reach the output, so the result is "prefix,value"
            // without the sub-block or parameter numbers.
            macrostring = String.Empty;
            string temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_8_FILTER_8_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the epa payload length.
        /// </summary>
        /// <param name="payloadLength">Payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0, and RmrLabel and RmrType
            // are not included, so those fields never add to the length. A change to any
            // MaxParameterSize changes this total and the offsets in SetEPACommandPayload.
            UInt32 PayloadLength = TIMP014ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize + TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", PayloadLength);
        }

        /// <summary>
        /// Gets the epa command payload.
        /// </summary>
        /// <param name="payload">Payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Only the two byte fields are converted to numbers of fixed size: 3 for TYPE and 6
            // for ENABLE. The five text fields are padded with '\0' to their full width.
            // SetEPACommandPayload reads them at 10, 7, 7, 3 and 7 characters and trims the
            // padding, so a round trip lines up for shorter strings as well.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_8_FILTER_8_TYPE, TIMP014ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_8_FILTER_8_TYPE.ToString().Length);

            payload += TIMP014ProcessingFILTER_8_FILTER_8_FCY.PadRight((int)TIMP014ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize, '\0');

            payload += TIMP014ProcessingFILTER_8_FILTER_8_GAIN.PadRight((int)TIMP014ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize, '\0');

            payload += TIMP014ProcessingFILTER_8_FILTER_8_SLOPE.PadRight((int)TIMP014ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize, '\0');

            payload += TIMP014ProcessingFILTER_8_FILTER_8_SFT.PadRight((int)TIMP014ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize, '\0');

            payload += TIMP014ProcessingFILTER_8_FILTER_8_BW.PadRight((int)TIMP014ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize, '\0');

            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_8_FILTER_8_ENABLE, TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_8_FILTER_8_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets the epa command payload.
        /// </summary>
        /// <param name="payload">Payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fixed-width layout written by GetEPACommandPayload, in the same field
            // order: TYPE, then FCY 10, GAIN 7, SLOPE 7, SFT 3 and BW 7 characters, then ENABLE.
            // Position is advanced by ConvertStringToNumber for the numeric fields and by hand for
            // the text fields, so each field begins where the previous one ended.
            int Position = 0;
            // Convert.ToByte throws OverflowException if the decoded number is above 255. Values
            // from 12 to 255 pass the conversion and are then clamped to 11 by the property
            // setter.
            TIMP014ProcessingFILTER_8_FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Position, TIMP014ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize));

            // Text fields are taken at their full width and trailing or leading NUL characters are
            // trimmed, so a short value padded with '\0' comes back at its real length. A payload
            // shorter than the running position plus the field width makes Substring throw
            // ArgumentOutOfRangeException, and fields already read stay assigned.
            TIMP014ProcessingFILTER_8_FILTER_8_FCY = payload.Substring(Position, 10).Trim('\0');
            Position += 10;

            TIMP014ProcessingFILTER_8_FILTER_8_GAIN = payload.Substring(Position, 7).Trim('\0');
            Position += 7;

            TIMP014ProcessingFILTER_8_FILTER_8_SLOPE = payload.Substring(Position, 7).Trim('\0');
            Position += 7;

            TIMP014ProcessingFILTER_8_FILTER_8_SFT = payload.Substring(Position, 3).Trim('\0');
            Position += 3;

            TIMP014ProcessingFILTER_8_FILTER_8_BW = payload.Substring(Position, 7).Trim('\0');
            Position += 7;

            // Decoded ENABLE values from 3 to 255 are clamped to 2 by the setter. Values above 255
            // throw in Convert.ToByte.
            TIMP014ProcessingFILTER_8_FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Position, TIMP014ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether we should send a OnPropertyChanged notification.
        /// </summary>
        /// <param name="send">if set to <c>true</c> send notifications.</param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 type] [the specified timp014processingfilter_8_filter_8_type].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_type">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 type] [the specified timp014processingfilter_8_filter_8_type]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_TYPE(byte timp014processingfilter_8_filter_8_type)
        {
            bool valid = true;

            // Byte values are never below 0, so only the upper bound of 11 has an effect. For an
            // integer, % 1 is always 0, so the else-if branch never rejects anything.
            if (timp014processingfilter_8_filter_8_type < 0 || timp014processingfilter_8_filter_8_type > 11)
            {
                valid = false;
            }
            else if (timp014processingfilter_8_filter_8_type % 1 != 0 && timp014processingfilter_8_filter_8_type != 11)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 fcy] [the specified timp014processingfilter_8_filter_8_fcy].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_fcy">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 fcy] [the specified timp014processingfilter_8_filter_8_fcy]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_FCY(string timp014processingfilter_8_filter_8_fcy)
        {
            bool valid = true;

            // A null string fails this check, so a null passed to the setter leaves the stored
            // value unchanged. An empty string is valid. Length is never negative, so only the
            // upper limit of 10 matters.
            if (timp014processingfilter_8_filter_8_fcy == null || timp014processingfilter_8_filter_8_fcy.Length < 0 || timp014processingfilter_8_filter_8_fcy.Length > 10)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 gain] [the specified timp014processingfilter_8_filter_8_gain].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_gain">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 gain] [the specified timp014processingfilter_8_filter_8_gain]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_GAIN(string timp014processingfilter_8_filter_8_gain)
        {
            bool valid = true;

            // Rejects null and strings longer than 7 characters, the same width
            // SetEPACommandPayload reads for GAIN.
            if (timp014processingfilter_8_filter_8_gain == null || timp014processingfilter_8_filter_8_gain.Length < 0 || timp014processingfilter_8_filter_8_gain.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 slope] [the specified timp014processingfilter_8_filter_8_slope].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_slope">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 slope] [the specified timp014processingfilter_8_filter_8_slope]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_SLOPE(string timp014processingfilter_8_filter_8_slope)
        {
            bool valid = true;

            // Rejects null and strings longer than 7 characters, matching the SLOPE width in the
            // payload.
            if (timp014processingfilter_8_filter_8_slope == null || timp014processingfilter_8_filter_8_slope.Length < 0 || timp014processingfilter_8_filter_8_slope.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 sft] [the specified timp014processingfilter_8_filter_8_sft].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_sft">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 sft] [the specified timp014processingfilter_8_filter_8_sft]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_SFT(string timp014processingfilter_8_filter_8_sft)
        {
            bool valid = true;

            // Rejects null and strings longer than 3 characters, matching the SFT width in the
            // payload.
            if (timp014processingfilter_8_filter_8_sft == null || timp014processingfilter_8_filter_8_sft.Length < 0 || timp014processingfilter_8_filter_8_sft.Length > 3)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 bw] [the specified timp014processingfilter_8_filter_8_bw].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_bw">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 bw] [the specified timp014processingfilter_8_filter_8_bw]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_BW(string timp014processingfilter_8_filter_8_bw)
        {
            bool valid = true;

            // Rejects null and strings longer than 7 characters, matching the BW width in the
            // payload.
            if (timp014processingfilter_8_filter_8_bw == null || timp014processingfilter_8_filter_8_bw.Length < 0 || timp014processingfilter_8_filter_8_bw.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 enable] [the specified timp014processingfilter_8_filter_8_enable].
        /// </summary>
        /// <param name="timp014processingfilter_8_filter_8_enable">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid TIMP014 processing fil ter_8 TIMP014 processing fil ter_8 fil ter_8 enable] [the specified timp014processingfilter_8_filter_8_enable]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_8_FILTER_8_ENABLE(byte timp014processingfilter_8_filter_8_enable)
        {
            bool valid = true;

            // Same pattern as TYPE with an upper bound of 2: the < 0 test and the % 1 test never
            // fire for a byte.
            if (timp014processingfilter_8_filter_8_enable < 0 || timp014processingfilter_8_filter_8_enable > 2)
            {
                valid = false;
            }
            else if (timp014processingfilter_8_filter_8_enable % 1 != 0 && timp014processingfilter_8_filter_8_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether the specified id is valid id.
        /// </summary>
        /// <param name="id">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if the specified id is valid id; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // The upper bound 4294967040 is 0xFFFFFF00, so IDs from 0xFFFFFF01 to 0xFFFFFFFF fail
            // this check. The setter clamps those values to the bound before it calls this check.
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
        /// Determines whether [is valid rmr label] [the specified rmrlabel].
        /// </summary>
        /// <param name="rmrlabel">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if [is valid rmr label] [the specified rmrlabel]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // RmrLabel and RmrType allow up to 255 characters. They are not part of the command
            // payload, so this limit is the only length rule they follow.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Determines whether the specified RMR type is valid RMR type.
        /// </summary>
        /// <param name="rmrtype">Payload value to check.</param>
        /// <returns>
        ///   <c>true</c> if the specified RMR type is valid RMR type; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="E:PropertyChanged" /> event.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both the setters and this method check _SendNotification, so turning it off stops
            // events at both levels.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
