/*
 * Stores seven numbered parameters (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) plus an ID, RmrLabel
 * and RmrType in one private struct, and exposes them as properties that raise PropertyChanged.
 * Each setter either clamps a numeric value or length-checks a string with its IsValid method
 * before storing it, so out-of-range strings are dropped rather than cut short. The same values
 * are written out in three forms: comma-separated config lines keyed by block 3 and parameter
 * numbers 1 to 7, a single "prefix,value" macro string, and a fixed-width payload whose field
 * widths come from the MaxParameterSize properties. SetEPACommandPayload reads that payload back
 * in the same field order, through the setters.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Property names, parameter numbers and field sizes here must stay in step with the
    /// serializers below, because GetEPAConfigString, GetEPAMacroString and the payload methods
    /// each write the numbers 1 to 7 or the widths themselves instead of reading them from one
    /// table.
    /// </summary>
    public class CTIMP014CT_Beamforming_SpeakerFILTER_2 : INotifyPropertyChanged
    {
		/// <summary>
		/// Holds every value the class exposes; the public properties read and write these fields,
		/// and Equals compares them directly without going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014CT_Beamforming_SpeakerFILTER_2
		{
           public byte	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
           public string	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
           public string	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
           public string	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
           public string	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
           public string	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
           public byte	TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
           public uint	ID;
           public string	RmrLabel;
           public string	RmrType;
		};

		/// <summary>
		/// The single struct instance behind all properties; its string fields start as null until
		/// the constructor sets them.
		/// </summary>
		private STIMP014CT_Beamforming_SpeakerFILTER_2 _TIMP014CT_Beamforming_SpeakerFILTER_2;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked twice: in each setter before OnPropertyChanged is called, and again inside
        /// OnPropertyChanged, so turning it off silences every property.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct fields are set to empty before SetDefaultValues runs, so the defaults are
        /// then applied through the normal setters with their validation and notification steps.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerFILTER_2()
        {
					/// Initialize strings to string.Empty(); otherwise, they will be null.
			_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType = string.Empty;

            // Runs through the property setters; no handler can be attached yet, so the
            // PropertyChanged calls raised here reach nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// The copy constructor chains to the default constructor first, so the new object starts
        /// from defaults before the source values are applied.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerFILTER_2( CTIMP014CT_Beamforming_SpeakerFILTER_2 timp014ct_beamforming_speakerfilter_2 ) : this()
        {
            // Copies through the setters, so each value is checked again; a null source throws
            // NullReferenceException on its first property read.
            SetValues( timp014ct_beamforming_speakerfilter_2 );
        }
        ~CTIMP014CT_Beamforming_SpeakerFILTER_2()
        {
        }
        /// <summary>
        /// Byte parameter kept in the range 0 to 11; larger input is clamped rather than rejected,
        /// e.g. setting 200 stores 11.
        /// </summary>
        public byte TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;}
            set
            {
                // The clamp and store steps are skipped when the value equals the stored one, but
                // the notification below is still raised.
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE)
			    {
					byte value_valid = value;
					// Clamps to the top of the range, so IsValid below always sees a value between
					// 0 and 11.
					if(value_valid > 11)
					{
						value_valid = 11;
					}
                    if(value_valid < 0)
					{
						value_valid = 0;
					}
	            	// After clamping, this check passes for every byte value, so the store always
	            	// happens once the value differs.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(value_valid))
		            {
						byte tmpValue;
						unchecked
						{
							tmpValue = value_valid;
						}
					
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = tmpValue;
		            }
                }
                // Raised on every set call while notifications are on, including calls that left
                // the value unchanged.
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE"); }
            }
        }

        /// <summary>
        /// String parameter of at most 10 characters, the same width it takes in the command
        /// payload.
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;}
            set
            {
                // C# string != compares text, so assigning an equal string skips validation and
                // the store.
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY)
			    {
					string value_valid = value;
	            	// A null or over-long value fails here and the old value is kept; an
	            	// 11-character string is not truncated, it is ignored.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = value_valid;
		            }
                }
                // Listeners get a notification even when the value was rejected, so they must read
                // the property back to see what was stored.
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY"); }
            }
        }

        /// <summary>
        /// String parameter limited to 7 characters; "12345678" (8 characters) would be rejected
        /// and the previous text retained.
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN)
			    {
					string value_valid = value;
	            	// Same rule as FCY with a limit of 7: null or longer input leaves the stored
	            	// text as it was.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN"); }
            }
        }

        /// <summary>
        /// String parameter limited to 7 characters, matching its 7-character payload field.
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE)
			    {
					string value_valid = value;
	            	// Null or strings over 7 characters are discarded without any signal beyond
	            	// the unconditional PropertyChanged below.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE"); }
            }
        }

        /// <summary>
        /// String parameter limited to 3 characters, the narrowest string field in the payload.
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT)
			    {
					string value_valid = value;
	            	// A 4-character value such as "1234" fails this check and the field keeps its
	            	// earlier value.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT"); }
            }
        }

        /// <summary>
        /// String parameter limited to 7 characters; it is the last string field written to the
        /// payload, before ENABLE.
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW)
			    {
					string value_valid = value;
	            	// Null or over-long text is rejected here, exactly as for the other string
	            	// parameters.
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW"); }
            }
        }

        /// <summary>
        /// Byte parameter clamped into 0 to 2; for example setting 5 stores 2 instead of failing.
        /// </summary>
        public byte TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE)
			    {
					byte value_valid = value;
					// Clamping first means IsValid below receives at most 2 and never rejects.
					if(value_valid > 2)
					{
						value_valid = 2;
					}
                    if(value_valid < 0)
					{
						value_valid = 0;
					}
	            	if(IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(value_valid))
		            {
						byte tmpValue;
						unchecked
						{
							tmpValue = value_valid;
						}
					
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = tmpValue;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE"); }
            }
        }

        /// <summary>
        /// Identifier included in config strings but not in the command payload; values above
        /// 4294967040 are clamped down to it.
        /// </summary>
        public UInt32 ID
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.ID;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.ID)
			    {
					uint value_valid = value;
					// Example: assigning uint.MaxValue stores 4294967040, because the clamp runs
					// before the validity check.
					if(value_valid > 4294967040)
					{
						value_valid = 4294967040;
					}
                    if(value_valid < 0)
					{
						value_valid = 0;
					}
	            	if(IsValidID(value_valid))
		            {
						uint tmpValue;
						unchecked
						{
							tmpValue = value_valid;
						}
					
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.ID = tmpValue;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// Free-text string of up to 255 characters; it appears in no config, macro or payload
        /// output in this class.
        /// </summary>
        public string RmrLabel
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel)
			    {
					string value_valid = value;
	            	// Null or text longer than 255 characters is dropped and the old label kept.
	            	if(IsValidRmrLabel( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("RmrLabel"); }
            }
        }

        /// <summary>
        /// Up to 255 characters; like RmrLabel, it is not serialized by any method here.
        /// </summary>
        public string RmrType
        {
            get{ return _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType;}
            set
            {
                if(value != _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType)
			    {
					string value_valid = value;
	            	if(IsValidRmrType( value_valid ))
		            {
                        _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType = value_valid;
		            }
                }
                if( _SendNotification ){ OnPropertyChanged("RmrType"); }
            }
        }



		/// <summary>
		/// Parameter numbers 1 to 7 match the indexes written by GetEPAConfigString and switched on
		/// in GetEPAMacroString.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Width of TYPE in the fixed-width payload; GetEPACommandPayload and SetEPACommandPayload
		/// both use it to size the field.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		/// <summary>
		/// A fixed identifier; nothing in this class reads the PropertyID values.
		/// </summary>
		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 3361; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 3362; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 3363; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 3364; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 3365; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 3366; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 3367; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length and are not part of the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

        /// <summary>
        /// Virtual so a subclass can change the defaults; the constructor calls it, so an override
        /// runs before the subclass constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = 0;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = "";
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = "";
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = "";
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = "";
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = "";
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
		}
		
		/// <summary>
		/// Copies each value through its setter, one property after another, so a listener may see
		/// a mix of old and new values between notifications; turn notifications off first to avoid
		/// that.
		/// </summary>
		public void SetValues( CTIMP014CT_Beamforming_SpeakerFILTER_2 timp014ct_beamforming_speakerfilter_2 )
        {
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = timp014ct_beamforming_speakerfilter_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
        ID = timp014ct_beamforming_speakerfilter_2.ID;
        RmrLabel = timp014ct_beamforming_speakerfilter_2.RmrLabel;
        RmrType = timp014ct_beamforming_speakerfilter_2.RmrType;
		}
		
		/// <summary>
		/// Value equality over all ten struct fields; a null argument or any other type returns
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			// Fields are compared from the struct directly, so two objects are equal only when
			// every stored value matches, including ID, RmrLabel and RmrType.
			if (other is CTIMP014CT_Beamforming_SpeakerFILTER_2) return (_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE)
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY )
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN )
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE )
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT )
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW )
            && (_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE)
            && (_TIMP014CT_Beamforming_SpeakerFILTER_2.ID == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.ID)
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel )
            && ( _TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType == ((CTIMP014CT_Beamforming_SpeakerFILTER_2)other)._TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType )
            ;
			// Reached when other is null or is not this class.
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{	
			if((this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW))
            || (this.IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP014CT_Beamforming_SpeakerFILTER_2.TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE))
            || (this.IsValidID(_TIMP014CT_Beamforming_SpeakerFILTER_2.ID))
            || (this.IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerFILTER_2.RmrLabel))
            || (this.IsValidRmrType(_TIMP014CT_Beamforming_SpeakerFILTER_2.RmrType))
            ) { return true; }
			return false;
		}
		/// <summary>
		/// Builds the line prefix "3,{ID}," and delegates, so with ID 12 each line starts "3,12,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 3 is the same block number used in each line and in
            // GetEPAGroupConfigString.
            string configStringBeginning = string.Format("{0},{1},", 3, ID);

            this.GetEPAConfigString(configStringBeginning, ref configString);
        }

        /// <summary>
        /// Appends with +=, so text already in configString is kept and the seven lines are added
        /// after it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
             // Each line is prefix, block 3, parameter number, value and CRLF; with prefix "3,12,"
             // and TYPE 4 this gives "3,12,3,1,4\r\n".
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
        }

        /// <summary>
        /// Unlike the other config method, this one replaces configString instead of appending,
        /// giving only "3,{ID}", e.g. "3,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // No trailing comma or line break is added here.
            configString = string.Format("{0},{1}", 3, ID);
        }

		/// <summary>
		/// Always clears macrostring first, so the result is empty unless the block and parameter
		/// numbers match.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 3 is handled; any other subBlockNumber leaves macrostring empty.
            if(subBlockNumber == 3)
            {
                // The output is just "prefix,value"; for prefix "M" and parameter 2 with FCY
                // "1000" the result is "M,1000".
                switch(parameterNumber)
                {
                     case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
                        break;
                     case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
                        break;
                     case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
                        break;
                     case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
                        break;
                     case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
                        break;
                     case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
                        break;
                     case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
                        break;
                    // Parameter numbers outside 1 to 7 (including 0) leave the empty string.
                    default:
                        break;
                }
            }
        }

		/// <summary>
		/// Returns the sum of field widths as decimal text: 3+10+7+7+3+7+6+0 gives "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so including ID does not change the total.
            UInt32 epaPayloadLength = TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

		/// <summary>
		/// Appends in fixed order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE; SetEPACommandPayload
		/// must read them back in that same order and widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its field width of 3 and the length of its decimal text to
            // C1Packet.ConvertNumberToString.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
            // Pads with NUL characters to the field width; setter checks keep the text within that
            // width, so PadRight never has to shorten it.
            payload += TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // ENABLE is written with a width of 6, the same width SetEPACommandPayload passes when
            // reading it back.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them; Substring throws
		/// ArgumentOutOfRangeException if the payload is shorter than a field needs.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
        {
            // Shared read position; it is passed by ref to the number reads and advanced by hand
            // after each string field.
            int iIndex = 0;

			// iIndex is not advanced by hand after this call, so the FCY read starts wherever
			// ConvertStringToNumber leaves it; Convert.ToByte throws if the number does not fit 0
			// to 255, and the setter then clamps to 11.
			TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iIndex, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') removes the NUL padding added by PadRight; the trimmed text then passes
            // through the setter's length check.
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(iIndex,(int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // Moves past the full 10-character field, whether or not the text inside it was
            // shorter.
            iIndex += (int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(iIndex,(int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            iIndex += (int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(iIndex,(int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            iIndex += (int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(iIndex,(int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
            iIndex += (int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize;
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(iIndex,(int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
            iIndex += (int)TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize;
            // Read last with width 6; a value of 5 decoded here would be clamped to 2 by the
            // setter.
            TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iIndex, TIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        // This flag can be used to prevent extra PropertyChanged notifications to be sent ( e.g. when setting all the properties at once ).
        public virtual void SetSendNotification(bool send = true)
        {
            // Callers that turn this off for bulk updates must call it again with true, or every
            // later property change stays silent.
            _SendNotification = send;
        }



		/// <summary>
		/// Accepts 0 to 11; for example 12 returns false.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(byte timp014ct_beamforming_speakerfilter_2_filter_2_type)
		{
			// FILTER_2_TYPE
			bool retVal = true;

			if((timp014ct_beamforming_speakerfilter_2_filter_2_type < 0) || (timp014ct_beamforming_speakerfilter_2_filter_2_type > 11))
			{
				retVal = false;
			}
			else if((timp014ct_beamforming_speakerfilter_2_filter_2_type % 1 != 0) && (timp014ct_beamforming_speakerfilter_2_filter_2_type != 11))
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Accepts any non-null string of up to 10 characters, including the empty string.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(string timp014ct_beamforming_speakerfilter_2_filter_2_fcy)
		{
			// FILTER_2_FCY
			bool retVal = true;
			
			// The null test comes first so that Length is never read on a null reference.
			if((timp014ct_beamforming_speakerfilter_2_filter_2_fcy == null )
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_fcy.Length < 0)
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_fcy.Length > 10))
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(string timp014ct_beamforming_speakerfilter_2_filter_2_gain)
		{
			// FILTER_2_GAIN
			bool retVal = true;
			
			if((timp014ct_beamforming_speakerfilter_2_filter_2_gain == null )
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_gain.Length < 0)
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_gain.Length > 7))
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(string timp014ct_beamforming_speakerfilter_2_filter_2_slope)
		{
			// FILTER_2_SLOPE
			bool retVal = true;
			
			if((timp014ct_beamforming_speakerfilter_2_filter_2_slope == null )
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_slope.Length < 0)
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_slope.Length > 7))
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(string timp014ct_beamforming_speakerfilter_2_filter_2_sft)
		{
			// FILTER_2_SFT
			bool retVal = true;
			
			if((timp014ct_beamforming_speakerfilter_2_filter_2_sft == null )
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_sft.Length < 0)
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_sft.Length > 3))
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(string timp014ct_beamforming_speakerfilter_2_filter_2_bw)
		{
			// FILTER_2_BW
			bool retVal = true;
			
			if((timp014ct_beamforming_speakerfilter_2_filter_2_bw == null )
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_bw.Length < 0)
			|| (timp014ct_beamforming_speakerfilter_2_filter_2_bw.Length > 7))
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Accepts 0 to 2; 3 or more returns false.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp014ct_beamforming_speakerfilter_2_filter_2_enable)
		{
			// FILTER_2_ENABLE
			bool retVal = true;

			if((timp014ct_beamforming_speakerfilter_2_filter_2_enable < 0) || (timp014ct_beamforming_speakerfilter_2_filter_2_enable > 2))
			{
				retVal = false;
			}
			else if((timp014ct_beamforming_speakerfilter_2_filter_2_enable % 1 != 0) && (timp014ct_beamforming_speakerfilter_2_filter_2_enable != 2))
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Accepts any value up to 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			// ID
			bool retVal = true;

			if((id < 0) || (id > 4294967040))
			{
				retVal = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Accepts non-null text of 0 to 255 characters; the same rule applies to RmrType below.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// RmrLabel
			bool retVal = true;
			
			if((rmrlabel == null )
			|| (rmrlabel.Length < 0)
			|| (rmrlabel.Length > 255))
			{
				retVal = false;
			}
			return retVal;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			// RmrType
			bool retVal = true;
			
			if((rmrtype == null )
			|| (rmrtype.Length < 0)
			|| (rmrtype.Length > 255))
			{
				retVal = false;
			}
			return retVal;
		}

        /// <summary>
        /// Virtual so a subclass can supply its own add and remove logic.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Single raising point for all property notifications; subclasses can override it to add
        /// work around each change.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // No event is raised when nobody is subscribed or when notifications are turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
