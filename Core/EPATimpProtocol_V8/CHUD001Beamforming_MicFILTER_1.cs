using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001Beamforming_MicFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// This layout only describes field order. The payload format is built by hand in the
		/// methods below and does not come from this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001Beamforming_MicFILTER_1
		{
			public byte HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE;
			public string HUD001Beamforming_MicFILTER_1_FILTER_1_FCY;
			public string HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN;
			public string HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			public string HUD001Beamforming_MicFILTER_1_FILTER_1_SFT;
			public string HUD001Beamforming_MicFILTER_1_FILTER_1_BW;
			public byte HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// A struct field, so copying the object copies the values and not a shared reference.
		/// </summary>
		private SHUD001Beamforming_MicFILTER_1 _HUD001Beamforming_MicFILTER_1;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// The backing strings are set to empty before SetDefaultValues runs. Without this, the
		/// setters would compare against null and the null checks elsewhere would not hold.
		/// </summary>
		public CHUD001Beamforming_MicFILTER_1()
		{
			_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY = string.Empty;
			_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN = string.Empty;
			_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
			_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT = string.Empty;
			_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW = string.Empty;
			_HUD001Beamforming_MicFILTER_1.RmrLabel = string.Empty;
			_HUD001Beamforming_MicFILTER_1.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override runs before any derived constructor body
			// has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the public setters, so clamping, validation and notifications all apply
		/// again. A null source throws.
		/// </summary>
		public CHUD001Beamforming_MicFILTER_1(CHUD001Beamforming_MicFILTER_1 hud001beamforming_micfilter_1) : this()
		{
			SetValues(hud001beamforming_micfilter_1);
		}

		~CHUD001Beamforming_MicFILTER_1(){}


		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_ID"/>
		public byte HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE; 
			}
			set
			{
				// A setter call does nothing when the value is unchanged or fails validation. The
				// change notification is still raised in both cases, as long as notifications are
				// enabled.
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE)
				{
					byte newValue = value;
					// Values above 11 are stored as 11 rather than rejected. The check against
					// below zero can never be true for a byte.
					if (newValue > 11)
					{
						newValue = 11;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_TYPE(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_FCY
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_ID"/>
		public string HUD001Beamforming_MicFILTER_1_FILTER_1_FCY
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY; 
			}
			set
			{
				// An over-long string is dropped silently and the previous value is kept.
				// Assigning null is also ignored.
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY)
				{
					string newValue = value;
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_FCY(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_FCY");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_ID"/>
		public string HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN)
				{
					string newValue = value;
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_GAIN(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_ID"/>
		public string HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE)
				{
					string newValue = value;
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_SFT
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_ID"/>
		public string HUD001Beamforming_MicFILTER_1_FILTER_1_SFT
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT)
				{
					string newValue = value;
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SFT(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_SFT");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_BW
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_BW_ID"/>
		public string HUD001Beamforming_MicFILTER_1_FILTER_1_BW
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW)
				{
					string newValue = value;
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_BW(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_BW");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_ID"/>
		public byte HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE)
				{
					byte newValue = value;
					// Values above 2 are stored as 2.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// ID
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.ID_ID"/>
		public uint ID
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.ID; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.ID)
				{
					uint newValue = value;
					// IDs above 4294967040 are stored as that limit.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidID(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.ID = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// RmrLabel
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.RmrLabel_ID"/>
		public string RmrLabel
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.RmrLabel; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.RmrLabel = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			} 
		} 

		/// <summary>
		/// Property accessor that provides access to a specific instance's constant data
		/// RmrType
		/// </summary>
		/// <seealso cref = "CHUD001Beamforming_MicFILTER_1Constants.RmrType_ID"/>
		public string RmrType
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1.RmrType; 
			}
			set
			{
				if (value != _HUD001Beamforming_MicFILTER_1.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_HUD001Beamforming_MicFILTER_1.RmrType = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			} 
		} 

		#region IC# Constants

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_TYPEs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_TYPEs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_TYPEs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID
		{
			// Each field has a PropertyID from 1616 to 1622, matching parameter numbers 1 to 7.
			get
			{
				return 1616;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_FCYs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_FCYs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_FCYs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID
		{
			get
			{
				return 1617;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_GAINs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_GAINs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_GAINs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 1618;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPEs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPEs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPEs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 1619;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SFTs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SFTs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_SFTs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID
		{
			get
			{
				return 1620;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_BWs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_BWs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_BWs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID
		{
			get
			{
				return 1621;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLEs ParameterNumber
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLEs MaxParameterSize
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLEs PropertyID
		/// </summary>
		public static uint HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 1622;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to IDs ParameterNumber
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID and the Rmr values have no parameter number or payload width. They are not
				// sent as parameters.
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to IDs MaxParameterSize
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to IDs PropertyID
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrLabels ParameterNumber
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrLabels MaxParameterSize
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrLabels PropertyID
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrTypes ParameterNumber
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrTypes MaxParameterSize
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Constant static property accessor that provides access to RmrTypes PropertyID
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}


		#endregion

		/// <summary>
		/// <c>SetDefaultValues</c> initializes with all default values(XmlDefaultValue should have a default value specified in xml file meta data.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
			HUD001Beamforming_MicFILTER_1_FILTER_1_FCY = "";
			HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
			HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
			HUD001Beamforming_MicFILTER_1_FILTER_1_SFT = "";
			HUD001Beamforming_MicFILTER_1_FILTER_1_BW = "";
			HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// <c>SetValues</c> initializes the object with the passed object.
		/// </summary>
		public void SetValues(CHUD001Beamforming_MicFILTER_1 hud001beamforming_micfilter_1)
		{
			HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE;
			HUD001Beamforming_MicFILTER_1_FILTER_1_FCY = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY;
			HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN;
			HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE;
			HUD001Beamforming_MicFILTER_1_FILTER_1_SFT = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT;
			HUD001Beamforming_MicFILTER_1_FILTER_1_BW = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW;
			HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE = hud001beamforming_micfilter_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE;
			ID = hud001beamforming_micfilter_1.ID;
			RmrLabel = hud001beamforming_micfilter_1.RmrLabel;
			RmrType = hud001beamforming_micfilter_1.RmrType;
		}


		/// <summary>
		/// Compares the stored field values directly. Notification state and the unknown node lists
		/// take no part in the comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CHUD001Beamforming_MicFILTER_1) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW) &&
					(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE) &&
					(_HUD001Beamforming_MicFILTER_1.ID == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.ID) &&
					(_HUD001Beamforming_MicFILTER_1.RmrLabel == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.RmrLabel) &&
					(_HUD001Beamforming_MicFILTER_1.RmrType == ((CHUD001Beamforming_MicFILTER_1)other)._HUD001Beamforming_MicFILTER_1.RmrType));
		}

		/// <summary>
		/// The hash comes from object identity, so two instances that are Equal can hash
		/// differently. Hash-based collections will not treat them as the same key.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// <c>IsValid()</c> checks whether any of the contained values is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_TYPE(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_FCY(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_FCY) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_GAIN(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SFT(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_SFT) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_BW(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_BW) ||
					IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE(_HUD001Beamforming_MicFILTER_1.HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE) ||
					IsValidID(_HUD001Beamforming_MicFILTER_1.ID) ||
					IsValidRmrLabel(_HUD001Beamforming_MicFILTER_1.RmrLabel) ||
					IsValidRmrType(_HUD001Beamforming_MicFILTER_1.RmrType));
		}

		/// <summary>
		/// <value>string</value>configString is a concatenation of EPASubBlockHeader with all EPAParameterHeaders seperated by new lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Every line begins "10,<ID>,". For example, ID 5 with TYPE 3 gives the line
			// "10,5,10,1,3".
			string configBeginning = string.Format("{0},{1},", 10, ID);


			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Emits one CRLF-terminated line per parameter 1 to 7, in parameter-number order. Each
		/// line is appended to configString. ID and the Rmr strings are not emitted as lines.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning , ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 1, HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 2, HUD001Beamforming_MicFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 3, HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 4, HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 5, HUD001Beamforming_MicFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 6, HUD001Beamforming_MicFILTER_1_FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n" , configBeginning , 10, 7, HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE);
		}

		/// <summary>
		/// Overwrites configString rather than appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 10, ID);
		}

		/// <summary>
		/// Only sub-block 10 with parameter numbers 1 to 7 produces output. Any other combination
		/// leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix , uint subBlockNumber , uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_SFT);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_BW);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE);
						break;
					}

				}
			}
		}

		/// <summary>
		/// Sums the max width of every field. The Rmr strings are not included, so 3+10+7+7+3+7+6+0
		/// gives "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so adding it does not change the sum.
			UInt32 fullLength = HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize +
				HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;


			payloadLength = string.Format("{0}", fullLength);
		}

		/// <summary>
		/// Appends to the existing payload rather than replacing it. The numeric fields are passed
		/// with their max width. The string fields are padded with NUL to their max width, so they
		/// match the fixed offsets SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE,HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize,HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
			payload += HUD001Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)HUD001Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += HUD001Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)HUD001Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += HUD001Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)HUD001Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE,HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize,HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Reads fields in the same fixed order GetEPACommandPayload writes them. The string fields
		/// take fixed widths of 10, 7, 7, 3 and 7 characters. A payload that is too short makes
		/// Substring throw, and any values already assigned stay assigned. The widths here must
		/// match the MaxParameterSize constants.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int currentIndex = 0;

			// ConvertStringToNumber advances currentIndex itself, so the string slices below start
			// after the width it consumed. Only the string fields step the index by hand.
			HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// Each fixed-width slice has its NUL padding trimmed. A slice whose length is still
			// over the field's limit is rejected by the setter, and the old value is kept.
			HUD001Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(currentIndex , 10).Trim('\0');
			currentIndex += 10;
			HUD001Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(currentIndex , 7).Trim('\0');
			currentIndex += 7;
			HUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(currentIndex , 7).Trim('\0');
			currentIndex += 7;
			HUD001Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(currentIndex , 3).Trim('\0');
			currentIndex += 3;
			HUD001Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(currentIndex , 7).Trim('\0');
			currentIndex += 7;
			// The value is clamped to 2 by the setter. A number above 255 makes Convert.ToByte
			// throw before the clamp runs.
			HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// This flag gates both the setter call sites and OnPropertyChanged. Turn it off for bulk
		/// loads such as SetEPACommandPayload, then turn it back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#region Validation Methods

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_TYPE(byte hud001beamforming_micfilter_1_filter_1_type)
		{
			bool valid = true;
			// The modulo-1 branch is always false for integers. Only the range of 0 to 11 decides
			// the result.
			if ((hud001beamforming_micfilter_1_filter_1_type < 0) || (hud001beamforming_micfilter_1_filter_1_type > 11))
			{
				valid = false;
			}
			else if (((hud001beamforming_micfilter_1_filter_1_type % 1) != 0) && (hud001beamforming_micfilter_1_filter_1_type != 11))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_FCY(string hud001beamforming_micfilter_1_filter_1_fcy)
		{
			bool valid = true;
			// An empty string is valid, so empty means "no value" rather than an error. Length can
			// never be below zero, so only the upper bound and the null check matter.
			if ((hud001beamforming_micfilter_1_filter_1_fcy == null) || (hud001beamforming_micfilter_1_filter_1_fcy.Length < 0) || (hud001beamforming_micfilter_1_filter_1_fcy.Length > 10))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_GAIN(string hud001beamforming_micfilter_1_filter_1_gain)
		{
			bool valid = true;
			if ((hud001beamforming_micfilter_1_filter_1_gain == null) || (hud001beamforming_micfilter_1_filter_1_gain.Length < 0) || (hud001beamforming_micfilter_1_filter_1_gain.Length > 7))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SLOPE(string hud001beamforming_micfilter_1_filter_1_slope)
		{
			bool valid = true;
			if ((hud001beamforming_micfilter_1_filter_1_slope == null) || (hud001beamforming_micfilter_1_filter_1_slope.Length < 0) || (hud001beamforming_micfilter_1_filter_1_slope.Length > 7))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_SFT(string hud001beamforming_micfilter_1_filter_1_sft)
		{
			bool valid = true;
			if ((hud001beamforming_micfilter_1_filter_1_sft == null) || (hud001beamforming_micfilter_1_filter_1_sft.Length < 0) || (hud001beamforming_micfilter_1_filter_1_sft.Length > 3))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_BW(string hud001beamforming_micfilter_1_filter_1_bw)
		{
			bool valid = true;
			if ((hud001beamforming_micfilter_1_filter_1_bw == null) || (hud001beamforming_micfilter_1_filter_1_bw.Length < 0) || (hud001beamforming_micfilter_1_filter_1_bw.Length > 7))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidHUD001Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte hud001beamforming_micfilter_1_filter_1_enable)
		{
			bool valid = true;
			// Valid range is 0 to 2 inclusive.
			if ((hud001beamforming_micfilter_1_filter_1_enable < 0) || (hud001beamforming_micfilter_1_filter_1_enable > 2))
			{
				valid = false;
			}
			else if (((hud001beamforming_micfilter_1_filter_1_enable % 1) != 0) && (hud001beamforming_micfilter_1_filter_1_enable != 2))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Valid range is 0 to 4294967040 inclusive.
			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Up to 255 characters are allowed.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			};
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			};
			return valid;
		}


		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Event provided to support INotifyPropertyChanged
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a property is changed, notifies subscriber of event and name of property
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String"/> set to the name of the property that was changed.
		/// </param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when there is a subscriber and notifications are enabled.
			if (PropertyChanged != null && _SendNotification)
			{
				// Tell interested people
				PropertyChanged(this,
				                new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
