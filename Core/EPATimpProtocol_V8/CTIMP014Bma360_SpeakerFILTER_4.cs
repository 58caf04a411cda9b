/*
 * Holds one speaker filter's settings (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE), plus an ID and
 * two label strings, and converts them to and from EPA text formats. The values live in one
 * private struct. After the constructor seeds the strings, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through the public setters, which clamp or length-check each
 * value and raise PropertyChanged. The config and macro methods emit lines keyed by sub-block 5
 * and parameter numbers 1 to 7. The payload methods write and read a fixed-width block whose total
 * size GetEPAPayloadLength reports.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Every property setter call ends in OnPropertyChanged, so listeners are told of each
	/// attempted write unless SetSendNotification(false) has turned the events off.
	/// </summary>
	public class CTIMP014Bma360_SpeakerFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declaration order without padding if
		/// the struct is ever marshaled; in this class it serves only as the backing store for the
		/// properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014Bma360_SpeakerFILTER_4
		{
			public byte TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
			public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY;
			public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
			public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
			public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT;
			public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW;
			public byte TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// Single backing store read by every getter, compared field by field in Equals, and read
		/// directly by the IsValid checks.
		/// </summary>
		private STIMP014Bma360_SpeakerFILTER_4 _TIMP014Bma360_SpeakerFILTER_4;
		

		/// <summary>
		/// Strings are set to empty before SetDefaultValues runs, so no string field is ever null
		/// even if an override of that virtual method skips one. Because SetDefaultValues is
		/// virtual, an override runs here before any derived constructor body.
		/// </summary>
		public CTIMP014Bma360_SpeakerFILTER_4()
		{
			_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.RmrLabel = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_4.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies every field through the setters, so the
		/// copied values are clamped and checked again. A null argument throws a
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014Bma360_SpeakerFILTER_4(CTIMP014Bma360_SpeakerFILTER_4 timp014bma360_speakerfilter_4)
			: this()
		{
			SetValues(timp014bma360_speakerfilter_4);
		}
		

		~CTIMP014Bma360_SpeakerFILTER_4()
		{
		}
		


		#region Properties
		
		public byte TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
			}
			// Out-of-range bytes are clamped rather than rejected. For example, setting 15 becomes
			// 11, passes the check and is stored. The notification fires even when the value is
			// unchanged.
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE)
				{
					byte testvalue = value;
					if (testvalue > 11)
					{
						testvalue = 11;
					}
					// A byte is never below zero, so only the upper clamp can change the value
					// here.
					if (testvalue < 0)
					{
						testvalue = 0;
					}
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE");
				}
			}
		}
		public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY;
			}
			// A string that fails the check is dropped and the old value kept. For example, an
			// 11-character FCY is longer than the 10-character limit, so nothing is stored, yet
			// PropertyChanged still fires for the property.
			set
			{
				// String != compares contents, so assigning an equal string skips the check and
				// the store but still reaches the notification below.
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY)
				{
					string testvalue = value;
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY");
				}
			}
		}
		public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
			}
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN)
				{
					string testvalue = value;
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN");
				}
			}
		}
		public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
			}
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE)
				{
					string testvalue = value;
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE");
				}
			}
		}
		public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT;
			}
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT)
				{
					string testvalue = value;
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT");
				}
			}
		}
		public string TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW;
			}
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW)
				{
					string testvalue = value;
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW");
				}
			}
		}
		public byte TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
			}
			// Clamped to the range 0 to 2. For example, 5 becomes 2 and is stored.
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE)
				{
					byte testvalue = value;
					if (testvalue > 2)
					{
						testvalue = 2;
					}
					if (testvalue < 0)
					{
						testvalue = 0;
					}
					if (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.ID;
			}
			// Values above 4294967040 are clamped to that limit rather than rejected, so the limit
			// itself is the largest ID that can be held.
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.ID)
				{
					uint testvalue = value;
					if (testvalue > 4294967040)
					{
						testvalue = 4294967040;
					}
					if (testvalue < 0)
					{
						testvalue = 0;
					}
					if (IsValidID(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.ID = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.RmrLabel;
			}
			// RmrLabel and RmrType accept up to 255 characters and reject null, which leaves the
			// old value in place.
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.RmrLabel)
				{
					string testvalue = value;
					if (IsValidRmrLabel(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.RmrLabel = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_SpeakerFILTER_4.RmrType;
			}
			set
			{
				if (value != _TIMP014Bma360_SpeakerFILTER_4.RmrType)
				{
					string testvalue = value;
					if (IsValidRmrType(testvalue))
					{
						_TIMP014Bma360_SpeakerFILTER_4.RmrType = testvalue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		
		/// <summary>
		/// Per-field metadata. ParameterNumber matches the numbers written by GetEPAConfigString
		/// and switched on in GetEPAMacroString. MaxParameterSize fixes each field's width in the
		/// command payload and is summed by GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID { get { return 4008; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY_PropertyID { get { return 4009; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID { get { return 4010; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 4011; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT_PropertyID { get { return 4012; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW_PropertyID { get { return 4013; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 4014; } }
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0, so they take no part in the
		/// payload or its length.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }


		#endregion
		#region Methods

		/// <summary>
		/// Writes through the setters, so defaults get the same checks and notifications as any
		/// other write. At construction no handler is attached yet, so nothing is observed.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE = 0;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY = "";
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN = "";
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = "";
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT = "";
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW = "";
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies property by property through the setters, not by copying the struct. Each value
		/// is therefore re-clamped and re-validated, and one PropertyChanged event is raised per
		/// field.
		/// </summary>
		public void SetValues(CTIMP014Bma360_SpeakerFILTER_4 timp014bma360_speakerfilter_4)
		{
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = timp014bma360_speakerfilter_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
			ID = timp014bma360_speakerfilter_4.ID;
			RmrLabel = timp014bma360_speakerfilter_4.RmrLabel;
			RmrType = timp014bma360_speakerfilter_4.RmrType;
		}
		
		/// <summary>
		/// Compares the backing fields directly. The `is` test lets an instance of a derived class
		/// compare equal when all ten fields match. Strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP014Bma360_SpeakerFILTER_4 &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW &&
					_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE &&
					_TIMP014Bma360_SpeakerFILTER_4.ID == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.ID &&					_TIMP014Bma360_SpeakerFILTER_4.RmrLabel == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.RmrLabel &&					_TIMP014Bma360_SpeakerFILTER_4.RmrType == ((CTIMP014Bma360_SpeakerFILTER_4)other)._TIMP014Bma360_SpeakerFILTER_4.RmrType);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW) ||
					IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP014Bma360_SpeakerFILTER_4.TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE) ||
					IsValidID(_TIMP014Bma360_SpeakerFILTER_4.ID) ||
					IsValidRmrLabel(_TIMP014Bma360_SpeakerFILTER_4.RmrLabel) ||
					IsValidRmrType(_TIMP014Bma360_SpeakerFILTER_4.RmrType));
		}

		/// <summary>
		/// Builds the prefix from sub-block 5 and the ID. For example, ID 12 gives "5,12,", and the
		/// overload below appends one line per parameter.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so the caller can collect several blocks into one string.
		/// With prefix "5,12," and TYPE 3, the first line is "5,12,5,1,3" followed by CRLF. Seven
		/// lines follow in parameter order 1 to 7.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);

		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString. ID 12 yields exactly "5,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 5, ID);
		}

		/// <summary>
		/// Clears the output first, so any sub-block other than 5, or any parameter outside 1 to 7,
		/// returns an empty string. The result is only the prefix and the value. For example,
		/// prefix "P", sub-block 5, parameter 2 and FCY "1000" give "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string startString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 5:
					{
						switch (parameterNumber)
						{
							case 1:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
								break;
							}
							case 2:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY);
								break;
							}
							case 3:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
								break;
							}
							case 4:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
								break;
							}
							case 5:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT);
								break;
							}
							case 6:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW);
								break;
							}
							case 7:
							{
								macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);
								break;
							}
						}
						break;
					}
			}
		}


		/// <summary>
		/// Sums the fixed field widths: 3+10+7+7+3+7+6, plus 0 for ID, gives 43, which is reported
		/// as the string "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + 
						  TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
						  ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to the existing payload in the same field order SetEPACommandPayload reads:
		/// TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Only TYPE and ENABLE go through C1Packet sizing. The text fields are padded with
			// '\0' to their maximum size, so the payload matches the length GetEPAPayloadLength
			// reports and the offsets SetEPACommandPayload expects.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);
			payload += TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in payload order. startNdx is passed by ref to the number helper, so the
		/// Substring offsets that follow start wherever that call leaves it.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startNdx = 0;
			// Assigned through the setter, so a decoded TYPE above 11 is clamped. Convert.ToByte
			// throws OverflowException if the decoded number does not fit in a byte.
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startNdx, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Each text field takes a fixed slice of 10, 7, 7, 3 and 7 characters and strips the
			// '\0' padding from both ends. A payload too short for a slice makes Substring throw
			// ArgumentOutOfRangeException.
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(startNdx, 10).Trim('\0'); startNdx += 10;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(startNdx, 7).Trim('\0'); startNdx += 7;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(startNdx, 7).Trim('\0'); startNdx += 7;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(startNdx, 3).Trim('\0'); startNdx += 3;
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(startNdx, 7).Trim('\0'); startNdx += 7;
			// ENABLE is read last, after the five text slices, and is clamped to 2 by its setter.
			TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startNdx, TIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Passing false silences events from both the setters and OnPropertyChanged until this is
		/// called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}


		/// <summary>
		/// Used both by the setter, after clamping, and by IsValid.
		/// </summary>
		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_TYPE(byte timp014bma360_speakerfilter_4_filter_4_type)
		{
			return timp014bma360_speakerfilter_4_filter_4_type <= 11;
		}
		

		/// <summary>
		/// The string limits here (10, 7, 7, 3, 7) equal the matching MaxParameterSize values. A
		/// stored value therefore always fits the width used when the payload is padded.
		/// </summary>
		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_FCY(string timp014bma360_speakerfilter_4_filter_4_fcy)
		{
			return timp014bma360_speakerfilter_4_filter_4_fcy != null && timp014bma360_speakerfilter_4_filter_4_fcy.Length <= 10;
		}
		

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_GAIN(string timp014bma360_speakerfilter_4_filter_4_gain)
		{
			return timp014bma360_speakerfilter_4_filter_4_gain != null && timp014bma360_speakerfilter_4_filter_4_gain.Length <= 7;
		}
		

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(string timp014bma360_speakerfilter_4_filter_4_slope)
		{
			return timp014bma360_speakerfilter_4_filter_4_slope != null && timp014bma360_speakerfilter_4_filter_4_slope.Length <= 7;
		}
		

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_SFT(string timp014bma360_speakerfilter_4_filter_4_sft)
		{
			return timp014bma360_speakerfilter_4_filter_4_sft != null && timp014bma360_speakerfilter_4_filter_4_sft.Length <= 3;
		}
		

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_BW(string timp014bma360_speakerfilter_4_filter_4_bw)
		{
			return timp014bma360_speakerfilter_4_filter_4_bw != null && timp014bma360_speakerfilter_4_filter_4_bw.Length <= 7;
		}
		

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp014bma360_speakerfilter_4_filter_4_enable)
		{
			return timp014bma360_speakerfilter_4_filter_4_enable <= 2;
		}
		

		protected bool IsValidID(uint id)
		{
			return id <= 4294967040;
		}
		

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			return rmrlabel != null && rmrlabel.Length <= 255;
		}
		

		protected bool IsValidRmrType(string rmrtype)
		{
			return rmrtype != null && rmrtype.Length <= 255;
		}
		

		/// <summary>
		/// Starts true, so events are raised from construction onward unless turned off.
		/// </summary>
		protected bool _SendNotification = true;
		

		public virtual event PropertyChangedEventHandler PropertyChanged;
		


		/// <summary>
		/// Checks for a null handler first, so raising with no subscribers is a no-op. The flag
		/// check here also covers callers that bypass the setters.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		#endregion
	}
}
