/*
 * Holds one filter's settings (type, corner frequency, gain, slope, shape factor, bandwidth,
 * coupling) plus an ID and two label strings, and converts them to and from text for a device
 * protocol. Every property setter follows the same path. It skips the work if the value is
 * unchanged, clamps numeric input to its range, runs the matching IsValid check, stores into the
 * private struct, then raises PropertyChanged whenever _SendNotification is true. The static size
 * and number properties drive the serializers. GetEPAConfigString and GetEPAMacroString emit
 * comma-separated text keyed by the literal 12 and parameter numbers 1 to 7. GetEPACommandPayload
 * and SetEPACommandPayload write and read a fixed-width layout whose widths are the
 * MaxParameterSize values. SetDefaultValues, SetValues and SetEPACommandPayload all assign through
 * the public setters, so bulk updates get the same clamping, validation and notifications unless
 * SetSendNotification(false) is called first.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged through OnPropertyChanged; even rejected or unchanged
	/// assignments raise the event while notifications are on.
	/// </summary>
	public class CTIMP013ProcessingFILTER_9 : System.ComponentModel.INotifyPropertyChanged
	{
        /// <summary>
        /// Backing store for all ten public properties; the sequential, packed layout only matters
        /// if the struct is marshaled, and in the code here it is a plain holder read and written
        /// through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_9
        {
            
            /// <summary>
            /// Kept between 0 and 11 by the FILTER_9_TYPE setter's clamp.
            /// </summary>
            public byte FILTER_9_TYPE;
            /// <summary>
            /// Limited to 10 characters by IsValidFILTER_9_FCY; a longer assignment is dropped
            /// whole, not truncated.
            /// </summary>
            public string FILTER_9_FCY; 
            /// <summary>
            /// This and the next three fields are limited to 7, 7, 3 and 7 characters, the same
            /// widths SetEPACommandPayload reads for them.
            /// </summary>
            public string FILTER_9_GAIN; 
            public string FILTER_9_SLOPE; 
            public string FILTER_9_SFT; 
            public string FILTER_9_BW; 
            /// <summary>
            /// Clamped to 0-2 by its setter, yet written with a width of 6 in the command payload.
            /// </summary>
            public byte FILTER_9_ENABLE;
            /// <summary>
            /// Capped at 4294967040 by the setter; used in the config prefixes but not written to
            /// the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType take up to 255 characters and appear in Equals, never in the
            /// device strings.
            /// </summary>
            public string RmrLabel; 
            public string RmrType; 
        }

        /// <summary>
        /// The single instance holding current state; Equals reads it directly on both objects,
        /// bypassing the getters.
        /// </summary>
        private STIMP013ProcessingFILTER_9 _TIMP013ProcessingFILTER_9;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged both skip raising PropertyChanged; assignments
        /// still take effect.
        /// </summary>
        protected bool _SendNotification = true;
        
		public CTIMP013ProcessingFILTER_9()
        {
			// A struct's string fields start as null, so filling them with String.Empty first
			// means no getter returns null and the empty-string assignments in SetDefaultValues
			// find equal values.
			_TIMP013ProcessingFILTER_9.FILTER_9_FCY = String.Empty;
			_TIMP013ProcessingFILTER_9.FILTER_9_GAIN = String.Empty;
			_TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = String.Empty;
			_TIMP013ProcessingFILTER_9.FILTER_9_SFT = String.Empty;
			_TIMP013ProcessingFILTER_9.FILTER_9_BW = String.Empty;
			_TIMP013ProcessingFILTER_9.RmrLabel = String.Empty;
			_TIMP013ProcessingFILTER_9.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. Since _SendNotification starts true, each default
            // assignment calls OnPropertyChanged, though no handler can be attached yet.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() applies the defaults first, then every property is copied from
        /// the source through the setters. A null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_9(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
            :this()
        {
            this.SetValues(timp013processingfilter_9);
        }
        ~CTIMP013ProcessingFILTER_9()
        {
        }
        
#region Properties


        /// <summary> 
        /// Channel 9 Filter Type
        /// @CLASS = NUMBER_BOX_PROPERTY
        /// @LABEL = Type
        /// @MinValue = 0
        /// @MaxValue = 11
        /// @Increment = 1
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_TYPE}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 1
        /// @ParameterMaximumSize = 3 Range is 0-11, 11 is Butterworth.
        /// @TabOrder = 19
        /// @PropertyID = 696
        /// @ConfigStringParameterNumber = 1
        /// </summary>
        public Byte FILTER_9_TYPE 
        {
            // Returns the stored byte, which the setter keeps within 0-11.
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_TYPE; }
            set 
            { 
                // The equality test uses the raw input, before clamping. With 11 stored, assigning
                // 200 still enters the block, clamps to 11 and rewrites 11.
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_TYPE)
                {
                    Byte newValue = value;
                    // Out-of-range bytes are clamped rather than rejected, e.g. 15 becomes 11, so
                    // the validator below only sees 0-11.
                    if( newValue > 11 ) 
                    { 
                        newValue = 11;
                    }
                    if( newValue < 0 ) 
                    { 
                        newValue = 0;
                    }
                    // Stores only when the validator agrees; otherwise the old value stays and no
                    // error is raised.
                    if( IsValidFILTER_9_TYPE(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_TYPE = newValue;
                    }
                }
                // Runs even when the value was unchanged or rejected, so listeners hear about
                // every assignment while notifications are on.
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }

        /// <summary> 
        /// Channel 9 Filter corner frequency for primary cutoff frequency (-3dB point for
        /// Butterworth, Bessel and Matching and for Tilted filters if not hifreqcoupled) or
        /// center frequency for Parallel Peaking filter type
        /// @CLASS = TEXTBOX_PROPERTY
        /// @LABEL = FCY
        /// @MaximumStringSize = 10
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_FCY}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 2
        /// @ParameterMaximumSize = 10 Unit: Hz; Format: xxxxx.xHz normal or xxxxxHz low frequency.
        /// @TabOrder = 20
        /// @PropertyID = 697
        /// @ConfigStringParameterNumber = 2
        /// </summary>
        public String FILTER_9_FCY 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_FCY; }
            set 
            { 
                // Strings compare by value; assigning an equal string skips validation and storage
                // but still notifies below.
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_FCY)
                {
                    String newValue = value;
                    // A null or a string longer than 10 characters fails validation and is
                    // ignored, leaving the previous text; the empty string is accepted.
                    if( IsValidFILTER_9_FCY(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_FCY = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }

        /// <summary> 
        /// Gain of filter applied after filtering
        /// @CLASS = TEXTBOX_PROPERTY
        /// @LABEL = Gain
        /// @MaximumStringSize = 7
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_GAIN}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 3
        /// @ParameterMaximumSize = 7 Unit: dB; Format: xxx.xxdB normal or xxxxdB for integer
        /// @TabOrder = 21
        /// @PropertyID = 698
        /// @ConfigStringParameterNumber = 3
        /// </summary>
        public String FILTER_9_GAIN 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_GAIN; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_GAIN)
                {
                    String newValue = value;
                    // Accepts up to 7 characters; "-12.50dB" has 8 and would be discarded whole,
                    // not cut.
                    if( IsValidFILTER_9_GAIN(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_GAIN = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }

        /// <summary> 
        /// Filter Rolloff Rate (default 24dB per octave) Normal & Tilted: 12,18,24,30,&40dB/octave,
        /// Bessel & Matching: 30,40,50,60,70dB/octave, ParPeaking: 1db/octave per step
        /// @CLASS = TEXTBOX_PROPERTY
        /// @LABEL = Slope
        /// @MaximumStringSize = 7
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_SLOPE}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 4
        /// @ParameterMaximumSize = 7 Unit: dB/octave; Format: xxx.xdB/octave normal or xxxdB/octave for integer
        /// @TabOrder = 22
        /// @PropertyID = 699
        /// @ConfigStringParameterNumber = 4
        /// </summary>
        public String FILTER_9_SLOPE 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE)
                {
                    String newValue = value;
                    // Same 7-character ceiling as gain; the text is stored unparsed, so units and
                    // numeric form are not checked here.
                    if( IsValidFILTER_9_SLOPE(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_SLOPE");
                }
            }
        }

        /// <summary> 
        /// Filter Shape Factor
        /// @CLASS = TEXTBOX_PROPERTY
        /// @LABEL = SFT
        /// @MaximumStringSize = 3
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_SFT}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 5
        /// @ParameterMaximumSize = 3 Unit: N/A; Format: xx.x normal or xxx for integer
        /// @TabOrder = 23
        /// @PropertyID = 700
        /// @ConfigStringParameterNumber = 5
        /// </summary>
        public String FILTER_9_SFT 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_SFT; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_SFT)
                {
                    String newValue = value;
                    // Limited to 3 characters, the narrowest text field: "2.5" fits but "12.5" is
                    // dropped.
                    if( IsValidFILTER_9_SFT(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_SFT = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_SFT");
                }
            }
        }

        /// <summary> 
        /// Filter -3dB bandwidth for tilted Filters
        /// @CLASS = TEXTBOX_PROPERTY
        /// @LABEL = BW
        /// @MaximumStringSize = 7
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_BW}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 6
        /// @ParameterMaximumSize = 7 Unit: Hz; Format: xxxx.xHz normal or xxxxHz
        /// @TabOrder = 24
        /// @PropertyID = 701
        /// @ConfigStringParameterNumber = 6
        /// </summary>
        public String FILTER_9_BW 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_BW; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_BW)
                {
                    String newValue = value;
                    // Limited to 7 characters; as with the other text fields, nothing checks that
                    // the content is numeric.
                    if( IsValidFILTER_9_BW(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_BW = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }

        /// <summary> 
        /// Filter Coupling (for tilted filters only)
        /// @CLASS = NUMBER_BOX_PROPERTY
        /// @LABEL = Enable
        /// @MinValue = 0
        /// @MaxValue = 2
        /// @Increment = 1
        /// @HiddenWhenFieldIs = {SubBlock13FILTER_9_ENABLE}:true
        /// @ExcludeModules = {}
        /// @ParameterNumber = 7
        /// @ParameterMaximumSize = 6 Range is 0-2, 0-LowFreqCoupled, 1-HiFreqCoupled, 2-Independent
        /// @TabOrder = 25
        /// @PropertyID = 702
        /// @ConfigStringParameterNumber = 7
        /// </summary>
        public Byte FILTER_9_ENABLE 
        {
            get { return _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE)
                {
                    Byte newValue = value;
                    // Clamps to 2, e.g. 9 becomes 2, so the check against 0-2 that follows passes.
                    if( newValue > 2 ) 
                    { 
                        newValue = 2;
                    }
                    if( newValue < 0 ) 
                    { 
                        newValue = 0;
                    }
                    if( IsValidFILTER_9_ENABLE(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = newValue;
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }

        /// <summary> 
        /// SubBlock ID header
        /// @CLASS = RMR_LABEL_PROPERTY
        /// @LABEL = Category:
        /// @MinValue = 0
        /// @MaxValue = 4294967040
        /// @Increment = 1
        /// @HiddenWhenFieldIs = {SubBlock13ID}:true
        /// @ExcludeModules = {}
        /// @ParameterMaximumSize = 0 The SubBlock ID header.  The Range is 0 - 4294967040
        /// @TabOrder = 26
        /// @PropertyID = 5480
        /// </summary>
        public uint ID 
        {
            get { return _TIMP013ProcessingFILTER_9.ID; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040, up to the uint maximum 4294967295, are lowered to
                    // 4294967040 rather than rejected.
                    if( newValue > 4294967040 ) 
                    { 
                        newValue = 4294967040;
                    }
                    if( newValue < 0 ) 
                    { 
                        newValue = 0;
                    }
                    if( IsValidID(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.ID = newValue;
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary> 
        /// RMR information for processing channel 9 filter
        /// @CLASS = RMR_LABEL_PROPERTY
        /// @LABEL = Category:
        /// @MaximumStringSize = 255
        /// @HiddenWhenFieldIs = {RmrFilter_9Label}:true
        /// @ExcludeModules = {}
        /// @TabOrder = 27
        /// @PropertyID = 65538
        /// </summary>
        public String RmrLabel 
        {
            get { return _TIMP013ProcessingFILTER_9.RmrLabel; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.RmrLabel)
                {
                    String newValue = value;
                    // Up to 255 characters; null is refused, so the field keeps its previous
                    // non-null text.
                    if( IsValidRmrLabel(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.RmrLabel = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary> 
        /// RMR information for processing channel 9 filter
        /// @CLASS = RMR_LABEL_PROPERTY
        /// @LABEL = Category:
        /// @MaximumStringSize = 255
        /// @HiddenWhenFieldIs = {RmrFilter_9Type}:true
        /// @ExcludeModules = {}
        /// @TabOrder = 28
        /// @PropertyID = 65539
        /// </summary>
        public String RmrType 
        {
            get { return _TIMP013ProcessingFILTER_9.RmrType; }
            set 
            { 
                if(value != _TIMP013ProcessingFILTER_9.RmrType)
                {
                    String newValue = value;
                    // Shares the 255-character rule of RmrLabel.
                    if( IsValidRmrType(newValue) )
                    {
                        _TIMP013ProcessingFILTER_9.RmrType = newValue; 
                    }
                }
                if( this._SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
#endregion Properties

#region Properties_Hidden_From_Browser

		/// <summary>
		/// @ParameterNumber 1
		/// </summary>
		public static UInt32 FILTER_9_TYPE_ParameterNumber
		{
			// These static getters give fixed metadata per property: parameter number in the
			// device strings, width in the command payload, and a property ID. Being static, they
			// can be read without an instance.
			get{return 1;}
		}

		/// <summary>
		/// @ParameterNumber 1
		/// </summary>
		public static UInt32 FILTER_9_TYPE_MaxParameterSize
		{
			// Width 3 is the slot FILTER_9_TYPE occupies in GetEPACommandPayload and
			// SetEPACommandPayload.
			get{return 3;}
		}

		/// <summary>
		/// @PropertyID 696
		/// </summary>
		public static UInt32 FILTER_9_TYPE_PropertyID
		{
			get{return 696;}
		}

		/// <summary>
		/// @ParameterNumber 2
		/// </summary>
		public static UInt32 FILTER_9_FCY_ParameterNumber
		{
			get{return 2;}
		}

		/// <summary>
		/// @ParameterNumber 2
		/// </summary>
		public static UInt32 FILTER_9_FCY_MaxParameterSize
		{
			// This width of 10 is also the first Substring length in SetEPACommandPayload.
			get{return 10;}
		}

		/// <summary>
		/// @PropertyID 697
		/// </summary>
		public static UInt32 FILTER_9_FCY_PropertyID
		{
			get{return 697;}
		}

		/// <summary>
		/// @ParameterNumber 3
		/// </summary>
		public static UInt32 FILTER_9_GAIN_ParameterNumber
		{
			get{return 3;}
		}

		/// <summary>
		/// @ParameterNumber 3
		/// </summary>
		public static UInt32 FILTER_9_GAIN_MaxParameterSize
		{
			get{return 7;}
		}

		/// <summary>
		/// @PropertyID 698
		/// </summary>
		public static UInt32 FILTER_9_GAIN_PropertyID
		{
			get{return 698;}
		}

		/// <summary>
		/// @ParameterNumber 4
		/// </summary>
		public static UInt32 FILTER_9_SLOPE_ParameterNumber
		{
			get{return 4;}
		}

		/// <summary>
		/// @ParameterNumber 4
		/// </summary>
		public static UInt32 FILTER_9_SLOPE_MaxParameterSize
		{
			get{return 7;}
		}

		/// <summary>
		/// @PropertyID 699
		/// </summary>
		public static UInt32 FILTER_9_SLOPE_PropertyID
		{
			get{return 699;}
		}

		/// <summary>
		/// @ParameterNumber 5
		/// </summary>
		public static UInt32 FILTER_9_SFT_ParameterNumber
		{
			get{return 5;}
		}

		/// <summary>
		/// @ParameterNumber 5
		/// </summary>
		public static UInt32 FILTER_9_SFT_MaxParameterSize
		{
			get{return 3;}
		}

		/// <summary>
		/// @PropertyID 700
		/// </summary>
		public static UInt32 FILTER_9_SFT_PropertyID
		{
			get{return 700;}
		}

		/// <summary>
		/// @ParameterNumber 6
		/// </summary>
		public static UInt32 FILTER_9_BW_ParameterNumber
		{
			get{return 6;}
		}

		/// <summary>
		/// @ParameterNumber 6
		/// </summary>
		public static UInt32 FILTER_9_BW_MaxParameterSize
		{
			get{return 7;}
		}

		/// <summary>
		/// @PropertyID 701
		/// </summary>
		public static UInt32 FILTER_9_BW_PropertyID
		{
			get{return 701;}
		}

		/// <summary>
		/// @ParameterNumber 7
		/// </summary>
		public static UInt32 FILTER_9_ENABLE_ParameterNumber
		{
			get{return 7;}
		}

		/// <summary>
		/// @ParameterNumber 7
		/// </summary>
		public static UInt32 FILTER_9_ENABLE_MaxParameterSize
		{
			// The width is 6 even though the range is 0-2, and GetEPAPayloadLength counts all 6.
			get{return 6;}
		}

		/// <summary>
		/// @PropertyID 702
		/// </summary>
		public static UInt32 FILTER_9_ENABLE_PropertyID
		{
			get{return 702;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing
			// to GetEPAPayloadLength and have no slot in the command payload.
			get{return 0;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get{return 0;}
		}

		/// <summary>
		/// @PropertyID 5480
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get{return 5480;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
		{
			get{return 0;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get{return 0;}
		}

		/// <summary>
		/// @PropertyID 65538
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
		{
			get{return 65538;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
		{
			get{return 0;}
		}

		/// <summary>
		/// @ParameterNumber 0
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
		{
			get{return 0;}
		}

		/// <summary>
		/// @PropertyID 65539
		/// </summary>
		public static UInt32 RmrType_PropertyID
		{
			get{return 65539;}
		}
#endregion Properties_Hidden_From_Browser
        
        /// <summary>
        /// Resets every property through its setter, so defaults get the same validation and, with
        /// notifications on, one PropertyChanged per property. Subclasses can override it to supply
        /// other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 0 passes the type validator; ENABLE and ID are also reset to 0 below.
            this.FILTER_9_TYPE = 0;
            this.FILTER_9_FCY = "";
            this.FILTER_9_GAIN = "";
            this.FILTER_9_SLOPE = "";
            this.FILTER_9_SFT = "";
            this.FILTER_9_BW = "";
            this.FILTER_9_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            
        }
	    /// <summary>
	    /// Copies values one by one through the setters rather than copying the struct, so the
	    /// target's clamping and validation apply and each assignment can notify. The source must
	    /// not be null.
	    /// </summary>
	    public void SetValues(CTIMP013ProcessingFILTER_9 timp013processingfilter_9)
	    {

			this.FILTER_9_TYPE = timp013processingfilter_9.FILTER_9_TYPE;
			this.FILTER_9_FCY = timp013processingfilter_9.FILTER_9_FCY;
			this.FILTER_9_GAIN = timp013processingfilter_9.FILTER_9_GAIN;
			this.FILTER_9_SLOPE = timp013processingfilter_9.FILTER_9_SLOPE;
			this.FILTER_9_SFT = timp013processingfilter_9.FILTER_9_SFT;
			this.FILTER_9_BW = timp013processingfilter_9.FILTER_9_BW;
			this.FILTER_9_ENABLE = timp013processingfilter_9.FILTER_9_ENABLE;
			this.ID = timp013processingfilter_9.ID;
			this.RmrLabel = timp013processingfilter_9.RmrLabel;
			this.RmrType = timp013processingfilter_9.RmrType;
        }
#region Functions
		
		/// <summary>
		/// Value equality over all ten backing fields, including ID and both Rmr strings; null or
		/// an object of another type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			// `is` is false for null, so the casts below never see a null.
			if(!(other is CTIMP013ProcessingFILTER_9))
				return false;
			
			// String fields compare with ==, which is ordinal value equality; any single differing
			// field makes the result false.
			return this._TIMP013ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_TYPE 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_FCY 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_GAIN 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_SLOPE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_SLOPE 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_SFT == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_SFT 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_BW == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_BW 
					&& this._TIMP013ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.FILTER_9_ENABLE 
					&& this._TIMP013ProcessingFILTER_9.ID == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.ID 
					&& this._TIMP013ProcessingFILTER_9.RmrLabel == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.RmrLabel 
					&& this._TIMP013ProcessingFILTER_9.RmrType == ((CTIMP013ProcessingFILTER_9)other)._TIMP013ProcessingFILTER_9.RmrType;
		}
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
#endregion Functions
#region Validity_Functions

        public virtual bool IsValid()
        {
            return  this.IsValidFILTER_9_TYPE( this._TIMP013ProcessingFILTER_9.FILTER_9_TYPE ) || 
					this.IsValidFILTER_9_FCY( this._TIMP013ProcessingFILTER_9.FILTER_9_FCY ) || 
					this.IsValidFILTER_9_GAIN( this._TIMP013ProcessingFILTER_9.FILTER_9_GAIN ) || 
					this.IsValidFILTER_9_SLOPE( this._TIMP013ProcessingFILTER_9.FILTER_9_SLOPE ) || 
					this.IsValidFILTER_9_SFT( this._TIMP013ProcessingFILTER_9.FILTER_9_SFT ) || 
					this.IsValidFILTER_9_BW( this._TIMP013ProcessingFILTER_9.FILTER_9_BW ) || 
					this.IsValidFILTER_9_ENABLE( this._TIMP013ProcessingFILTER_9.FILTER_9_ENABLE ) || 
					this.IsValidID( this._TIMP013ProcessingFILTER_9.ID ) || 
					this.IsValidRmrLabel( this._TIMP013ProcessingFILTER_9.RmrLabel ) || 
					this.IsValidRmrType( this._TIMP013ProcessingFILTER_9.RmrType ) ;
        }
		
		/// <summary> 
		/// This function creates the config part of the string for the block that is passed to it.  
		/// This function does not have the bounds inside it's definition file.
		/// </summary>	
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "12,<ID>," and passes it to the overload. With ID 5 the prefix is
			// "12,5,".
			string configBeginning = string.Format("{0},{1},", 12, this.ID );
			this.GetEPAConfigString( configBeginning, ref configString);
		}
		
		/// <summary> 
		/// This function creates the config part of the string for the block that is passed to it.  
		/// This function does not have the bounds inside it's definition file.
		/// </summary>	
		/// <param name="configBeginning">
		///  configBeginning is the beginning of the config macro string to set properties in the physical device
		/// </param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each made of the
			// prefix, the literal 12, the parameter number and the value. With prefix "12,5," and
			// type 3 the first line is "12,5,12,1,3\r\n". The string is appended to, not replaced,
			// so one string can collect several blocks; text values go in unquoted.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, this.FILTER_9_TYPE );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 2, this.FILTER_9_FCY );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 3, this.FILTER_9_GAIN );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 4, this.FILTER_9_SLOPE );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 5, this.FILTER_9_SFT );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 6, this.FILTER_9_BW );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 7, this.FILTER_9_ENABLE );
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "12,<ID>", with no trailing comma or line end; unlike
			// the config methods it discards what the caller passed in.
			configString = String.Format("{0},{1}", 12, this.ID );
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unmatched block or parameter number leaves an empty string
			// rather than the caller's old text.
			macrostring = String.Empty;
			
			// Only the literal 12 matches; any other sub-block number returns empty.
			if(subBlockNumber == 12)
			{
				switch(parameterNumber)
				{
					// Each case joins the prefix and one value with a comma: prefix "P", parameter
					// 7 and ENABLE 2 give "P,2". Parameter numbers outside 1-7 match no case and
					// stay empty.
					case 1:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_TYPE); break;
					case 2:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_FCY); break;
					case 3:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_GAIN); break;
					case 4:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_SLOPE); break;
					case 5:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_SFT); break;
					case 6:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_BW); break;
					case 7:	macrostring = String.Format("{0},{1}", prefix, this.FILTER_9_ENABLE); break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the seven payload widths plus ID's 0: 3+10+7+7+3+7+6+0 = 43, returned as the
			// string "43".
			uint length = FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_SLOPE_MaxParameterSize + FILTER_9_SFT_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Appends to payload rather than replacing it, in the order type, FCY, gain, slope, SFT,
		/// BW, enable: the same order SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The two byte fields go through C1Packet.ConvertNumberToString with their slot width
			// (3 or 6) and their digit count. For example, type 11 passes width 3 and length 2.
			payload += C1Packet.ConvertNumberToString(this.FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, this.FILTER_9_TYPE.ToString().Length);
			// Text fields are appended as stored; the validators keep each one no longer than the
			// width SetEPACommandPayload reads for it.
			payload += this.FILTER_9_FCY;
			payload += this.FILTER_9_GAIN;
			payload += this.FILTER_9_SLOPE;
			payload += this.FILTER_9_SFT;
			payload += this.FILTER_9_BW;
			payload += C1Packet.ConvertNumberToString(this.FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, this.FILTER_9_ENABLE.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(String payload)
		{
			// index is the read cursor. ConvertStringToNumber receives it by reference, and the
			// Substring calls read from wherever it leaves it.
			int index = 0;
			// Convert.ToByte throws OverflowException for a parsed number above 255; values from
			// 12 to 255 pass and are clamped to 11 by the setter.
			this.FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_9_TYPE_MaxParameterSize));
			// Takes exactly 10 characters and trims NUL padding from both ends; Substring throws
			// ArgumentOutOfRangeException if the payload ends early. If the type number consumed
			// its 3 characters, FCY spans 3-12, GAIN 13-19, SLOPE 20-26, SFT 27-29 and BW 30-36,
			// and ENABLE starts at 37, for 43 in all.
			this.FILTER_9_FCY = payload.Substring(index, (int)FILTER_9_FCY_MaxParameterSize).Trim('\0');
			// Advances by the fixed width regardless of how much was trimmed, so every later field
			// stays aligned.
			index += (int)FILTER_9_FCY_MaxParameterSize;
			this.FILTER_9_GAIN = payload.Substring(index, (int)FILTER_9_GAIN_MaxParameterSize).Trim('\0');
			index += (int)FILTER_9_GAIN_MaxParameterSize;
			this.FILTER_9_SLOPE = payload.Substring(index, (int)FILTER_9_SLOPE_MaxParameterSize).Trim('\0');
			index += (int)FILTER_9_SLOPE_MaxParameterSize;
			this.FILTER_9_SFT = payload.Substring(index, (int)FILTER_9_SFT_MaxParameterSize).Trim('\0');
			index += (int)FILTER_9_SFT_MaxParameterSize;
			this.FILTER_9_BW = payload.Substring(index, (int)FILTER_9_BW_MaxParameterSize).Trim('\0');
			index += (int)FILTER_9_BW_MaxParameterSize;
			// Reads the last number with width 6. All assignments here go through the setters, so
			// each field is validated and notifies as it is set.
			this.FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_9_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Sets the OnPropertyChanged function to either send a notification or not.  Can be used to stop notifications 
		/// while properties are set internally
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// The default argument is true, so a bare call turns notifications back on;
			// assignments made while they were off are not replayed.
			this._SendNotification = send;
		}
#endregion Validity_Functions
#region Validators

        /// <summary>
        /// Accepts 0-11; the FILTER_9_TYPE setter clamps before calling this, so there it always
        /// passes.
        /// </summary>
        protected bool IsValidFILTER_9_TYPE(Byte filter_9_type)
        {
            bool isValid = true;
            
            if(filter_9_type < 0 || filter_9_type > 11)
            {
                isValid = false;
            }
            else if( filter_9_type % 1 != 0 && filter_9_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_9_FCY(String filter_9_fcy)
        {
            bool isValid = true;
            
            // Null or more than 10 characters is invalid; the empty string passes.
            if(filter_9_fcy == null || filter_9_fcy.Length < 0 || filter_9_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_9_GAIN(String filter_9_gain)
        {
            bool isValid = true;
            
            if(filter_9_gain == null || filter_9_gain.Length < 0 || filter_9_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_9_SLOPE(String filter_9_slope)
        {
            bool isValid = true;
            
            if(filter_9_slope == null || filter_9_slope.Length < 0 || filter_9_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_9_SFT(String filter_9_sft)
        {
            bool isValid = true;
            
            // The bound 3 equals FILTER_9_SFT_MaxParameterSize; if the two drift apart, text
            // written by GetEPACommandPayload would no longer fit the slot SetEPACommandPayload
            // reads.
            if(filter_9_sft == null || filter_9_sft.Length < 0 || filter_9_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidFILTER_9_BW(String filter_9_bw)
        {
            bool isValid = true;
            
            if(filter_9_bw == null || filter_9_bw.Length < 0 || filter_9_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0-2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidFILTER_9_ENABLE(Byte filter_9_enable)
        {
            bool isValid = true;
            
            if(filter_9_enable < 0 || filter_9_enable > 2)
            {
                isValid = false;
            }
            else if( filter_9_enable % 1 != 0 && filter_9_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, matching the ID setter's cap.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            
            if(id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if( id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// RmrLabel and RmrType share this null-or-over-255 rule.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;
            
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
#endregion Validators
#region Interface_Function_Implementations
  
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Handlers receive this instance and the property name.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Checks _SendNotification again, so calls from subclasses are also silenced when
            // notifications are off.
            if (PropertyChanged != null && this._SendNotification)
            {
                // Passes the name it was given; every setter supplies its own property name as a
                // string literal, so renaming a property means changing that literal too.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        
        #endregion
#endregion Interface_Function_Implementations
    }
}
