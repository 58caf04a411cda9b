using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Saved parameters for this filter
	/// </summary>
	public class CTIMP017ProcessingFILTER_2 : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Subblock number of the filter parameters
		/// </summary>
		private const ushort TIMP_FILTER_SUBBLOCK_NUMBER = 5;

		/// <summary>
		/// Constructor for CTIMP017ProcessingFILTER_2
		/// </summary>
		public CTIMP017ProcessingFILTER_2()
		{
			// Initialize strings to empty
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY = string.Empty;
			// The strings are set here, before SetDefaultValues runs, so the setters compare
			// against an empty string rather than null.
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP017ProcessingFILTER_2.RmrLabel = string.Empty;
			_TIMP017ProcessingFILTER_2.RmrType = string.Empty;

			// The defaults go through the setters, so a notice is raised for each property during
			// construction whenever a handler is already attached.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy Constructor for CTIMP017ProcessingFILTER_2
		/// </summary>
		public CTIMP017ProcessingFILTER_2(CTIMP017ProcessingFILTER_2 timp017processingfilter_2) : this()
		{
			SetValues(timp017processingfilter_2);
		}

		/// <summary>
		/// Destructor for CTIMP017ProcessingFILTER_2
		/// </summary>
		~CTIMP017ProcessingFILTER_2()
		{
		}

		/// <summary>
		/// { Type = byte, Model = Raw, Unit = Raw, Min = 0, Max = 11, Stride = 1.0, Resolution = 1.0 }
		/// </summary>
		public byte TIMP017ProcessingFILTER_2_FILTER_2_TYPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE;
			}
			set
			{
				// When the value equals the stored one it is not stored again, but the change
				// notice below still fires.
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE)
				{
					byte newValue = value;
					// Values above 11 are clamped to 11 rather than rejected, so setting 20 stores
					// 11.
					if (newValue > 11)
					{
						newValue = 11;
					}
					// A byte is never below 0, so this lower clamp never takes effect.
					if (newValue < 0)
					{
						newValue = 0;
					}

					// Test for new validity before setting
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_TYPE(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE = newValue;
					}
				}

				// The notice fires even when the value was unchanged or failed validation.
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_TYPE");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_TYPE

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string TIMP017ProcessingFILTER_2_FILTER_2_FCY
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY;
			}
			set
			{
				// A value that fails its check, such as null or a string longer than 10
				// characters, is dropped without notice and the old value is kept.
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_FCY(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_FCY");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_FCY

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string TIMP017ProcessingFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_GAIN(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_GAIN");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_GAIN

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string TIMP017ProcessingFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_SLOPE(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_SLOPE");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_SLOPE

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string TIMP017ProcessingFILTER_2_FILTER_2_SFT
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_SFT(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_SFT");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_SFT

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string TIMP017ProcessingFILTER_2_FILTER_2_BW
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_BW(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_BW");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_BW

		/// <summary>
		/// { Type = byte, Model = Raw, Unit = Raw, Min = 0, Max = 2, Stride = 1.0, Resolution = 1.0 }
		/// </summary>
		public byte TIMP017ProcessingFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE)
				{
					byte newValue = value;
					// Values above 2 are clamped to 2, so setting 5 stores 2.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					// Test for new validity before setting
					if (IsValidTIMP017ProcessingFILTER_2_FILTER_2_ENABLE(newValue))
					{
						_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_2_FILTER_2_ENABLE");
				}
			}
		} // TIMP017ProcessingFILTER_2_FILTER_2_ENABLE

		/// <summary>
		/// { Type = uint, Model = Raw, Unit = Raw, Min = 0, Max = 4294967040, Stride = 1.0, Resolution = 1.0 }
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.ID;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.ID)
				{
					uint newValue = value;
					// IDs above 4294967040 are clamped to that limit, which is 255 below
					// uint.MaxValue.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					// Test for new validity before setting
					if (IsValidID(newValue))
					{
						_TIMP017ProcessingFILTER_2.ID = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		} // ID

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.RmrLabel;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.RmrLabel)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017ProcessingFILTER_2.RmrLabel = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} // RmrLabel

		/// <summary>
		/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP017ProcessingFILTER_2.RmrType;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_2.RmrType)
				{
					// Test for new validity before setting
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP017ProcessingFILTER_2.RmrType = newValue;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		} // RmrType

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_TYPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_TYPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_TYPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 1001; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_TYPE_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_FCY
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_FCY
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_FCY
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 1002; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_FCY_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_GAIN
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_GAIN
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_GAIN
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 1003; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_GAIN_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_SLOPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_SLOPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_SLOPE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 1004; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_SFT
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_SFT
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_SFT
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 1005; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_SFT_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_BW
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_BW_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_BW
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_BW
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 1006; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_BW_PropertyID

		/// <summary>
		/// ParameterNumber for TIMP017ProcessingFILTER_2_FILTER_2_ENABLE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber

		/// <summary>
		/// MaxParameterSize for TIMP017ProcessingFILTER_2_FILTER_2_ENABLE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize

		/// <summary>
		/// PropertyID for TIMP017ProcessingFILTER_2_FILTER_2_ENABLE
		/// </summary>
		public static uint TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 1007; }
		} // TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_PropertyID

		/// <summary>
		/// ParameterNumber for ID
		/// </summary>
		public static uint ID_ParameterNumber
		{
			// A ParameterNumber of 0 keeps ID, RmrLabel and RmrType out of the per-parameter
			// config lines and the macro switch.
			get { return 0; }
		} // ID_ParameterNumber

		/// <summary>
		/// MaxParameterSize for ID
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			// A MaxParameterSize of 0 means ID adds no bytes to the payload length.
			get { return 0; }
		} // ID_MaxParameterSize

		/// <summary>
		/// PropertyID for ID
		/// </summary>
		public static uint ID_PropertyID
		{
			get { return 5480; }
		} // ID_PropertyID

		/// <summary>
		/// ParameterNumber for RmrLabel
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		} // RmrLabel_ParameterNumber

		/// <summary>
		/// MaxParameterSize for RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		} // RmrLabel_MaxParameterSize

		/// <summary>
		/// PropertyID for RmrLabel
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		} // RmrLabel_PropertyID

		/// <summary>
		/// ParameterNumber for RmrType
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		} // RmrType_ParameterNumber

		/// <summary>
		/// MaxParameterSize for RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		} // RmrType_MaxParameterSize

		/// <summary>
		/// PropertyID for RmrType
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		} // RmrType_PropertyID

		/// <summary>
		/// Sets the values to the defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// 0
			TIMP017ProcessingFILTER_2_FILTER_2_TYPE = 0;
			// An empty string passes the length checks, so it is stored as a valid default.
			TIMP017ProcessingFILTER_2_FILTER_2_FCY = @"";
			TIMP017ProcessingFILTER_2_FILTER_2_GAIN = @"";
			TIMP017ProcessingFILTER_2_FILTER_2_SLOPE = @"";
			TIMP017ProcessingFILTER_2_FILTER_2_SFT = @"";
			TIMP017ProcessingFILTER_2_FILTER_2_BW = @"";
			// 0
			TIMP017ProcessingFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		} // SetDefaultValues

		/// <summary>
		/// Copies the values of the passed in object to the current object.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_2 timp017processingfilter_2)
		{
			TIMP017ProcessingFILTER_2_FILTER_2_TYPE = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE;
			TIMP017ProcessingFILTER_2_FILTER_2_FCY = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY;
			TIMP017ProcessingFILTER_2_FILTER_2_GAIN = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN;
			TIMP017ProcessingFILTER_2_FILTER_2_SLOPE = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE;
			TIMP017ProcessingFILTER_2_FILTER_2_SFT = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT;
			TIMP017ProcessingFILTER_2_FILTER_2_BW = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_BW;
			TIMP017ProcessingFILTER_2_FILTER_2_ENABLE = timp017processingfilter_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE;
			ID = timp017processingfilter_2.ID;
			RmrLabel = timp017processingfilter_2.RmrLabel;
			RmrType = timp017processingfilter_2.RmrType;
		} // SetValues

		/// <summary>
		/// Determines if two CTIMP017ProcessingFILTER_2 objects are equal based on values.
		/// </summary>
		public override bool Equals (object other)
		{
			// Equality compares the stored fields directly, with string == comparing by value, so
			// the whole instance matches only when all ten fields match.
			return other is CTIMP017ProcessingFILTER_2 &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW &&
			_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE &&
			_TIMP017ProcessingFILTER_2.ID == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.ID &&
			_TIMP017ProcessingFILTER_2.RmrLabel == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.RmrLabel &&
			_TIMP017ProcessingFILTER_2.RmrType == ((CTIMP017ProcessingFILTER_2) other)._TIMP017ProcessingFILTER_2.RmrType;
		} // Equals

		/// <summary>
		/// Returns hashcode for object
		/// </summary>
		public override int GetHashCode ()
		{
			// The hash comes from object identity, so two instances that are Equal can still give
			// different hash codes.
			return base.GetHashCode ();
		} // GetHashCode

		/// <summary>
		/// Test for object validity
		/// </summary>
		/// <returns>true if any value is valid, false otherwise</returns>
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true as soon as any single field
			// passes its own check.
			return
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_TYPE(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_FCY(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_GAIN(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_SLOPE(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_SFT(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_BW(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW) ||
			IsValidTIMP017ProcessingFILTER_2_FILTER_2_ENABLE(_TIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE) ||
			IsValidID(_TIMP017ProcessingFILTER_2.ID) ||
			IsValidRmrLabel(_TIMP017ProcessingFILTER_2.RmrLabel) ||
			IsValidRmrType(_TIMP017ProcessingFILTER_2.RmrType);
		} // IsValid

		/// <summary>
		/// Gets the EPA config string for this instance.
		/// </summary>
		/// <param name = "configString">The config string in CSV format</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The leading 5 is written literally here rather than taken from
			// TIMP_FILTER_SUBBLOCK_NUMBER, so with ID 7 every line starts with "5,7,".
			string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the EPA config string for this instance with the specified starting values. This is limited for subblocks to parameters 1-31.
		/// </summary>
		/// <param name = "configBeginning">The starting part of the config string and </param>
		/// <param name = "configString">The config string in CSV format appended to configBeginning</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_TYPE);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_FCY);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_GAIN);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_SLOPE);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_SFT);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_BW);

			 configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, TIMP_FILTER_SUBBLOCK_NUMBER, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber, TIMP017ProcessingFILTER_2_FILTER_2_ENABLE);

		}

		/// <summary>
		/// Gets the EPA config group string for this instance.
		/// </summary>
		/// <param name = "configString">The config group string in CSV format</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, unlike GetEPAConfigString;
			// with ID 7 the result is "5,7".
			configString = String.Format("{0},{1}", (ushort)5, ID);
		}

		/// <summary>
		/// Gets the EPA macro syntax with the give parameter numbers
		/// </summary>
		/// <param name = "subBlockNumber">The subblock number</param>
		/// <param name = "parameterNumber">The parameter number</param>
		/// <param name = "macrostring">The macro string in CSV format</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			// A subblock other than 5, or a parameter number outside 1 to 7, leaves macrostring
			// empty.
			if (subBlockNumber == TIMP_FILTER_SUBBLOCK_NUMBER)
			{
				switch (parameterNumber)
				{
					case 1:
						// The prefix and the value are joined by a comma; with prefix "P" and TYPE
						// 3 the result is "P,3".
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_TYPE);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_FCY);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_GAIN);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_SLOPE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_SFT);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_BW);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_2_FILTER_2_ENABLE);
						break;
				}
			}
		}

		/// <summary>
		/// Gets the EPA payload length for this instance.
		/// </summary>
		/// <param name = "payloadLength">The payload length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID adds 0 because its MaxParameterSize is 0, so the total is 3+10+7+7+3+7+6 = 43.
			uint totalSize =
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
				CTIMP017ProcessingFILTER_2.ID_MaxParameterSize;

			// The length is returned as decimal text, for example "43", not as a number.
			payloadLength = string.Format("{0}", totalSize);
		}

		/// <summary>
		/// Gets the EPA request message payload for this instance.
		/// </summary>
		/// <param name = "payload">The payload string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE is written as a number field sized by its MaxParameterSize of 3, and the
			// value's own digit count is passed alongside.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_2_FILTER_2_TYPE, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_2_FILTER_2_TYPE.ToString().Length);

			// The string fields are padded with NULs to their MaxParameterSize, the fixed widths
			// SetEPACommandPayload reads.
			payload += TIMP017ProcessingFILTER_2_FILTER_2_FCY.PadRight((int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');

			payload += TIMP017ProcessingFILTER_2_FILTER_2_GAIN.PadRight((int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');

			payload += TIMP017ProcessingFILTER_2_FILTER_2_SLOPE.PadRight((int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');

			payload += TIMP017ProcessingFILTER_2_FILTER_2_SFT.PadRight((int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');

			payload += TIMP017ProcessingFILTER_2_FILTER_2_BW.PadRight((int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');

			// ENABLE is written as a number field sized by its MaxParameterSize of 6.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_2_FILTER_2_ENABLE, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_2_FILTER_2_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Parse the input payload and set this TIMP017ProcessingFILTER_2 to the values in the payload.
		/// </summary>
		/// <param name = "payload">The payload string</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// i is the read position in the payload, and every field below starts where the
			// previous one ended, so the field order must match GetEPACommandPayload.
			int i = 0;

			// ConvertStringToNumber advances i by reference, so the string fields that follow
			// start after the TYPE field.
			TIMP017ProcessingFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize));

			// The string fields are read at their full MaxParameterSize, and NUL padding is
			// trimmed from both ends; Substring throws when the payload is shorter than the fields
			// it is expected to contain.
			TIMP017ProcessingFILTER_2_FILTER_2_FCY = payload.Substring(i, (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim(new char[] {'\0'});
			// The string reads do not advance i themselves, so the offset is moved by hand after
			// each one.
			i += (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize;

			TIMP017ProcessingFILTER_2_FILTER_2_GAIN = payload.Substring(i, (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim(new char[] {'\0'});
			i += (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize;

			TIMP017ProcessingFILTER_2_FILTER_2_SLOPE = payload.Substring(i, (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim(new char[] {'\0'});
			i += (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize;

			TIMP017ProcessingFILTER_2_FILTER_2_SFT = payload.Substring(i, (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim(new char[] {'\0'});
			i += (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize;

			TIMP017ProcessingFILTER_2_FILTER_2_BW = payload.Substring(i, (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize).Trim(new char[] {'\0'});
			i += (int)CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize;

			// Convert.ToByte throws OverflowException for a parsed value above 255; values from 3
			// to 255 are clamped to 2 by the ENABLE setter.
			TIMP017ProcessingFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, CTIMP017ProcessingFILTER_2.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize));

		}

		/// <summary>
		/// Tells this instance of TIMP017ProcessingFILTER_2 whether or not to send notifications when properties change
		/// </summary>
		/// <param name = "send">flag of whether to send or not</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Calling this with no argument turns notifications back on.
			_SendNotification = send;
		}

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_TYPE
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_type">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_TYPE(byte timp017processingfilter_2_filter_2_type)
		{
			bool returnValue = true;
			// A byte is never negative, so only the upper bound of 11 can fail here.
			if (timp017processingfilter_2_filter_2_type < 0 || timp017processingfilter_2_filter_2_type > 11)
			{
				returnValue = false;
			}
			else if (timp017processingfilter_2_filter_2_type % 1 != 0 && timp017processingfilter_2_filter_2_type != 11)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_TYPE

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_FCY
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_fcy">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_FCY(string timp017processingfilter_2_filter_2_fcy)
		{
			bool returnValue = true;
			// String.Length is never negative, so only null or a length above 10 fails this check.
			if (timp017processingfilter_2_filter_2_fcy == null || timp017processingfilter_2_filter_2_fcy.Length < 0L || timp017processingfilter_2_filter_2_fcy.Length > 10L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_FCY

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_GAIN
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_gain">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_GAIN(string timp017processingfilter_2_filter_2_gain)
		{
			bool returnValue = true;
			if (timp017processingfilter_2_filter_2_gain == null || timp017processingfilter_2_filter_2_gain.Length < 0L || timp017processingfilter_2_filter_2_gain.Length > 7L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_GAIN

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_SLOPE
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_slope">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_SLOPE(string timp017processingfilter_2_filter_2_slope)
		{
			bool returnValue = true;
			if (timp017processingfilter_2_filter_2_slope == null || timp017processingfilter_2_filter_2_slope.Length < 0L || timp017processingfilter_2_filter_2_slope.Length > 7L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_SLOPE

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_SFT
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_sft">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_SFT(string timp017processingfilter_2_filter_2_sft)
		{
			bool returnValue = true;
			if (timp017processingfilter_2_filter_2_sft == null || timp017processingfilter_2_filter_2_sft.Length < 0L || timp017processingfilter_2_filter_2_sft.Length > 3L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_SFT

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_BW
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_bw">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_BW(string timp017processingfilter_2_filter_2_bw)
		{
			bool returnValue = true;
			if (timp017processingfilter_2_filter_2_bw == null || timp017processingfilter_2_filter_2_bw.Length < 0L || timp017processingfilter_2_filter_2_bw.Length > 7L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_BW

		/// <summary>
		/// Test for validity of TIMP017ProcessingFILTER_2_FILTER_2_ENABLE
		/// </summary>
		/// <param name = "timp017processingfilter_2_filter_2_enable">The value to be tested</param>
		protected bool IsValidTIMP017ProcessingFILTER_2_FILTER_2_ENABLE(byte timp017processingfilter_2_filter_2_enable)
		{
			bool returnValue = true;
			if (timp017processingfilter_2_filter_2_enable < 0 || timp017processingfilter_2_filter_2_enable > 2)
			{
				returnValue = false;
			}
			else if (timp017processingfilter_2_filter_2_enable % 1 != 0 && timp017processingfilter_2_filter_2_enable != 2)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidTIMP017ProcessingFILTER_2_FILTER_2_ENABLE

		/// <summary>
		/// Test for validity of ID
		/// </summary>
		/// <param name = "id">The value to be tested</param>
		protected bool IsValidID(uint id)
		{
			bool returnValue = true;
			if (id < 0 || id > 4294967040)
			{
				returnValue = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidID

		/// <summary>
		/// Test for validity of RmrLabel
		/// </summary>
		/// <param name = "rmrlabel">The value to be tested</param>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool returnValue = true;
			// Labels may be up to 255 characters long, and null is rejected.
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidRmrLabel

		/// <summary>
		/// Test for validity of RmrType
		/// </summary>
		/// <param name = "rmrtype">The value to be tested</param>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool returnValue = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				returnValue = false;
			}
			return returnValue;
		} // IsValidRmrType

		/// <summary>
		///  PropertyChanged Event
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notifies any subscribers of property changes
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Both the event and this method check _SendNotification, so turning it off suppresses
			// every change notice.
			if(PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		} // OnPropertyChanged

		/// <summary>
		/// CTIMP017ProcessingFILTER_2 private data structure containing unknown element / attribute info
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// These lists are only initialised here and never read within this class.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// CTIMP017ProcessingFILTER_2 flag to tell whether to send notifications when properties change
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// CTIMP017ProcessingFILTER_2 private data structure
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]

		private struct STIMP017ProcessingFILTER_2
		{
			/// <summary>
			/// { Type = byte, Model = Raw, Unit = Raw, Min = 0, Max = 11, Stride = 1.0, Resolution = 1.0 }
			/// </summary>
			public byte TIMP017ProcessingFILTER_2_FILTER_2_TYPE;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string TIMP017ProcessingFILTER_2_FILTER_2_FCY;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string TIMP017ProcessingFILTER_2_FILTER_2_GAIN;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string TIMP017ProcessingFILTER_2_FILTER_2_SLOPE;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string TIMP017ProcessingFILTER_2_FILTER_2_SFT;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string TIMP017ProcessingFILTER_2_FILTER_2_BW;
			/// <summary>
			/// { Type = byte, Model = Raw, Unit = Raw, Min = 0, Max = 2, Stride = 1.0, Resolution = 1.0 }
			/// </summary>
			public byte TIMP017ProcessingFILTER_2_FILTER_2_ENABLE;
			/// <summary>
			/// { Type = uint, Model = Raw, Unit = Raw, Min = 0, Max = 4294967040, Stride = 1.0, Resolution = 1.0 }
			/// </summary>
			public uint ID;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// { Type = string, Model = Raw, Unit = Raw, Min = , Max = , Stride = , Resolution =  }
			/// </summary>
			public string RmrType;
		} // STIMP017ProcessingFILTER_2

		/// <summary>
		/// CTIMP017ProcessingFILTER_2 private data structure instance
		/// </summary>
		private CTIMP017ProcessingFILTER_2.STIMP017ProcessingFILTER_2 _TIMP017ProcessingFILTER_2;

	} // CTIMP017ProcessingFILTER_2
} // EPATimpProtocol_V8
