/*
 * Holds one filter's settings (type, FCY, gain, slope, SFT, BW and enable fields, plus an ID, a
 * label and a type text) and converts them to and from the EPA text formats. Each property setter
 * clamps numeric input, checks it with the matching IsValid method and only then writes the
 * private struct, so every stored value passes those checks. The static ParameterNumber,
 * MaxParameterSize and PropertyID members describe each field. The config, macro and payload
 * methods use parameter numbers 1 to 7 as their order and MaxParameterSize as fixed widths. Change
 * events go through the shared _SendNotification flag, which SetSendNotification can turn off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using PelreTix;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so a UI or other listener bound to these properties hears
    /// about every setter call unless notifications are switched off.
    /// </summary>
    public class CTIMP017SpeakerFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all ten properties. Only the property setters write it, after their
        /// checks, so it never holds a value the IsValid methods reject.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerFILTER_4
        {
            public byte TIMP017SpeakerFILTER_4_FILTER_4_TYPE;
            public string TIMP017SpeakerFILTER_4_FILTER_4_FCY;
            public string TIMP017SpeakerFILTER_4_FILTER_4_GAIN;
            public string TIMP017SpeakerFILTER_4_FILTER_4_SLOPE;
            public string TIMP017SpeakerFILTER_4_FILTER_4_SFT;
            public string TIMP017SpeakerFILTER_4_FILTER_4_BW;
            public byte TIMP017SpeakerFILTER_4_FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single instance of the backing struct. Getters read from it, and Equals, IsValid and
        /// the encoders reach it through the properties or directly.
        /// </summary>
        private STIMP017SpeakerFILTER_4 _TIMP017SpeakerFILTER_4;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch for change events. Each setter checks it and OnPropertyChanged checks it
        /// again, so setting it to false silences every property at once.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017SpeakerFILTER_4()
        // Constructor
        {
            // The string fields start as empty strings rather than null. This way the setters'
            // comparisons, and any getter called early, see a real string.
            this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
            this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
            this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
            this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
            this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW = string.Empty;
            this._TIMP017SpeakerFILTER_4.RmrLabel = string.Empty;
            this._TIMP017SpeakerFILTER_4.RmrType = string.Empty;

            // SetDefaultValues is virtual and runs from the base constructor. An override in a
            // derived class therefore runs before that class's own constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first sets every field to its default, and then the source's
        /// values are copied in.
        /// </summary>
        public CTIMP017SpeakerFILTER_4(CTIMP017SpeakerFILTER_4 timp017speakerfilter_4)
        // Constructor
        : this()
        {
            // Each value is copied through the public setters, so it is checked again. A value the
            // setter rejects leaves the default in place. A null source throws
            // NullReferenceException on the first read.
            SetValues(timp017speakerfilter_4);
        }
        ~CTIMP017SpeakerFILTER_4()
        // Destructor
        {
        }

        public byte TIMP017SpeakerFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE;

            }
            set
            {

                // The setter only tries to store when the value differs. Whether or not anything
                // is stored, the change event below still fires while _SendNotification is true.
                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE)
                {
                    var temp = value;
                    // Values above 11 are clamped rather than rejected. For example, 200 becomes
                    // 11, which then passes IsValid and is stored.
                    if (temp > 11 ) temp = 11;
                    if (temp < 0 ) temp = 0;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_TYPE(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE = temp;
                    }
                }
                // This runs outside the change test, so listeners are told even when the value was
                // equal or rejected.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_TYPE");
                }
            }
        }

        public string TIMP017SpeakerFILTER_4_FILTER_4_FCY
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY;

            }
            set
            {

                // String setters do no clamping. A value that fails the length check (over 10
                // characters here) or is null is dropped, and the old value is kept.
                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY)
                {
                    var temp = value;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_FCY(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_FCY");
                }
            }
        }

        public string TIMP017SpeakerFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN)
                {
                    var temp = value;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_GAIN(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        public string TIMP017SpeakerFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE)
                {
                    var temp = value;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_SLOPE(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_SLOPE");
                }
            }
        }

        public string TIMP017SpeakerFILTER_4_FILTER_4_SFT
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT)
                {
                    var temp = value;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_SFT(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_SFT");
                }
            }
        }

        public string TIMP017SpeakerFILTER_4_FILTER_4_BW
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW)
                {
                    var temp = value;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_BW");
                }
            }
        }

        public byte TIMP017SpeakerFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE)
                {
                    var temp = value;
                    // Clamps to the upper bound 2. For example, 9 is stored as 2, so ENABLE always
                    // holds 0, 1 or 2.
                    if (temp > 2 ) temp = 2;
                    if (temp < 0 ) temp = 0;
                    if (IsValidTIMP017SpeakerFILTER_4_FILTER_4_ENABLE(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017SpeakerFILTER_4_FILTER_4_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.ID;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.ID)
                {
                    var temp = value;
                    // IDs above 4294967040 are clamped down to it. For example, uint.MaxValue
                    // (4294967295) is stored as 4294967040.
                    if (temp > 4294967040 ) temp = 4294967040;
                    if (temp < 0 ) temp = 0;
                    if (IsValidID(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.RmrLabel;

            }
            set
            {

                // RmrLabel and RmrType accept any non-null string up to 255 characters. Neither
                // appears in the config, macro or payload output below.
                if (value != this._TIMP017SpeakerFILTER_4.RmrLabel)
                {
                    var temp = value;
                    if (IsValidRmrLabel(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP017SpeakerFILTER_4.RmrType;

            }
            set
            {

                if (value != this._TIMP017SpeakerFILTER_4.RmrType)
                {
                    var temp = value;
                    if (IsValidRmrType(temp))
                    {
                        this._TIMP017SpeakerFILTER_4.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// ParameterNumber gives each filter field's position, 1 to 7. GetEPAConfigString and
        /// GetEPAMacroString use the same numbers, so renumbering here must be matched there.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                return 1;

            }
        }

        /// <summary>
        /// MaxParameterSize is the fixed width of the field in the command payload.
        /// GetEPAPayloadLength sums these widths, and the Get/SetEPACommandPayload pair pad and
        /// slice by them.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                return 3;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get
            {
                return 592;

            }
        }



        /// <summary>
        /// FCY's width of 10 equals the maximum length its validator allows. PadRight in
        /// GetEPACommandPayload therefore always yields exactly 10 characters.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                return 10;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_FCY_PropertyID
        {
            get
            {
                return 593;

            }
        }



        public static uint TIMP017SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return 7;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 594;

            }
        }



        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 595;

            }
        }



        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return 3;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_SFT_PropertyID
        {
            get
            {
                return 596;

            }
        }



        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_BW_PropertyID
        {
            get
            {
                return 597;

            }
        }



        public static uint TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;

            }
        }

        public static uint TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 598;

            }
        }



        /// <summary>
        /// ID, RmrLabel and RmrType have a parameter number and width of 0. They are not payload
        /// fields, and ID adds nothing to the length sum.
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
        /// Assigns through the setters, so each default is checked and may raise a change event.
        /// Setting the same empty string that the constructor stored changes nothing but still
        /// notifies.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017SpeakerFILTER_4_FILTER_4_TYPE = 0;
            this.TIMP017SpeakerFILTER_4_FILTER_4_FCY = "";
            this.TIMP017SpeakerFILTER_4_FILTER_4_GAIN = "";
            this.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE = "";
            this.TIMP017SpeakerFILTER_4_FILTER_4_SFT = "";
            this.TIMP017SpeakerFILTER_4_FILTER_4_BW = "";
            this.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

        }

        /// <summary>
        /// Copies field by field in declaration order through the setters. With notifications on,
        /// each assignment raises its own event, ten in all.
        /// </summary>
        public void SetValues(CTIMP017SpeakerFILTER_4 timp017speakerfilter_4)
        {
            TIMP017SpeakerFILTER_4_FILTER_4_TYPE = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE;
            TIMP017SpeakerFILTER_4_FILTER_4_FCY = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY;
            TIMP017SpeakerFILTER_4_FILTER_4_GAIN = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN;
            TIMP017SpeakerFILTER_4_FILTER_4_SLOPE = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE;
            TIMP017SpeakerFILTER_4_FILTER_4_SFT = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT;
            TIMP017SpeakerFILTER_4_FILTER_4_BW = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_BW;
            TIMP017SpeakerFILTER_4_FILTER_4_ENABLE = timp017speakerfilter_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE;
            ID = timp017speakerfilter_4.ID;
            RmrLabel = timp017speakerfilter_4.RmrLabel;
            RmrType = timp017speakerfilter_4.RmrType;

        }

        /// <summary>
        /// Compares all ten values through their getters. The string fields use C# string ==, which
        /// compares characters ordinally, not references.
        /// </summary>
        public override bool Equals(object other)
        {
            return
            other is CTIMP017SpeakerFILTER_4 &&
            	TIMP017SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_TYPE &&
            	TIMP017SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_FCY &&
            	TIMP017SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_GAIN &&
            	TIMP017SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_SLOPE &&
            	TIMP017SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_SFT &&
            	TIMP017SpeakerFILTER_4_FILTER_4_BW == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_BW &&
            	TIMP017SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP017SpeakerFILTER_4)other).TIMP017SpeakerFILTER_4_FILTER_4_ENABLE &&
            	ID == ((CTIMP017SpeakerFILTER_4)other).ID &&
            	RmrLabel == ((CTIMP017SpeakerFILTER_4)other).RmrLabel &&
            	RmrType == ((CTIMP017SpeakerFILTER_4)other).RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
            IsValidTIMP017SpeakerFILTER_4_FILTER_4_TYPE(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_FCY(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_GAIN(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_SFT(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW) ||
             IsValidTIMP017SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE) ||
             IsValidID(_TIMP017SpeakerFILTER_4.ID) ||
             IsValidRmrLabel(_TIMP017SpeakerFILTER_4.RmrLabel) ||
             IsValidRmrType(_TIMP017SpeakerFILTER_4.RmrType);
        }

        /// <summary>
        /// Builds the line prefix "5,&lt;ID&gt;," and delegates. For example, ID 12 gives the
        /// prefix "5,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Appends to configString rather than replacing it, so a caller can collect several blocks
        /// into one string. Each of the seven lines is prefix, then 5, then the parameter number,
        /// then the value, ending in CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "5,12," and TYPE 3, this line adds "5,12,5,1,3\r\n". String fields are
            // written as their raw text, so an empty FCY gives "5,12,5,2," with nothing after the
            // last comma.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, TIMP017SpeakerFILTER_4_FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, TIMP017SpeakerFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, TIMP017SpeakerFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, TIMP017SpeakerFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, TIMP017SpeakerFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)6, TIMP017SpeakerFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)7, TIMP017SpeakerFILTER_4_FILTER_4_ENABLE);

        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. With ID 12 it becomes exactly
        /// "5,12", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)5, ID);

        }

        /// <summary>
        /// Clears macrostring first, so any sub-block or parameter number it does not handle
        /// returns an empty string rather than leftover text.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); // not used

            // Only sub-block 5 with parameters 1 to 7 produces output, shaped "prefix,value". For
            // example, prefix "M" with parameter 7 and ENABLE 1 gives "M,1".
            switch (subBlockNumber)
            {
                case 5: //SpeakerFILTER_4 
                    switch (parameterNumber)
                    {
                           case 1: //_FILTER_4_TYPE
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_TYPE);
                            break;

                        case 2: //_FILTER_4_FCY
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_FCY);
                            break;

                        case 3: //_FILTER_4_GAIN
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_GAIN);
                            break;

                        case 4: //_FILTER_4_SLOPE
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_SLOPE);
                            break;

                        case 5: //_FILTER_4_SFT
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_SFT);
                            break;

                        case 6: //_FILTER_4_BW
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_BW);
                            break;

                        case 7: //_FILTER_4_ENABLE
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_4_FILTER_4_ENABLE);
                            break;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is returned
        /// as the decimal text "43" in payloadLength.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var totalLength = TIMP017SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize 
+ TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize 
+ ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// The numeric fields are converted to their MaxParameterSize width. The string fields are
        /// padded on the right with NUL characters to their MaxParameterSize width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric helper gets the value, its field width and the length of its decimal
            // text. For example, TYPE 11 passes 11, 3 and 2.
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_4_FILTER_4_TYPE, TIMP017SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP017SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);
            
            // Appends the string fields in parameter order. Because each validator caps length at
            // the field width, PadRight fills with NULs to exactly that width and never leaves a
            // longer string.
            payload += TIMP017SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            
            payload += TIMP017SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            
            payload += TIMP017SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            
            payload += TIMP017SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            
            payload += TIMP017SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_4_FILTER_4_ENABLE, TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP017SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
 
        }

        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes, starting at
        /// index 0. Each decoded value goes through its setter, so clamping, checks and change
        /// events apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor shared across all seven reads. The numeric helper receives it by
            // ref, and the string reads move it forward by each field's width.
            int payloadIndex = 0;
            
            // The helper is given the cursor by ref and the field width. The following Substring
            // reads start from wherever the helper leaves payloadIndex. Convert.ToByte throws if
            // the decoded number does not fit in a byte.
            TIMP017SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            
            // Takes exactly the field width and trims NULs from both ends, undoing the PadRight
            // padding. A payload shorter than the current index plus width makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP017SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(payloadIndex, (int)TIMP017SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP017SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize;
            
            TIMP017SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(payloadIndex, (int)TIMP017SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP017SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            
            TIMP017SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadIndex, (int)TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP017SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            
            TIMP017SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(payloadIndex, (int)TIMP017SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP017SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize;
            
            TIMP017SpeakerFILTER_4_FILTER_4_BW = payload.Substring(payloadIndex, (int)TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP017SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize;
            
            // ENABLE is read last with its width of 6. A decoded value above 2 is clamped to 2 by
            // the setter.
            TIMP017SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
 
        }

        /// <summary>
        /// Defaults to true, so calling SetSendNotification() with no argument turns events back
        /// on. Turning it off before SetValues or SetEPACommandPayload stops their per-field
        /// events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Accepts 0 to 11, which is the range the TYPE setter clamps into. After clamping, any
        /// byte passes.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_TYPE(byte timp017speakerfilter_4_filter_4_type)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_type < 0 || timp017speakerfilter_4_filter_4_type > 11) valid = false;
            else if (timp017speakerfilter_4_filter_4_type % 1 != 0 && timp017speakerfilter_4_filter_4_type != 11) valid = false;
            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 10, the FCY field width. The empty string is valid
        /// and is the default.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_FCY(string timp017speakerfilter_4_filter_4_fcy)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_fcy == null || timp017speakerfilter_4_filter_4_fcy.Length < 0 || timp017speakerfilter_4_filter_4_fcy.Length > 10) valid = false;
            return valid;
        }

        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_GAIN(string timp017speakerfilter_4_filter_4_gain)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_gain == null || timp017speakerfilter_4_filter_4_gain.Length < 0 || timp017speakerfilter_4_filter_4_gain.Length > 7) valid = false;
            return valid;
        }

        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_SLOPE(string timp017speakerfilter_4_filter_4_slope)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_slope == null || timp017speakerfilter_4_filter_4_slope.Length < 0 || timp017speakerfilter_4_filter_4_slope.Length > 7) valid = false;
            return valid;
        }

        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_SFT(string timp017speakerfilter_4_filter_4_sft)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_sft == null || timp017speakerfilter_4_filter_4_sft.Length < 0 || timp017speakerfilter_4_filter_4_sft.Length > 3) valid = false;
            return valid;
        }

        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_BW(string timp017speakerfilter_4_filter_4_bw)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_bw == null || timp017speakerfilter_4_filter_4_bw.Length < 0 || timp017speakerfilter_4_filter_4_bw.Length > 7) valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2, matching the clamp in the ENABLE setter.
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_4_FILTER_4_ENABLE(byte timp017speakerfilter_4_filter_4_enable)
        {
            var valid = true;
            if (timp017speakerfilter_4_filter_4_enable < 0 || timp017speakerfilter_4_filter_4_enable > 2) valid = false;
            else if (timp017speakerfilter_4_filter_4_enable % 1 != 0 && timp017speakerfilter_4_filter_4_enable != 2) valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var valid = true;
            if (id < 0 || id > 4294967040) valid = false;
            else if (id % 1 != 0 && id != 4294967040) valid = false;
            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255. This is the only limit on RmrLabel, since it
        /// has no payload width.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both a listener and the _SendNotification flag are required. The event is read once
            // for the null test and again for the call.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
