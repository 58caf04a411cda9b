namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;		//Debug.Assert();
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml.Linq;
using PelreTix;
    using EPATimpProtocol_V8;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP014ProcessingFILTER_15
    {
        public Byte TIMP014ProcessingFILTER_15_FILTER_15_TYPE;
        public String TIMP014ProcessingFILTER_15_FILTER_15_FCY;
        public String TIMP014ProcessingFILTER_15_FILTER_15_GAIN;
        public String TIMP014ProcessingFILTER_15_FILTER_15_SLOPE;
        public String TIMP014ProcessingFILTER_15_FILTER_15_SFT;
        public String TIMP014ProcessingFILTER_15_FILTER_15_BW;
        public Byte TIMP014ProcessingFILTER_15_FILTER_15_ENABLE;
        public UInt32 ID;
        public String RmrLabel;
        public String RmrType;
    }


    public class CTIMP014ProcessingFILTER_15 : INotifyPropertyChanged
    {
        private STIMP014ProcessingFILTER_15 _TIMP014ProcessingFILTER_15;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;		//sometimes, if no property changed event is stripped down

        ///<summary>
        ///Class Constructor
        ///</summary>
        public CTIMP014ProcessingFILTER_15() : base()
        {
            //1.) initialize the object's structure
            _TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY = String.Empty;
            _TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN = String.Empty;
            _TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE = String.Empty;
            _TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT = String.Empty;
            _TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW = String.Empty;
            _TIMP014ProcessingFILTER_15.RmrLabel = String.Empty;
            _TIMP014ProcessingFILTER_15.RmrType = String.Empty;

            //2.) set default values
            this.SetDefaultValues();
        }

        ///<summary>
        ///Class Constructor
        ///</summary>
        public CTIMP014ProcessingFILTER_15(CTIMP014ProcessingFILTER_15 timp014processingfilter_15) : this()
        {
            // The source is copied property by property through the setters, so the same clamping
            // and validity rules apply and one change event is raised per property. A null
            // argument throws here.
            this.SetValues(timp014processingfilter_15);
        }
        ~CTIMP014ProcessingFILTER_15()
        {
        }
        ///<summary>
        ///Specifies the filter type to be applied to the TIMP asynchronous feedback monitor.
        ///This value can be one of the following:
        ///0x00: Filter Selection from List
        ///0x01: Low Shelf Filter
        ///0x02: High Shelf Filter
        ///0x03: Bandshelf 2 Filter
        ///0x04: Lo Cut 46 Filter
        ///0x05: Lo Cut 66 Filter
        ///0x06: Lo Cut 92 Filter
        ///0x07: Parametric EQ Filter
        ///0x08: Peak Roll-off Limiting Filter
        ///0x09: Notch Filter
        ///0x0A: Avoidance Curve Filter
        ///0x0B: Resynthesis Filter
        ///Example: Filter1: Set Filter Type to Resynthesis
        ///ASCII-REMOTE: SET,TIMP.01.015.01,11<CR><LF>
        ///EPA-TEXT: SET, 18, 1, <Byte>
        ///EPA-BINARY: 08 00 04 83 74 00 01 00 <Byte> <cksum>
        ///</summary>
        public Byte TIMP014ProcessingFILTER_15_FILTER_15_TYPE
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE;
            }
            set
            {
                // The clamp and the validity check run only when the value differs. The change
                // event is raised even when the value is equal or rejected, as long as
                // notifications are on.
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE)
                {
                    Byte _value = value;

                    // Values above 11 are clamped to 11 rather than rejected. For example, 200 is
                    // stored as 11.
                    if(_value > 11)
                        _value = 11;

                    // A Byte can never be below 0, so this branch never runs.
                    if(_value < 0)
                        _value = 0;

                    // After clamping, the check always passes for a Byte, so any differing value
                    // is stored.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_TYPE(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_TYPE");
            }

        }
        ///<summary>
        ///Specifies the cutoff frequency when the Filter Type is set to Resynthesis (0x0B). Send
        ///DECIBEL2 “0 dB” or only “0” to clear this filter’s shaping. This parameter is cleared when
        ///the Filter Type is changed (0x04h) to Filter Selection from List.
        ///Example: Set Filter 1 (RawMic) Fcy to 1250 Hz:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,DECIBEL2 “1250 Hz”<CR><LF>
        ///EPA-TEXT: SET, 18, 2, “1250 Hz”
        ///EPA-BINARY: 0E 00 04 83 74 00 02 00 31 32 35 30 20 48 7A
        ///</summary>
        public String TIMP014ProcessingFILTER_15_FILTER_15_FCY
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY;
            }
            set
            {
                // A value that is too long or null fails the check and is dropped silently. The
                // old value stays, but the change event is still raised.
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY)
                {
                    String _value = value;

                    // FCY accepts up to 10 characters, which matches its MaxParameterSize and the
                    // width read in SetEPACommandPayload.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_FCY(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_FCY");
            }

        }
        ///<summary>
        ///Specifies the gain of this Filter Setting when applied to the TIMP asynchronous feedback
        ///monitor. Send DECIBEL1 “x.x dB” or just “x.x” where x.x is the decibel amount.
        ///Only negative dB values for gain are allowed. If an attempt is made to set a positive value,
        ///SOLMEVIATimp2Roomr Dll looks at the shape of the filter to determine what value will produce a
        ///gain of 0dB. This value is then sent to the EPA.
        ///Example: Set RawMic Filter 1 Gain to -2.7 dB:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,DECIBEL “-2.7 dB”<CR><LF>
        ///EPA-TEXT: SET, 18, 3, “-2.7 dB”
        ///EPA-BINARY: 0E 00 04 83 74 00 03 00 2D 32 2E 37 20 64 42
        ///</summary>
        public String TIMP014ProcessingFILTER_15_FILTER_15_GAIN
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN)
                {
                    String _value = value;

                    // GAIN accepts up to 7 characters. "-2.7 dB" is exactly 7.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_GAIN(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_GAIN");
            }

        }
        ///<summary>
        ///Specifies the slope of this Filter Setting when applied to the TIMP asynchronous feedback
        ///monitor. Send DECIBEL1 “x.x dB” or just “x.x” where x.x is the decibel amount.
        ///For any Filter Type besides the Low Shelf or High Shelf filter, Slope is not used in the realisation
        ///of the filter response and setting this parameter will have no effect on the GUI display. For all
        ///filter types, the Slope parameter response curve is returned regardless.
        ///Note: The Slope dB amount is inverted when Filter 3’s Filter type is set to Low Shelf, or if Filter
        ///4’s Filter Type is set to High Shelf.
        ///Example: Set Filter1 (RawMic) Slope to 6.0 dB:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,DECIBEL9 “6.0 dB”<CR><LF>
        ///EPA-TEXT: SET, 18, 4, “6.0 dB”
        ///EPA-BINARY: 0E 00 04 83 74 00 04 00 36 2E 30 20 64 42
        ///</summary>
        public String TIMP014ProcessingFILTER_15_FILTER_15_SLOPE
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE)
                {
                    String _value = value;

                    // SLOPE accepts up to 7 characters.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_SLOPE(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_SLOPE");
            }

        }
        ///<summary>
        ///Specifies the S/F-T value (Slope/FrequencyTuning) when this Filter Setting is applied to the TIMP
        ///asynchronous feedback monitor.
        ///For any Filter Type besides the Low Shelf and High Shelf filters, the S/F-T parameter is not used
        ///in the realisation of the filter response. Setting this parameter will have no effect on the filter’s
        ///response curve. This parameter is cleared when the Filter selection from List is selected as the
        ///Filter Type (see section 4.15.1, Property 0x04h).
        ///Example: Set Filter (RawMic) Filter 1 S/F-T value to 1.4:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,DECIBEL5 “1.4 Oct”<CR><LF>
        ///EPA-TEXT: SET, 18, 5, “1.4 Oct”
        ///EPA-BINARY: 12 00 04 83 74 00 05 00 31 2E 34 20 4F 63 74
        ///</summary>
        public String TIMP014ProcessingFILTER_15_FILTER_15_SFT
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT)
                {
                    String _value = value;

                    // SFT accepts only up to 3 characters. "1.4 Oct" has 7 characters, so it is
                    // rejected and the old value is kept.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_SFT(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_SFT");
            }

        }
        ///<summary>
        ///Specifies the bandwidth of this Filter Setting when applied to the TIMP asynchronous feedback
        ///monitor. Send DECIBEL4 “0.0 Oct” or simply “0.0”.
        ///Bandwidth has no effect on the filter response when the filter type is either the Low Cut (0x04, 0x05,
        ///0x06), or the Notch filter (0x09).
        ///Example: This example sets the RawMic Filter 1 Bandwidth to 0.5 round “octaves”:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,DECIBEL4 “0.5 Oct”<CR><LF>
        ///EPA-TEXT: SET, 18, 6, “0.5 Oct”
        ///EPA-BINARY: 12 00 04 83 74 00 06 00 30 2E 35 20 4F 63 74
        ///</summary>
        public String TIMP014ProcessingFILTER_15_FILTER_15_BW
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW)
                {
                    String _value = value;

                    // BW accepts up to 7 characters. "0.5 Oct" is exactly 7.
                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_BW(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_BW");
            }

        }
        ///<summary>
        ///Use this parameter to enable, disable, or invert the Filter Setting’s effect on the TIMP
        ///asynchronous feedback monitor.
        ///0x00 = Asynchronous Feedback Monitor Filter Bypassed
        ///0x01 = Asynchronous Feedback Monitor Filter Active
        ///0x02 = Asynchronous Feedback Monitor Filter Phase Inverted
        ///Examples: For this example, Filter1 in the Raw Microphone Channel will be Enabled:
        ///ASCII-REMOTE: SET,TIMP.01.015.01,1<CR><LF>
        ///EPA-TEXT: SET, 18, 7, 1
        ///EPA-BINARY: 08 00 04 83 74 00 07 00 31 <cksum>
        ///EPA-BINARY: FF 0A 08 00 00 00 00 00 00 00 0A 00 FF 0B 08 00 00 83 74 00 07 00 31
        ///</summary>
        public Byte TIMP014ProcessingFILTER_15_FILTER_15_ENABLE
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE)
                {
                    Byte _value = value;

                    // ENABLE values above 2 are clamped to 2. For example, 5 is stored as 2.
                    if(_value > 2)
                        _value = 2;

                    if(_value < 0)
                        _value = 0;

                    if(this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_ENABLE(_value))
                        this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("TIMP014ProcessingFILTER_15_FILTER_15_ENABLE");
            }

        }

        public UInt32 ID
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.ID;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.ID)
                {
                    UInt32 _value = value;

                    // The ID is clamped to 4294967040, which is 0xFFFFFF00, the same upper bound
                    // IsValidID checks.
                    if(_value > 4294967040)
                        _value = 4294967040;

                    if(_value < 0)
                        _value = 0;

                    if(this.IsValidID(_value))
                        this._TIMP014ProcessingFILTER_15.ID = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("ID");
            }

        }
        public String RmrLabel
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.RmrLabel;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.RmrLabel)
                {
                    String _value = value;

                    // Labels longer than 255 characters are dropped without any error.
                    if(this.IsValidRmrLabel(_value))
                        this._TIMP014ProcessingFILTER_15.RmrLabel = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }

        }
        public String RmrType
        {
            get
            {
                return this._TIMP014ProcessingFILTER_15.RmrType;
            }
            set
            {
                if(value != this._TIMP014ProcessingFILTER_15.RmrType)
                {
                    String _value = value;

                    // Type strings longer than 255 characters are dropped without any error.
                    if(this.IsValidRmrType(_value))
                        this._TIMP014ProcessingFILTER_15.RmrType = _value;
                }

                if(this._SendNotification)
                    this.OnPropertyChanged("RmrType");
            }

        }


        
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_TYPE Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber
        {
            get
            {
                return 0x00000001;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_TYPE Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize
        {
            get
            {
                return 0x00000003;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_TYPE Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_TYPE_PropertyID
        {
            get
            {
                return 0x00000393;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_FCY Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_FCY_ParameterNumber
        {
            get
            {
                return 0x00000002;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_FCY Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize
        {
            get
            {
                return 0x0000000A;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_FCY Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_FCY_PropertyID
        {
            get
            {
                return 0x00000394;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_GAIN Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber
        {
            get
            {
                return 0x00000003;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_GAIN Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize
        {
            get
            {
                return 0x00000007;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_GAIN Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_GAIN_PropertyID
        {
            get
            {
                return 0x00000395;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SLOPE Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber
        {
            get
            {
                return 0x00000004;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SLOPE Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize
        {
            get
            {
                return 0x00000007;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SLOPE Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SLOPE_PropertyID
        {
            get
            {
                return 0x00000396;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SFT Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SFT_ParameterNumber
        {
            get
            {
                return 0x00000005;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SFT Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize
        {
            get
            {
                return 0x00000003;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_SFT Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_SFT_PropertyID
        {
            get
            {
                return 0x00000397;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_BW Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_BW_ParameterNumber
        {
            get
            {
                return 0x00000006;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_BW Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize
        {
            get
            {
                return 0x00000007;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_BW Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_BW_PropertyID
        {
            get
            {
                return 0x00000398;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_ENABLE Property Parameter Number
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber
        {
            get
            {
                return 0x00000007;
            }
        }

        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_ENABLE Property Maximum Parameter Size
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize
        {
            get
            {
                return 0x00000006;
            }
        }
        ///<summary>
        ///Gets the TIMP014ProcessingFILTER_15_FILTER_15_ENABLE Property Group PropertyID
        ///</summary>
        public static UInt32 TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_PropertyID
        {
            get
            {
                return 0x00000399;
            }
        }

        ///<summary>
        ///Gets the ID Parameter Number
        ///</summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0x00000000;
            }
        }

        ///<summary>
        ///Gets the ID Maximum Parameter Size
        ///</summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0x00000000;
            }
        }
        ///<summary>
        ///Gets the ID Group PropertyID
        ///</summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x00001568;
            }
        }

        ///<summary>
        ///Gets the RmrLabel Parameter Number
        ///</summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0x00000000;
            }
        }

        ///<summary>
        ///Gets the RmrLabel Maximum Parameter Size
        ///</summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0x00000000;
            }
        }
        ///<summary>
        ///Gets the RmrLabel Group PropertyID
        ///</summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        ///<summary>
        ///Gets the RmrType Parameter Number
        ///</summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0x00000000;
            }
        }

        ///<summary>
        ///Gets the RmrType Maximum Parameter Size
        ///</summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0x00000000;
            }
        }
        ///<summary>
        ///Gets the RmrType Group PropertyID
        ///</summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }


        ///<summary>
        ///Sets the default values
        ///</summary>
        public virtual void SetDefaultValues()
        {
            //Build property parameter values from string if possible
            this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE = 0;
            // Each default assignment goes through its setter and raises PropertyChanged if
            // notifications are on.
            this.TIMP014ProcessingFILTER_15_FILTER_15_FCY = "";
            this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN = "";
            this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE = "";
            this.TIMP014ProcessingFILTER_15_FILTER_15_SFT = "";
            this.TIMP014ProcessingFILTER_15_FILTER_15_BW = "";
            this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        ///<summary>
        ///Sets the values from another object
        ///</summary>
        public void SetValues(CTIMP014ProcessingFILTER_15 timp014processingfilter_15)
        {
            //Set Context
            this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE;
            this.TIMP014ProcessingFILTER_15_FILTER_15_FCY = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY;
            this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN;
            this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE;
            this.TIMP014ProcessingFILTER_15_FILTER_15_SFT = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT;
            this.TIMP014ProcessingFILTER_15_FILTER_15_BW = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_BW;
            this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE = timp014processingfilter_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE;
            this.ID = timp014processingfilter_15.ID;
            this.RmrLabel = timp014processingfilter_15.RmrLabel;
            this.RmrType = timp014processingfilter_15.RmrType;
        }

        ///<summary>
        ///Check if all parameters are the same
        ///</summary>
        public override Boolean Equals( Object other ) 
        {
            // Equality compares the stored field values, and strings are compared by their
            // content.
            if ( other is CTIMP014ProcessingFILTER_15 && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW 
                                       && this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE 
                                       && this._TIMP014ProcessingFILTER_15.ID == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.ID 
                                       && this._TIMP014ProcessingFILTER_15.RmrLabel == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.RmrLabel 
                                       && this._TIMP014ProcessingFILTER_15.RmrType == ((CTIMP014ProcessingFILTER_15)other)._TIMP014ProcessingFILTER_15.RmrType )
                return true;
            return false;
       }

        ///<summary>
        ///Hash Code
        ///</summary>
        public override int GetHashCode()
        {
            // The hash is based on the same stored field values that Equals compares.
            unchecked
            {
                int _hash = 17;
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.ID.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.RmrLabel.GetHashCode();
                _hash = _hash * 31 + this._TIMP014ProcessingFILTER_15.RmrType.GetHashCode();
                return _hash;
            }
        }

        ///<summary>
        /// Checks the properties are valid
        ///</summary>
        public virtual Boolean IsValid()
        {
            // The checks are joined with &&, so the result is true only when every property
            // passes its check.
            return    this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_TYPE(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_FCY(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_GAIN(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_SLOPE(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_SFT(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_BW(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW) 
                   && this.IsValidTIMP014ProcessingFILTER_15_FILTER_15_ENABLE(this._TIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE) 
                   && this.IsValidID(this._TIMP014ProcessingFILTER_15.ID) 
                   && this.IsValidRmrLabel(this._TIMP014ProcessingFILTER_15.RmrLabel) 
                   && this.IsValidRmrType(this._TIMP014ProcessingFILTER_15.RmrType) ;
        }

        ///<summary>
        ///Gets the EPA config string
        ///</summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            //1.) Create the EPA config string
            String _configBeginning = String.Format("{0},{1},", (UInt16)18, this.ID);

            //1.1.) Pass operation to workhorse function
            this.GetEPAConfigString(_configBeginning, ref configString);
        }

        ///<summary>
        ///Gets the EPA config string
        ///</summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            //1.) Create the EPA config string
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 1, this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE);
            // One CRLF-terminated line is written per parameter, numbered 1 to 7 in the same order
            // as the properties. String values are written without quotes.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 2, this.TIMP014ProcessingFILTER_15_FILTER_15_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 3, this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 4, this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 5, this.TIMP014ProcessingFILTER_15_FILTER_15_SFT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 6, this.TIMP014ProcessingFILTER_15_FILTER_15_BW);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 7, this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE);
        }

        ///<summary>
        ///Gets the EPA group config string
        ///</summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            //1.) Create the EPA config string
            configString = String.Format("{0},{1}", (UInt16)18, this.ID);
        }

        ///<summary>
        ///Gets the EPA macro string
        ///</summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            //0.) Clear "out" param
            macrostring = String.Empty;
            
            // This prefix is built but never used. Each branch formats its own line from the
            // prefix alone.
            String _commandBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            //1.) Handle Functional Part
            if (subBlockNumber == 18)
            {
                if (parameterNumber == 1)
                {
                    // Both branches produce the same text, so the prefix test does not change the
                    // output.
                    if ((prefix.EndsWith("WriteString_1("))||(prefix.EndsWith("WriteString(")))
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE);
                    else 
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_FCY);
                }
                else if (parameterNumber == 3)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN);
                }
                else if (parameterNumber == 4)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE);
                }
                else if (parameterNumber == 5)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_SFT);
                }
                else if (parameterNumber == 6)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_BW);
                }
                else if (parameterNumber == 7)
                {
                    if ((prefix.EndsWith("WriteString_1("))||(prefix.EndsWith("WriteString(")))
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE);
                    else 
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE);
                }
            }
        }

        ///<summary>
        ///Gets the EPA payload length
        ///</summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            //1.) Get the EPA payload length
            UInt32 _payloadLength = TIMP014ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize 
                                  + TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize 
                                  + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", _payloadLength); 
        }

        ///<summary>
        ///Gets the EPA command payload
        ///</summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            //1.) Get the EPA binary payload
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE, CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_15_FILTER_15_TYPE.ToString().Length);
            // String fields are padded with NUL characters to their maximum size, so the offsets
            // match the fixed widths SetEPACommandPayload expects.
            payload = payload + this.TIMP014ProcessingFILTER_15_FILTER_15_FCY.PadRight((Int32)CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize, '\0');
            payload = payload + this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN.PadRight((Int32)CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize, '\0');
            payload = payload + this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE.PadRight((Int32)CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize, '\0');
            payload = payload + this.TIMP014ProcessingFILTER_15_FILTER_15_SFT.PadRight((Int32)CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize, '\0');
            payload = payload + this.TIMP014ProcessingFILTER_15_FILTER_15_BW.PadRight((Int32)CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE, CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_15_FILTER_15_ENABLE.ToString().Length);
        }

        ///<summary>
        ///Sets the EPA payload
        ///</summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            //1.) Set the EPA binary payload
            Int32 _offset = 0;
            // Fields are read in a fixed order at fixed widths, so the layout must match the one
            // GetEPACommandPayload writes. The widths 10, 7, 7, 3 and 7 used here equal the FCY,
            // GAIN, SLOPE, SFT and BW MaxParameterSize values. Changing a size in one place
            // without the other shifts every later field. Substring throws if the payload is
            // shorter than the running offset plus the width. For example, TYPE uses 3 characters,
            // so FCY is read at offsets 3 to 12 and GAIN starts at 13.
            this.TIMP014ProcessingFILTER_15_FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref _offset, CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize));
            // Fixed-width text fields are padded with NUL characters, and Trim('\0') strips that
            // padding from both ends before the value is stored.
            this.TIMP014ProcessingFILTER_15_FILTER_15_FCY = payload.Substring(_offset, 10).Trim('\0');
            _offset = _offset + 10;
            this.TIMP014ProcessingFILTER_15_FILTER_15_GAIN = payload.Substring(_offset, 7).Trim('\0');
            _offset = _offset + 7;
            this.TIMP014ProcessingFILTER_15_FILTER_15_SLOPE = payload.Substring(_offset, 7).Trim('\0');
            _offset = _offset + 7;
            this.TIMP014ProcessingFILTER_15_FILTER_15_SFT = payload.Substring(_offset, 3).Trim('\0');
            _offset = _offset + 3;
            this.TIMP014ProcessingFILTER_15_FILTER_15_BW = payload.Substring(_offset, 7).Trim('\0');
            _offset = _offset + 7;
            // ENABLE is read from the offset left after BW. With TYPE taking 3 characters, that
            // offset is 3+10+7+7+3+7 = 37.
            this.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref _offset, CTIMP014ProcessingFILTER_15.TIMP014ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize));
        }

        ///<summary>
        ///Sets whether to Send PropertyChanged Events - useful in Expression Trees
        ///</summary>
        public virtual void SetSendNotification( Boolean send=true )
        {
            // While this is false, no setter raises PropertyChanged. OnPropertyChanged checks the
            // same flag as well.
            this._SendNotification = send;
        }

        #region EPA Validity Checking
        // Validity Checking
        // -----------------
        //
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_TYPE( Byte timp014processingfilter_15_filter_15_type )
        {
            Boolean _isValid = true;

            //If Byte is within the range, can skip the enum check
            if((timp014processingfilter_15_filter_15_type < 0x00)||(timp014processingfilter_15_filter_15_type > 0x0B))
                _isValid = false;
            //The Byte is within the valid range, check if the enum exists
            else if((timp014processingfilter_15_filter_15_type%1 != 0)&&(timp014processingfilter_15_filter_15_type != 0x0B))
                _isValid = false;
            
            return _isValid;		
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_FCY( String timp014processingfilter_15_filter_15_fcy )
        {
            Boolean _isValid = true;

            //String parameter
            if ((timp014processingfilter_15_filter_15_fcy == null)||(timp014processingfilter_15_filter_15_fcy.Length < 0x00000000)||(timp014processingfilter_15_filter_15_fcy.Length > 0x0000000A))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_GAIN( String timp014processingfilter_15_filter_15_gain )
        {
            Boolean _isValid = true;

            //String parameter
            if ((timp014processingfilter_15_filter_15_gain == null)||(timp014processingfilter_15_filter_15_gain.Length < 0x00000000)||(timp014processingfilter_15_filter_15_gain.Length > 0x00000007))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_SLOPE( String timp014processingfilter_15_filter_15_slope )
        {
            Boolean _isValid = true;

            //String parameter
            if ((timp014processingfilter_15_filter_15_slope == null)||(timp014processingfilter_15_filter_15_slope.Length < 0x00000000)||(timp014processingfilter_15_filter_15_slope.Length > 0x00000007))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_SFT( String timp014processingfilter_15_filter_15_sft )
        {
            Boolean _isValid = true;

            //String parameter
            if ((timp014processingfilter_15_filter_15_sft == null)||(timp014processingfilter_15_filter_15_sft.Length < 0x00000000)||(timp014processingfilter_15_filter_15_sft.Length > 0x00000003))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_BW( String timp014processingfilter_15_filter_15_bw )
        {
            Boolean _isValid = true;

            //String parameter
            if ((timp014processingfilter_15_filter_15_bw == null)||(timp014processingfilter_15_filter_15_bw.Length < 0x00000000)||(timp014processingfilter_15_filter_15_bw.Length > 0x00000007))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidTIMP014ProcessingFILTER_15_FILTER_15_ENABLE( Byte timp014processingfilter_15_filter_15_enable )
        {
            Boolean _isValid = true;

            //If Byte is within the range, can skip the enum check
            if((timp014processingfilter_15_filter_15_enable < 0x00)||(timp014processingfilter_15_filter_15_enable > 0x02))
                _isValid = false;
            //The Byte is within the valid range, check if the enum exists
            else if((timp014processingfilter_15_filter_15_enable%1 != 0)&&(timp014processingfilter_15_filter_15_enable != 0x02))
                _isValid = false;
            
            return _isValid;		
        }
        protected Boolean IsValidID( UInt32 id )
        {
            Boolean _isValid = true;

            //If UInt32 is within the range, can skip the enum check
            if((id < 0x00000000)||(id > 0xFFFFFF00))
                _isValid = false;
            //The UInt32 is within the valid range, check if the enum exists
            else if((id%1 != 0)&&(id != 0xFFFFFF00))
                _isValid = false;
            
            return _isValid;		
        }
        protected Boolean IsValidRmrLabel( String rmrlabel )
        {
            Boolean _isValid = true;

            //String parameter
            if ((rmrlabel == null)||(rmrlabel.Length < 0x00000000)||(rmrlabel.Length > 0x000000FF))
                _isValid = false;
            return _isValid;
        }
        protected Boolean IsValidRmrType( String rmrtype )
        {
            Boolean _isValid = true;

            //String parameter
            if ((rmrtype == null)||(rmrtype.Length < 0x00000000)||(rmrtype.Length > 0x000000FF))
                _isValid = false;
            return _isValid;
        }
        #endregion

        #region Implementation of INotifyPropertyChanged interface
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region INotifyPropertyChanged Helpers
        protected virtual void OnPropertyChanged(String name)
        {
            // The event is raised only when there are subscribers and notifications are enabled.
            if(this.PropertyChanged != null && this._SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion	
    }
}
