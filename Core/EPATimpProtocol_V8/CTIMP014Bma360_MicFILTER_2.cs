/*
 * Holds seven protocol parameters (a TYPE code, an ENABLE flag and five text fields: FCY, GAIN,
 * SLOPE, SFT and BW), plus an ID and two label strings, and converts them to and from the text
 * formats of a parameter protocol. All values live in one private struct. Apart from the
 * constructor's initial empty strings, writes to it go through the public properties, which clamp
 * numbers, reject over-long strings and raise PropertyChanged unless notifications are switched
 * off. Static properties give each field its parameter number and fixed width, and the config,
 * macro, payload-length and payload methods use them with sub-block 13. GetEPACommandPayload and
 * SetEPACommandPayload share one fixed-width layout, so their field order must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that listeners hear about each property set. Equals
	/// compares the stored values rather than references.
	/// </summary>
	public class CTIMP014Bma360_MicFILTER_2  : INotifyPropertyChanged
	{
		#region Private

		/// <summary>
		/// Backing store for every property value. Equals and IsValid read these fields directly
		/// instead of going through the getters. Its string fields are null until the constructor
		/// assigns them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Bma360_MicFILTER_2
		{ 
		    public byte TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE;
		    public string TIMP014Bma360_MicFILTER_2_FILTER_2_FCY;
		    public string TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN;
		    public string TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE;
		    public string TIMP014Bma360_MicFILTER_2_FILTER_2_SFT;
		    public string TIMP014Bma360_MicFILTER_2_FILTER_2_BW;
		    public byte TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE;
		    public uint ID;
		    public string RmrLabel;
		    public string RmrType;
		};

		/// <summary>
		/// The single value-type instance, so all field values are stored inline in this object and
		/// are copied field by field by SetValues, not shared.
		/// </summary>
		private STIMP014Bma360_MicFILTER_2 _TIMP014Bma360_MicFILTER_2;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Shared switch read by every setter and again by OnPropertyChanged. It is true by
		/// default, and only SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region Constructors/Destructors

		public CTIMP014Bma360_MicFILTER_2()
		{
			// A struct's string fields default to null, so they are set to empty here first. This
			// way the getters never return null, and the SetDefaultValues call below finds the
			// strings already empty, so its != checks skip storing them again.
			_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = string.Empty;
			_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP014Bma360_MicFILTER_2.RmrLabel = string.Empty;
			_TIMP014Bma360_MicFILTER_2.RmrType = string.Empty;

			// SetDefaultValues is virtual, so a derived override runs here before that derived
			// class's own constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// The this() call sets defaults first. SetValues then copies the source through the
		/// setters, so clamping and validation apply again. A null source throws
		/// NullReferenceException on its first read.
		/// </summary>
		public CTIMP014Bma360_MicFILTER_2(CTIMP014Bma360_MicFILTER_2 timp014bma360_micfilter_2) : this()
		{
			SetValues(timp014bma360_micfilter_2);
		}

		~CTIMP014Bma360_MicFILTER_2()
		{
		}
		#endregion

		
		#region C1Properties

		/// <summary>
		/// Values above 11 are clamped to 11 before validation, so setting 20 stores 11. The byte
		/// type already rules out values below 0.
		/// </summary>
		public byte TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE)
				{ 
					byte timp014bma360_micfilter_2_filter_2_type = value;
					if (timp014bma360_micfilter_2_filter_2_type > 11) 
						timp014bma360_micfilter_2_filter_2_type = 11; 
					if (timp014bma360_micfilter_2_filter_2_type < 0) 
						timp014bma360_micfilter_2_filter_2_type = 0; 
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_TYPE(timp014bma360_micfilter_2_filter_2_type))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE = timp014bma360_micfilter_2_filter_2_type;
					}
				}
				// This check sits outside the change test, so assigning the current value, or one
				// that was not stored, still raises PropertyChanged when notifications are on.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE");
				}

			}
		}
		/// <summary>
		/// A null value or one longer than 10 characters fails validation and is dropped without an
		/// error, so the previous value stays. For example, an 11-character string leaves FCY as it
		/// was. The limit equals FCY_MaxParameterSize, so the padded payload field keeps its width.
		/// </summary>
		public string TIMP014Bma360_MicFILTER_2_FILTER_2_FCY
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY)
				{ 
					string timp014bma360_micfilter_2_filter_2_fcy = value;
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_FCY(timp014bma360_micfilter_2_filter_2_fcy))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = timp014bma360_micfilter_2_filter_2_fcy;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_FCY");
				}

			}
		}
		/// <summary>
		/// Same rule as FCY, with a 7-character limit that matches GAIN_MaxParameterSize. Null or
		/// longer values are ignored.
		/// </summary>
		public string TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN)
				{ 
					string timp014bma360_micfilter_2_filter_2_gain = value;
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_GAIN(timp014bma360_micfilter_2_filter_2_gain))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = timp014bma360_micfilter_2_filter_2_gain;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN");
				}

			}
		}
		/// <summary>
		/// Same rule as FCY, with a 7-character limit that matches SLOPE_MaxParameterSize.
		/// </summary>
		public string TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE)
				{ 
					string timp014bma360_micfilter_2_filter_2_slope = value;
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE(timp014bma360_micfilter_2_filter_2_slope))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = timp014bma360_micfilter_2_filter_2_slope;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE");
				}

			}
		}
		/// <summary>
		/// Same rule as FCY, with a 3-character limit that matches SFT_MaxParameterSize. For
		/// example, "1234" is rejected and the old value stays.
		/// </summary>
		public string TIMP014Bma360_MicFILTER_2_FILTER_2_SFT
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT)
				{ 
					string timp014bma360_micfilter_2_filter_2_sft = value;
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SFT(timp014bma360_micfilter_2_filter_2_sft))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = timp014bma360_micfilter_2_filter_2_sft;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_SFT");
				}

			}
		}
		/// <summary>
		/// Same rule as FCY, with a 7-character limit that matches BW_MaxParameterSize.
		/// </summary>
		public string TIMP014Bma360_MicFILTER_2_FILTER_2_BW
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW)
				{ 
					string timp014bma360_micfilter_2_filter_2_bw = value;
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_BW(timp014bma360_micfilter_2_filter_2_bw))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW = timp014bma360_micfilter_2_filter_2_bw;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_BW");
				}

			}
		}
		/// <summary>
		/// Values above 2 are clamped to 2, so setting 5 stores 2. Together with the validator,
		/// this keeps ENABLE in the range 0 to 2.
		/// </summary>
		public byte TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE
		{
			get { return _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE)
				{ 
					byte timp014bma360_micfilter_2_filter_2_enable = value;
					if (timp014bma360_micfilter_2_filter_2_enable > 2) 
						timp014bma360_micfilter_2_filter_2_enable = 2; 
					if (timp014bma360_micfilter_2_filter_2_enable < 0) 
						timp014bma360_micfilter_2_filter_2_enable = 0; 
					if (IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE(timp014bma360_micfilter_2_filter_2_enable))
					{ 
						_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE = timp014bma360_micfilter_2_filter_2_enable;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE");
				}

			}
		}
		/// <summary>
		/// Values above 4294967040 are clamped to that number, so assigning uint.MaxValue stores
		/// 4294967040.
		/// </summary>
		public uint ID
		{
			get { return _TIMP014Bma360_MicFILTER_2.ID; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.ID)
				{ 
					uint id = value;
					if (id > 4294967040) 
						id = 4294967040; 
					if (id < 0) 
						id = 0; 
					if (IsValidID(id))
					{ 
						_TIMP014Bma360_MicFILTER_2.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}

			}
		}
		/// <summary>
		/// Accepts any non-null string of up to 255 characters. Longer or null values leave the
		/// label unchanged.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP014Bma360_MicFILTER_2.RmrLabel; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.RmrLabel)
				{ 
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{ 
						_TIMP014Bma360_MicFILTER_2.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}

			}
		}
		/// <summary>
		/// Same rule as RmrLabel: non-null and at most 255 characters, otherwise ignored.
		/// </summary>
		public string RmrType
		{
			get { return _TIMP014Bma360_MicFILTER_2.RmrType; }
			set
			{
				if (value != _TIMP014Bma360_MicFILTER_2.RmrType)
				{ 
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{ 
						_TIMP014Bma360_MicFILTER_2.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}

			}
		}
		#endregion




		#region C1Parameters
		/// <summary>
		/// ParameterNumber is the index written after sub-block 13 in config and macro strings; 1
		/// to 7 here match GetEPAConfigString and GetEPAMacroString. MaxParameterSize is the
		/// field's fixed width in the command payload.
		/// </summary>
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		/// <summary>
		/// Width 3 for TYPE in the payload, which is enough for its largest value, 11.
		/// </summary>
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 3720; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 3721; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 3722; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 3723; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 3724; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 3725; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 3726; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to
		/// GetEPAPayloadLength and are not written by the payload, config-line or macro methods.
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
		#endregion

		#region C1Functions
		/// <summary>
		/// Assigns through the setters, so listeners that are already attached receive one
		/// PropertyChanged per field unless notifications are off. The numeric zeros pass
		/// validation unchanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE = 0;
			TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = string.Empty;
			TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = string.Empty;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = string.Empty;
			TIMP014Bma360_MicFILTER_2_FILTER_2_BW = string.Empty;
			TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = string.Empty;
			RmrType = string.Empty;
		}
		/// <summary>
		/// Reads the source through its getters and writes through this object's setters, in
		/// parameter order. Each assignment raises its own notification. Call
		/// SetSendNotification(false) first to copy without events.
		/// </summary>
		public void SetValues(CTIMP014Bma360_MicFILTER_2 timp014bma360_micfilter_2)
		{
			TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE;
			TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY;
			TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT;
			TIMP014Bma360_MicFILTER_2_FILTER_2_BW = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW;
			TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE = timp014bma360_micfilter_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE;
			ID = timp014bma360_micfilter_2.ID;
			RmrLabel = timp014bma360_micfilter_2.RmrLabel;
			RmrType = timp014bma360_micfilter_2.RmrType;
		}
		/// <summary>
		/// Returns false for null or any other type, because the is test fails and &amp;&amp; stops
		/// before the cast. Otherwise it compares all ten stored fields. The strings use value
		/// equality, so two separate empty strings match.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			bool isEqual = (other is CTIMP014Bma360_MicFILTER_2);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.ID == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.ID);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.RmrLabel == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.RmrLabel);
			isEqual = isEqual && (this._TIMP014Bma360_MicFILTER_2.RmrType == ((CTIMP014Bma360_MicFILTER_2)other)._TIMP014Bma360_MicFILTER_2.RmrType);
			return isEqual;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_TYPE(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_FCY(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_FCY) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_GAIN(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SFT(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_SFT) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_BW(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_BW) || 
				IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE(_TIMP014Bma360_MicFILTER_2.TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE) || 
				IsValidID(_TIMP014Bma360_MicFILTER_2.ID) || 
				IsValidRmrLabel(_TIMP014Bma360_MicFILTER_2.RmrLabel) || 
				IsValidRmrType(_TIMP014Bma360_MicFILTER_2.RmrType);
		}
		/// <summary>
		/// Builds the prefix "13,&lt;ID&gt;," and passes it on. For example, ID 5 and TYPE 2 give
		/// the first line "13,5,13,1,2\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", ((UInt16)13), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each as prefix, 13,
		/// parameter number and current value. The existing text in configString is kept, so
		/// repeated calls accumulate lines.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)1, TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)2, TIMP014Bma360_MicFILTER_2_FILTER_2_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)3, TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)4, TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)5, TIMP014Bma360_MicFILTER_2_FILTER_2_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)6, TIMP014Bma360_MicFILTER_2_FILTER_2_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)13), (UInt16)7, TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE);
		}

		/// <summary>
		/// Replaces configString instead of appending, giving "13,&lt;ID&gt;" with no trailing
		/// comma. For example, ID 5 gives "13,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", ((UInt16)13),  ID);
		}

		/// <summary>
		/// Clears macrostring first, so any sub-block other than 13, or a parameter number outside
		/// 1 to 7, yields an empty string. A match gives "prefix,value". For example, prefix "P",
		/// parameter 2 and FCY "1000" give "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 13)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_FCY);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_SFT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_BW);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix,  TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE);
					break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is returned as
		/// text, "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends fields in parameter order at fixed offsets: TYPE 0-2, FCY 3-12, GAIN 13-19,
		/// SLOPE 20-26, SFT 27-29, BW 30-36 and ENABLE 37-42. This adds 43 characters, matching
		/// GetEPAPayloadLength. SetEPACommandPayload reads the same order back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE and ENABLE are written as numbers sized to MaxParameterSize (3 and 6). The
			// string fields are padded with '\0' to their MaxParameterSize, so each keeps its fixed
			// width in the payload.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE, TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
			// PadRight never truncates. The width holds only because the FCY setter rejects
			// strings longer than 10; the same holds for the other text fields with their own
			// limits.
			payload = payload + TIMP014Bma360_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP014Bma360_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP014Bma360_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP014Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE, TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Parses the layout written by GetEPACommandPayload, starting at offset 0. Each value goes
		/// through its setter, so clamping, validation and notifications apply to parsed data just
		/// as to direct assignments.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// The code does not advance offset itself after this numeric read. The following
			// Substring relies on the ref offset having been moved past the TYPE field.
			// Convert.ToByte fails for numbers outside 0 to 255, and a parsed 12 is then clamped
			// to 11 by the setter.
			TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload ends before offset + 10,
			// so the payload must hold every field up to ENABLE.
			TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = payload.Substring(offset, (int)TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize);
			// Trim('\0') strips the padding from both ends. For example, "1000" followed by six
			// '\0' becomes "1000", which is exactly what GetEPACommandPayload padded.
			TIMP014Bma360_MicFILTER_2_FILTER_2_FCY = TIMP014Bma360_MicFILTER_2_FILTER_2_FCY.Trim('\0');
			// Advances past the full fixed width, not the trimmed length, so the next field starts
			// at the right place however short FCY was.
			offset = offset + (int)TIMP014Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize;
			TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = payload.Substring(offset, (int)TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize);
			TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN = TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN.Trim('\0');
			offset = offset + (int)TIMP014Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(offset, (int)TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize);
			TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE = TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE.Trim('\0');
			offset = offset + (int)TIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
			TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = payload.Substring(offset, (int)TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize);
			TIMP014Bma360_MicFILTER_2_FILTER_2_SFT = TIMP014Bma360_MicFILTER_2_FILTER_2_SFT.Trim('\0');
			offset = offset + (int)TIMP014Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize;
			TIMP014Bma360_MicFILTER_2_FILTER_2_BW = payload.Substring(offset, (int)TIMP014Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize);
			TIMP014Bma360_MicFILTER_2_FILTER_2_BW = TIMP014Bma360_MicFILTER_2_FILTER_2_BW.Trim('\0');
			offset = offset + (int)TIMP014Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize;
			// ENABLE is the last field and is read through the ref offset again. A parsed value
			// above 2 is clamped to 2 by the setter.
			TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Both the setters and OnPropertyChanged check this flag. Turning it off suppresses every
		/// event, including those from SetValues, SetDefaultValues and SetEPACommandPayload, until
		/// it is turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		#region Validation Methods

		/// <summary>
		/// Accepts 0 to 11. The TYPE setter clamps before calling this, so a setter value is never
		/// rejected for being too high; it is stored as 11.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_TYPE(byte timp014bma360_micfilter_2_filter_2_type)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_type < 0 || timp014bma360_micfilter_2_filter_2_type > 11)
			{
				isValid = false;
			}
			else if ((timp014bma360_micfilter_2_filter_2_type % 1 != 0) && (timp014bma360_micfilter_2_filter_2_type != 11)) // could be RMR value
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 10 characters. An empty string is valid, which is
		/// why the defaults of string.Empty are accepted.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_FCY(string timp014bma360_micfilter_2_filter_2_fcy)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_fcy == null || timp014bma360_micfilter_2_filter_2_fcy.Length < 0 || timp014bma360_micfilter_2_filter_2_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 7 characters. Empty is valid.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_GAIN(string timp014bma360_micfilter_2_filter_2_gain)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_gain == null || timp014bma360_micfilter_2_filter_2_gain.Length < 0 || timp014bma360_micfilter_2_filter_2_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 7 characters. Empty is valid.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SLOPE(string timp014bma360_micfilter_2_filter_2_slope)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_slope == null || timp014bma360_micfilter_2_filter_2_slope.Length < 0 || timp014bma360_micfilter_2_filter_2_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 3 characters. Empty is valid.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_SFT(string timp014bma360_micfilter_2_filter_2_sft)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_sft == null || timp014bma360_micfilter_2_filter_2_sft.Length < 0 || timp014bma360_micfilter_2_filter_2_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 7 characters. Empty is valid.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_BW(string timp014bma360_micfilter_2_filter_2_bw)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_bw == null || timp014bma360_micfilter_2_filter_2_bw.Length < 0 || timp014bma360_micfilter_2_filter_2_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0 to 2. The ENABLE setter clamps before calling this, so larger inputs arrive
		/// here as 2.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicFILTER_2_FILTER_2_ENABLE(byte timp014bma360_micfilter_2_filter_2_enable)
		{
			bool isValid = true;
			if (timp014bma360_micfilter_2_filter_2_enable < 0 || timp014bma360_micfilter_2_filter_2_enable > 2)
			{
				isValid = false;
			}
			else if ((timp014bma360_micfilter_2_filter_2_enable % 1 != 0) && (timp014bma360_micfilter_2_filter_2_enable != 2)) // could be RMR value
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0 to 4294967040. The ID setter clamps first, so any uint it receives passes this
		/// range check.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040)) // could be RMR value
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or labels longer than 255 characters. Empty is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null or strings longer than 255 characters. Empty is valid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion
		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and the notification flag is on, so
		/// raising with no subscribers does nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
