using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017ProcessingFILTER_5 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFILTER_5
		{
			public byte TIMP017ProcessingFILTER_5_FILTER_5_TYPE;
			public string TIMP017ProcessingFILTER_5_FILTER_5_FCY;
			public string TIMP017ProcessingFILTER_5_FILTER_5_GAIN;
			public string TIMP017ProcessingFILTER_5_FILTER_5_SLOPE;
			public string TIMP017ProcessingFILTER_5_FILTER_5_SFT;
			public string TIMP017ProcessingFILTER_5_FILTER_5_BW;
			public byte TIMP017ProcessingFILTER_5_FILTER_5_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		private STIMP017ProcessingFILTER_5 _TIMP017ProcessingFILTER_5;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

       /// <summary>
       /// This constructor intializes a new instance of the CTIMP017ProcessingFILTER_5 class with the default values.
       /// </summary>
		public CTIMP017ProcessingFILTER_5()
		{
			// The struct's string fields start as null. Setting them to empty first means every
			// getter returns a non-null string, even before SetDefaultValues runs.
			_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY = string.Empty;
			_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT = string.Empty;
			_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW = string.Empty;
			_TIMP017ProcessingFILTER_5.RmrLabel = string.Empty;
			_TIMP017ProcessingFILTER_5.RmrType = string.Empty;
			// No handler can be attached yet, so the setter notifications raised here reach
			// nobody.
			SetDefaultValues();
		}

       /// <summary>
       /// This constructor intializes a new instance of the CTIMP017ProcessingFILTER_5 class based on another CTIMP017ProcessingFILTER_5.
       /// </summary>
       /// <param name="timp017processingfilter_5">An existing CTIMP017ProcessingFILTER_5 instance used to create a new instance.</param>
		public CTIMP017ProcessingFILTER_5(CTIMP017ProcessingFILTER_5 timp017processingfilter_5) : this()
		{
			// Values are copied through the setters, so each one is validated and clamped again.
			// The source instance must not be null.
			SetValues(timp017processingfilter_5);
		}

       /// <summary>
       /// Finalizes an instance of the CTIMP017ProcessingFILTER_5 class.
       /// </summary>
		~CTIMP017ProcessingFILTER_5()
		{
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_TYPE.
       /// </summary>
       /// <remarks>
       /// Data Type: Enumeration
       /// Value Range: 0 to 11
       /// </remarks>
		public byte TIMP017ProcessingFILTER_5_FILTER_5_TYPE 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE;
			}
			set
			{
				// An unchanged value skips the clamp and the store, but the change notification
				// below is still raised. Out-of-range input is clamped, not rejected, so a value
				// of 15 is stored as 11.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE)
				{
					byte timp017processingfilter_5_filter_5_type = value;
					// Check upper boundary
					if (timp017processingfilter_5_filter_5_type > 11)
					{
						timp017processingfilter_5_filter_5_type = 11;
					}
					// Check lower boundary
					if (timp017processingfilter_5_filter_5_type < 0)
					{
						timp017processingfilter_5_filter_5_type = 0;
					}

					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_TYPE(timp017processingfilter_5_filter_5_type))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE = timp017processingfilter_5_filter_5_type;
					}
				}

				// The notification fires whenever notifications are enabled, even when the value
				// did not change or was not stored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_TYPE");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_FCY.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 10
       /// </remarks>
		public string TIMP017ProcessingFILTER_5_FILTER_5_FCY 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY;
			}
			set
			{
				// A value that fails validation, such as null or more than 10 characters, is
				// silently dropped and the old value is kept. The notification is still raised.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY)
				{
					string timp017processingfilter_5_filter_5_fcy = value;
					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_FCY(timp017processingfilter_5_filter_5_fcy))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY = timp017processingfilter_5_filter_5_fcy;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_FCY");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_GAIN.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 7
       /// </remarks>
		public string TIMP017ProcessingFILTER_5_FILTER_5_GAIN 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN;
			}
			set
			{
				// Null or anything longer than 7 characters is ignored and the previous value is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN)
				{
					string timp017processingfilter_5_filter_5_gain = value;
					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_GAIN(timp017processingfilter_5_filter_5_gain))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN = timp017processingfilter_5_filter_5_gain;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_GAIN");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_SLOPE.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 7
       /// </remarks>
		public string TIMP017ProcessingFILTER_5_FILTER_5_SLOPE 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE;
			}
			set
			{
				// Null or anything longer than 7 characters is ignored and the previous value is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE)
				{
					string timp017processingfilter_5_filter_5_slope = value;
					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_SLOPE(timp017processingfilter_5_filter_5_slope))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE = timp017processingfilter_5_filter_5_slope;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_SLOPE");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_SFT.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 3
       /// </remarks>
		public string TIMP017ProcessingFILTER_5_FILTER_5_SFT 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT;
			}
			set
			{
				// Null or anything longer than 3 characters is ignored and the previous value is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT)
				{
					string timp017processingfilter_5_filter_5_sft = value;
					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_SFT(timp017processingfilter_5_filter_5_sft))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT = timp017processingfilter_5_filter_5_sft;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_SFT");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_BW.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 7
       /// </remarks>
		public string TIMP017ProcessingFILTER_5_FILTER_5_BW 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW;
			}
			set
			{
				// Null or anything longer than 7 characters is ignored and the previous value is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW)
				{
					string timp017processingfilter_5_filter_5_bw = value;
					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_BW(timp017processingfilter_5_filter_5_bw))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW = timp017processingfilter_5_filter_5_bw;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_BW");
				}
			}
		}

       /// <summary>
       /// Gets or sets TIMP017ProcessingFILTER_5_FILTER_5_ENABLE.
       /// </summary>
       /// <remarks>
       /// Data Type: Enumeration
       /// Value Range: 0 to 2
       /// </remarks>
		public byte TIMP017ProcessingFILTER_5_FILTER_5_ENABLE 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE;
			}
			set
			{
				// Values above 2 are clamped to 2 before validation, so a value of 9 is stored as
				// 2.
				if (value != _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE)
				{
					byte timp017processingfilter_5_filter_5_enable = value;
					// Check upper boundary
					if (timp017processingfilter_5_filter_5_enable > 2)
					{
						timp017processingfilter_5_filter_5_enable = 2;
					}
					// Check lower boundary
					if (timp017processingfilter_5_filter_5_enable < 0)
					{
						timp017processingfilter_5_filter_5_enable = 0;
					}

					if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_ENABLE(timp017processingfilter_5_filter_5_enable))
					{
						_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE = timp017processingfilter_5_filter_5_enable;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_5_FILTER_5_ENABLE");
				}
			}
		}

       /// <summary>
       /// Gets or sets ID. This is used to identify the instance of the block
       /// for the block instance address.
       /// </summary>
       /// <remarks>
       /// Data Type: Unsigned integer
       /// Value Range: 0 to 4294967040
       /// </remarks>
		public uint ID 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.ID;
			}
			set
			{
				// Values above 4294967040 are clamped to it, so 4294967295 is stored as
				// 4294967040.
				if (value != _TIMP017ProcessingFILTER_5.ID)
				{
					uint id = value;
					// Check upper boundary
					if (id > 4294967040)
					{
						id = 4294967040;
					}
					// Check lower boundary
					if (id < 0)
					{
						id = 0;
					}

					if (IsValidID(id))
					{
						_TIMP017ProcessingFILTER_5.ID = id;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

       /// <summary>
       /// Gets or sets Label. This is an arbitrary string that helps identify the instance of the block.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 255
       /// </remarks>
		public string RmrLabel 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.RmrLabel;
			}
			set
			{
				// Null or anything longer than 255 characters is ignored and the previous label is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP017ProcessingFILTER_5.RmrLabel = rmrlabel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

       /// <summary>
       /// Gets or sets Type. This is an arbitrary string that helps identify the type of the block.
       /// </summary>
       /// <remarks>
       /// Data Type: ASCII
       /// Value Range: Minimum length 0, Maximum length 255
       /// </remarks>
		public string RmrType 
		{
			get
			{
				return _TIMP017ProcessingFILTER_5.RmrType;
			}
			set
			{
				// Null or anything longer than 255 characters is ignored and the previous type is
				// kept.
				if (value != _TIMP017ProcessingFILTER_5.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP017ProcessingFILTER_5.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_TYPE parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_TYPE maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_TYPE property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_TYPE_PropertyID
		{
			// Property IDs run from 1022 to 1028, which is the base 1021 plus each field's
			// parameter number 1 to 7. Keep this offset in step with the parameter numbers.
			get { return (1021 + 1); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_FCY parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_FCY_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_FCY maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_FCY property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_FCY_PropertyID
		{
			get { return (1021 + 2); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_GAIN parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_GAIN maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_GAIN property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_GAIN_PropertyID
		{
			get { return (1021 + 3); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SLOPE parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SLOPE maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SLOPE property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SLOPE_PropertyID
		{
			get { return (1021 + 4); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SFT parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SFT_ParameterNumber
		{
			get { return 5; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SFT maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_SFT property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_SFT_PropertyID
		{
			get { return (1021 + 5); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_BW parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_BW_ParameterNumber
		{
			get { return 6; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_BW maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize
		{
			get { return 7; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_BW property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_BW_PropertyID
		{
			get { return (1021 + 6); }
		}
		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_ENABLE parameter number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_ENABLE maximum parameter size.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize
		{
			// This 6-character width is also the width used when the enable value is written to
			// and read from the payload.
			get { return 6; }
		}

		/// <summary>
		/// Gets the TIMP017ProcessingFILTER_5_FILTER_5_ENABLE property ID.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_PropertyID
		{
			get { return (1021 + 7); }
		}

		/// <summary>
		/// Gets the ID parameter number.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the ID maximum parameter size.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the ID property ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			// This evaluates to 5480.
			get { return (5459 + 21); }
		}

		/// <summary>
		/// Gets the RmrLabel parameter number.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the RmrLabel maximum parameter size.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the RmrLabel property ID.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			// This evaluates to 65538, which is 0x10002.
			get { return (0x10000 + 2); }
		}

		/// <summary>
		/// Gets the RmrType parameter number.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the RmrType maximum parameter size.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the RmrType property ID.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			// This evaluates to 65539, which is 0x10003.
			get { return (0x10000 + 3); }
		}

       /// <summary>
       /// Sets the default values to all properties.
       /// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so notifications are raised while they are
			// enabled. The defaults all lie inside the validated ranges.
			TIMP017ProcessingFILTER_5_FILTER_5_TYPE = 0;

			TIMP017ProcessingFILTER_5_FILTER_5_FCY = "";

			TIMP017ProcessingFILTER_5_FILTER_5_GAIN = "";

			TIMP017ProcessingFILTER_5_FILTER_5_SLOPE = "";

			TIMP017ProcessingFILTER_5_FILTER_5_SFT = "";

			TIMP017ProcessingFILTER_5_FILTER_5_BW = "";

			TIMP017ProcessingFILTER_5_FILTER_5_ENABLE = 0;

			ID = 0;

			RmrLabel = "";

			RmrType = "";

		}

		/// <summary>
		/// Every value passes through its setter, so one PropertyChanged event is raised per
		/// property while notifications are enabled. A null argument throws when its first property
		/// is read.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_5 timp017processingfilter_5)
		{
			TIMP017ProcessingFILTER_5_FILTER_5_TYPE = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE;
			TIMP017ProcessingFILTER_5_FILTER_5_FCY = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY;
			TIMP017ProcessingFILTER_5_FILTER_5_GAIN = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN;
			TIMP017ProcessingFILTER_5_FILTER_5_SLOPE = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE;
			TIMP017ProcessingFILTER_5_FILTER_5_SFT = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT;
			TIMP017ProcessingFILTER_5_FILTER_5_BW = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_BW;
			TIMP017ProcessingFILTER_5_FILTER_5_ENABLE = timp017processingfilter_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE;
			ID = timp017processingfilter_5.ID;
			RmrLabel = timp017processingfilter_5.RmrLabel;
			RmrType = timp017processingfilter_5.RmrType;
		}

       /// <summary>
       /// Indicates whether the current CTIMP017ProcessingFILTER_5 is equal to another CTIMP017ProcessingFILTER_5.
       /// </summary>
       /// <param name="other">A CTIMP017ProcessingFILTER_5 to compare with this CTIMP017ProcessingFILTER_5.</param>
       /// <returns>true if the current CTIMP017ProcessingFILTER_5 is equal to the Other parameter; otherwise, false.</returns>
		public override bool Equals(object other)
		{
			// Compares every stored field, including ID, label and type. Any object that is not a
			// CTIMP017ProcessingFILTER_5 compares as unequal.
			bool isEqual = false;

			if (other is CTIMP017ProcessingFILTER_5
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW
				&& _TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE
				&& _TIMP017ProcessingFILTER_5.ID == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.ID
				&& _TIMP017ProcessingFILTER_5.RmrLabel == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.RmrLabel
				&& _TIMP017ProcessingFILTER_5.RmrType == ((CTIMP017ProcessingFILTER_5)other)._TIMP017ProcessingFILTER_5.RmrType)
			{
				isEqual = true;
			}

			return isEqual;
		}

       /// <summary>
       /// Returns the hash code for this instance.
       /// </summary>
       /// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

       /// <summary>
       /// Returns whether the instance is valid.
       /// </summary>
       /// <returns>
       /// True if valid, false if invalid.
       /// </returns>
		public virtual bool IsValid()
		{
			bool isValid = false;

			if (IsValidTIMP017ProcessingFILTER_5_FILTER_5_TYPE(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_TYPE)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_FCY(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_FCY)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_GAIN(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_GAIN)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_SLOPE(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SLOPE)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_SFT(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_SFT)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_BW(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_BW)
				|| IsValidTIMP017ProcessingFILTER_5_FILTER_5_ENABLE(_TIMP017ProcessingFILTER_5.TIMP017ProcessingFILTER_5_FILTER_5_ENABLE)
				|| IsValidID(_TIMP017ProcessingFILTER_5.ID)
				|| IsValidRmrLabel(_TIMP017ProcessingFILTER_5.RmrLabel)
				|| IsValidRmrType(_TIMP017ProcessingFILTER_5.RmrType))
			{
				isValid = true;
			}

			return isValid;
		}

		/*-----------------------------------------------------------------------------------------*/
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Worked example with ID = 5: the prefix is "8,5,", and a type of 3 then gives the
			// line "8,5,8,1,3\r\n".
			const string IndexFormat = "{0},{1},";
			string configBeginning = string.Format(IndexFormat, (ushort)8, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Writes one CRLF-terminated line per parameter, numbered 1 to 7, appending to
		/// configString rather than replacing it. The caller supplies the prefix that identifies
		/// the block instance.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			const string EPAConfigStringFormat = "{0}{1},{2},{3}\r\n";

			//STCTIMP017ProcessingFILTER_5_FILTER_5_TYPE
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)1, TIMP017ProcessingFILTER_5_FILTER_5_TYPE);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_FCY
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)2, TIMP017ProcessingFILTER_5_FILTER_5_FCY);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_GAIN
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)3, TIMP017ProcessingFILTER_5_FILTER_5_GAIN);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_SLOPE
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)4, TIMP017ProcessingFILTER_5_FILTER_5_SLOPE);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_SFT
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)5, TIMP017ProcessingFILTER_5_FILTER_5_SFT);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_BW
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)6, TIMP017ProcessingFILTER_5_FILTER_5_BW);
			//STCTIMP017ProcessingFILTER_5_FILTER_5_ENABLE
			configString += string.Format(EPAConfigStringFormat, configBeginning, (ushort)8, (ushort)7, TIMP017ProcessingFILTER_5_FILTER_5_ENABLE);
		}

		/// <summary>
		/// This replaces configString instead of appending to it. With ID = 5 the result is "8,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			const string IndexGroupFormat = "{0},{1}";
			
			configString = string.Format(IndexGroupFormat, (ushort)8, ID);
		}

		/// <summary>
		/// Only sub-block 8 with parameter numbers 1 to 7 produces text, in the form
		/// "prefix,value". Any other combination leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			const string FileIndexFormat = "{0},{1},{2},";
			macrostring = string.Empty;

			string fileIndex = string.Format(FileIndexFormat, prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 8)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_5_FILTER_5_ENABLE);
						break;
					default:
						break;
				}
			}
		}
		
		/// <summary>
		/// Worked example of the summed maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, written
		/// out as "43". ID adds nothing because its maximum size is 0.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			const string PayloadLengthFormat = "{0}";
			
			uint length = TIMP017ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize
				+TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize
				+ID_MaxParameterSize;
			
			payloadLength = string.Format(PayloadLengthFormat, length);
		}

		/// <summary>
		/// Numeric fields are formatted by C1Packet using their MaxParameterSize, which is 3 for
		/// the type and 6 for the enable value. The text fields are padded with NUL characters
		/// to their maximum width, and the order matches SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{	
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_5_FILTER_5_TYPE, TIMP017ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_5_FILTER_5_TYPE.ToString().Length);
			payload += TIMP017ProcessingFILTER_5_FILTER_5_FCY.PadRight((int)TIMP017ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_5_FILTER_5_GAIN.PadRight((int)TIMP017ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_5_FILTER_5_SLOPE.PadRight((int)TIMP017ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_5_FILTER_5_SFT.PadRight((int)TIMP017ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_5_FILTER_5_BW.PadRight((int)TIMP017ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_5_FILTER_5_ENABLE, TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_5_FILTER_5_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Reads a fixed-width payload in the same field order that GetEPACommandPayload writes.
		/// The text fields have fixed widths of 10, 7, 7, 3 and 7 characters, 34 in all. The two
		/// numeric fields are read through C1Packet with widths of 3 and 6. Substring throws
		/// ArgumentOutOfRangeException when the payload is shorter than a field's offset plus its
		/// width.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;

			TIMP017ProcessingFILTER_5_FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize));

			// Trailing NUL characters are padding inside the fixed-width slot. Trimming them gives
			// back the stored text, so a slot filled only with NULs becomes an empty string.
			TIMP017ProcessingFILTER_5_FILTER_5_FCY = payload.Substring (startIndex, 10).Trim('\0');
			// The offset is advanced by hand after each text field. Every width here must match
			// the matching MaxParameterSize, or all later fields are read out of place.
			startIndex += 10;

			TIMP017ProcessingFILTER_5_FILTER_5_GAIN = payload.Substring (startIndex, 7).Trim('\0');
			startIndex += 7;

			TIMP017ProcessingFILTER_5_FILTER_5_SLOPE = payload.Substring (startIndex, 7).Trim('\0');
			startIndex += 7;

			TIMP017ProcessingFILTER_5_FILTER_5_SFT = payload.Substring (startIndex, 3).Trim('\0');
			startIndex += 3;

			TIMP017ProcessingFILTER_5_FILTER_5_BW = payload.Substring (startIndex, 7).Trim('\0');
			startIndex += 7;

			// Values above 2 are clamped by the setter rather than rejected, so a received 5 is
			// stored as 2.
			TIMP017ProcessingFILTER_5_FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// While this is false, setters still store values but raise no events. OnPropertyChanged
		/// checks the same flag as well.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/*--------------------------------VALIDATION FUNCTIONS----------------------------------------*/
		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_TYPE(byte timp017processingfilter_5_filter_5_type)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_type < 0 || timp017processingfilter_5_filter_5_type > 11)
			{
				isValid = false;
			}
			// exception
			else if (timp017processingfilter_5_filter_5_type % 1 != 0 && timp017processingfilter_5_filter_5_type != 11)
			{
				isValid = false;
			}


			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_FCY(string timp017processingfilter_5_filter_5_fcy)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_fcy == null || timp017processingfilter_5_filter_5_fcy.Length < 0 || timp017processingfilter_5_filter_5_fcy.Length > 10)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_GAIN(string timp017processingfilter_5_filter_5_gain)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_gain == null || timp017processingfilter_5_filter_5_gain.Length < 0 || timp017processingfilter_5_filter_5_gain.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_SLOPE(string timp017processingfilter_5_filter_5_slope)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_slope == null || timp017processingfilter_5_filter_5_slope.Length < 0 || timp017processingfilter_5_filter_5_slope.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_SFT(string timp017processingfilter_5_filter_5_sft)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_sft == null || timp017processingfilter_5_filter_5_sft.Length < 0 || timp017processingfilter_5_filter_5_sft.Length > 3)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_BW(string timp017processingfilter_5_filter_5_bw)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_bw == null || timp017processingfilter_5_filter_5_bw.Length < 0 || timp017processingfilter_5_filter_5_bw.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_5_FILTER_5_ENABLE(byte timp017processingfilter_5_filter_5_enable)
		{
			bool isValid = true;
			
			if (timp017processingfilter_5_filter_5_enable < 0 || timp017processingfilter_5_filter_5_enable > 2)
			{
				isValid = false;
			}
			// exception
			else if (timp017processingfilter_5_filter_5_enable % 1 != 0 && timp017processingfilter_5_filter_5_enable != 2)
			{
				isValid = false;
			}


			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}

			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Both a subscriber and the enabled flag are required before the event is raised.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion INotifyPropertyChanged Members
	}

}
