using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001CTH_Beamforming_SpeakerFILTER_1 : INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Supports turning on and off Notification.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// These constants are used as case labels in GetEPAMacroString, so they must stay
		/// compile-time constants.
		/// </summary>
		private const ushort EPA_BLOCK_ID = 2;
		private const ushort EPA_SUBBLOCKS_ID = 2;
		private const ushort PARAMETER_NUMBER_1 = 1;
		private const ushort PARAMETER_NUMBER_2 = 2;
		private const ushort PARAMETER_NUMBER_3 = 3;
		private const ushort PARAMETER_NUMBER_4 = 4;
		private const ushort PARAMETER_NUMBER_5 = 5;
		private const ushort PARAMETER_NUMBER_6 = 6;
		private const ushort PARAMETER_NUMBER_7 = 7;
		
		public CHUD001CTH_Beamforming_SpeakerFILTER_1()
		{
			// The strings are set to empty before SetDefaultValues runs. That way the first
			// comparison in each setter is made against a non-null value.
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel = string.Empty;
			this._HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override runs here before a derived constructor
			// body has run.
			SetDefaultValues();
		}
		
		public CHUD001CTH_Beamforming_SpeakerFILTER_1(CHUD001CTH_Beamforming_SpeakerFILTER_1 hud001cth_beamforming_speakerfilter_1)
			: this()
		{
			// The copy goes through the public setters, so the same clamping and validation apply
			// and one notification is raised for each property.
			SetValues(hud001cth_beamforming_speakerfilter_1);
		}
		
		~CHUD001CTH_Beamforming_SpeakerFILTER_1()
		{
		}

		private SHUD001CTH_Beamforming_SpeakerFILTER_1 _HUD001CTH_Beamforming_SpeakerFILTER_1 = new SHUD001CTH_Beamforming_SpeakerFILTER_1();
		
		public byte HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE; }
			set 
			{ 
				// A value equal to the current one skips clamping and storing, but a change
				// notification is still raised below.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE) 
				{
					byte tempValue = value;
					// Values above 11 are clamped to 11 rather than rejected. A byte is never
					// below 0, so the lower check always passes.
					if (tempValue > 11)
					{
						tempValue = 11;
					}
					if (tempValue < 0)
					{
						tempValue = 0;
					}
					// After clamping the range check always passes, so every TYPE value in 0 to
					// 255 ends up stored, with values above 11 stored as 11.
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE");
				}
			}
		}
		
		public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY) 
				{
					string tempValue = value;
					// A value that fails validation is silently dropped and the old value is kept.
					// For the string setters this means null or anything longer than 10
					// characters.
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY");
				}
			}
		}
		
		public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN) 
				{
					string tempValue = value;
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN");
				}
			}
		}
		
		public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE) 
				{
					string tempValue = value;
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE");
				}
			}
		}
		
		public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT) 
				{
					string tempValue = value;
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT");
				}
			}
		}
		
		public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW) 
				{
					string tempValue = value;
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW");
				}
			}
		}
		
		public byte HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE) 
				{
					byte tempValue = value;
					// ENABLE is clamped to the range 0 to 2, so setting 5 stores 2.
					if (tempValue > 2)
					{
						tempValue = 2;
					}
					if (tempValue < 0)
					{
						tempValue = 0;
					}
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE");
				}
			}
		}
		
		public uint ID
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.ID; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.ID) 
				{
					uint tempValue = value;
					// IDs above 4294967040 are clamped to that limit, which is 255 below
					// uint.MaxValue.
					if (tempValue > 4294967040)
					{
						tempValue = 4294967040;
					}
					if (tempValue < 0)
					{
						tempValue = 0;
					}
					if (IsValidID(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.ID = tempValue;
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
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel) 
				{
					string tempValue = value;
					if (IsValidRmrLabel(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel = tempValue;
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
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType; }
			set 
			{ 
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType) 
				{
					string tempValue = value;
					if (IsValidRmrType(tempValue))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType = tempValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
		{
			get { return 4151; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_PropertyID
		{
			get { return 4152; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get { return 4153; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get { return 4154; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_PropertyID
		{
			get { return 4155; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW_PropertyID
		{
			get { return 4156; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get { return 4157; }
		}
		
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
		/// Will set the values of the class's properties to their default values.
		/// </summary>    
		public virtual void SetDefaultValues()
		{			
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 0;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = @"";
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}
		
		/// <summary>
		/// Sets the values of this instance to that of the passed in object's.
		/// </summary>
		/// <param Name="hud001cth_beamforming_speakerfilter_1">The object that contians the
		/// property values to set this object's property values to.</param>   
		public void SetValues(CHUD001CTH_Beamforming_SpeakerFILTER_1 hud001cth_beamforming_speakerfilter_1)
		{
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = hud001cth_beamforming_speakerfilter_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;
			ID = hud001cth_beamforming_speakerfilter_1.ID;
			RmrLabel = hud001cth_beamforming_speakerfilter_1.RmrLabel;
			RmrType = hud001cth_beamforming_speakerfilter_1.RmrType;
		}
		
		/// <summary>
		/// This struct holds managed strings, so its layout attribute does not give a byte-exact
		/// wire format. The payload is built by hand in GetEPACommandPayload.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_SpeakerFILTER_1
		{
			public byte HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
			public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
			public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
			public string HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
			public byte HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		public override bool Equals(object other)
		{
		    // Equality compares every stored field, including ID, RmrLabel and RmrType. String
		    // fields are compared by value and are case sensitive.
		    return (other is CHUD001CTH_Beamforming_SpeakerFILTER_1)
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.ID == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.ID
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel
				&& _HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType == ((CHUD001CTH_Beamforming_SpeakerFILTER_1)other)._HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType;
		}
		
		public override int GetHashCode()
		{    
		    // The hash comes from object identity, so two instances that are Equal can give
		    // different hashes. They do not match as keys in hash-based collections.
		    return base.GetHashCode();
		}
		
		/// <summary>
		/// This function will determine if any of the properties contain valid values. 
		/// </summary>
		/// <returns>A boolean indicating whether any of the properties are set to a valid value.</returns>   
		public virtual bool IsValid()
		{
			// This is true if any one field is valid, not only if all of them are. Since a byte
			// TYPE is always 0 to 11 once stored, it is true in practice.
			return IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
				|| IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(_HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
				|| IsValidID(_HUD001CTH_Beamforming_SpeakerFILTER_1.ID)
				|| IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerFILTER_1.RmrLabel)
				|| IsValidRmrType(_HUD001CTH_Beamforming_SpeakerFILTER_1.RmrType);
		}
		
		/// <summary>
		/// This function will get the CrComLib equivalent configuration string for this object.
		/// </summary>
		/// <param Name="configString">The configuration string to append our configuration information to.</param>  
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Each config line begins with the block id and the object ID, for example "2,5," for
			// ID 5.
			string configBeginning = string.Format("{0},{1},", EPA_BLOCK_ID, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// This function will get the CrComLib equivalent configuration string for this object.
		/// </summary>
		/// <param Name="configBeginning">A beginning for the configuration line</param> 
		/// <param Name="configString">The configuration string to append our configuration information to.</param>   
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line reads prefix, sub-block, parameter number and value, ending in CRLF. For
			// example, TYPE 3 with ID 5 gives "2,5,2,1,3". The lines are appended in parameter
			// order 1 to 7.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_1, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_2, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_3, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_4, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_5, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_6, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCKS_ID, PARAMETER_NUMBER_7, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
		}
		
		/// <summary>
		/// This function will get the CrComLib equivalent configuration group string for this object.
		/// </summary>
		/// <param Name="configString">The group configuration string to append our configuration information to.</param>  
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString instead of appending to it, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", EPA_BLOCK_ID, ID);
		}
		
		/// <summary>
		/// This function will get the CrComLib equivalent macro string for this object.
		/// </summary>
		/// <param Name="prefix">A prefix for the macro string</param> 
		/// <param Name="subBlockNumber">The id to the sub-block</param> 
		/// <param Name="parameterNumber">The id to the parameter</param> 
		/// <param Name="macrostring">The macro string to set the configuration information to.</param>   
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// macroBeginning is built but not used in the output. Each macro is the prefix, a
			// comma, then the value.
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Any sub-block or parameter number that is not matched leaves macrostring empty.
			switch (subBlockNumber)
			{
				case EPA_SUBBLOCKS_ID:
				switch (parameterNumber)
				{
					case PARAMETER_NUMBER_1:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
					break;
					case PARAMETER_NUMBER_2:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
					break;
					case PARAMETER_NUMBER_3:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
					break;
					case PARAMETER_NUMBER_4:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
					break;
					case PARAMETER_NUMBER_5:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
					break;
					case PARAMETER_NUMBER_6:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
					break;
					case PARAMETER_NUMBER_7:
					macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
					break;
				}
				
				break;
			}
		}
		
		/// <summary>
		/// This function gets the payload length of the ConfigObject's payload used in
		///  Join messages.
		/// </summary>
		/// <param Name="payloadLength">This is the current total length which to add the child
		///  object's payload length.</param> 
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds nothing because its
			// MaxParameterSize is 0. RmrLabel and RmrType are not part of the payload.
			uint length = HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
				+ HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
				+ ID_MaxParameterSize;
			
			// The length is handed back as a decimal string, and it replaces whatever the caller
			// passed in despite the parameter name.
			payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// This function gets a C# compatible byte array of our payload useful for joining.
		/// </summary>
		/// <param Name="payload">\The byte array of values that represent the payload</param>  
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The string fields are padded with NUL characters to their MaxParameterSize. A short
			// value such as an FCY of "1000" still takes 10 characters, so SetEPACommandPayload
			// reads later fields at the right offsets.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
			payload += HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			// ENABLE takes a 6-character slot even though its values only go from 0 to 2. This
			// must stay equal to ENABLE_MaxParameterSize so the reader stays in step.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// This function sets the following properties of the class: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
		/// </summary>
		/// <param Name="payload">The byte array of values that represent the payload</param>  
		public virtual void SetEPACommandPayload(string payload)
		{
			int tempPayloadIndex = 0;
			// TYPE is read first from the front of the payload. ConvertStringToNumber moves
			// tempPayloadIndex past it, and the fixed-width string reads start from there.
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempPayloadIndex, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// The string fields are read at fixed widths of 10, 7, 7, 3 and 7 characters, matching
			// their MaxParameterSize values, and trailing NUL padding is trimmed off. The payload
			// must therefore hold every field at its full width, or Substring throws
			// ArgumentOutOfRangeException.
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(tempPayloadIndex, 10).Trim('\0');
			tempPayloadIndex += 10;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(tempPayloadIndex, 7).Trim('\0');
			tempPayloadIndex += 7;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(tempPayloadIndex, 7).Trim('\0');
			tempPayloadIndex += 7;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(tempPayloadIndex, 3).Trim('\0');
			tempPayloadIndex += 3;
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(tempPayloadIndex, 7).Trim('\0');
			tempPayloadIndex += 7;
			// ENABLE is read last, starting at the index left after the five string fields. Any
			// change to the widths above shifts where it is read from.
			HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tempPayloadIndex, HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}
		
		
		#region INotifyPropertyChanged Members
		
		/// <summary>
		/// Notification for when a value is changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Call this anywhere you need to notify a value changed.
		/// </summary>
		/// <param Name="name">The value that was changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// This checks both the handler and the flag. Turning notification off with
			// SetSendNotification stops every event, including those raised from derived classes.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion
		
		/// <summary>
		/// This function toggles notification on and off.
		/// </summary>
		/// <param Name="send">Will turn on notification if passed true, and off if passed false</param>    
		public virtual void SetSendNotification(bool send = true)
		{    
			_SendNotification = send;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(byte hud001cth_beamforming_speakerfilter_1_filter_1_type)
		{
			bool valid = true;
			// The modulo test can never fail for an integer, so only the range check decides.
			if (hud001cth_beamforming_speakerfilter_1_filter_1_type < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_type > 11)
			{
				valid = false;
			}
			else if (hud001cth_beamforming_speakerfilter_1_filter_1_type % 1 != 0 && hud001cth_beamforming_speakerfilter_1_filter_1_type != 11) 
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(string hud001cth_beamforming_speakerfilter_1_filter_1_fcy)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(hud001cth_beamforming_speakerfilter_1_filter_1_fcy == null || hud001cth_beamforming_speakerfilter_1_filter_1_fcy.Length < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_fcy.Length > 10)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(string hud001cth_beamforming_speakerfilter_1_filter_1_gain)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(hud001cth_beamforming_speakerfilter_1_filter_1_gain == null || hud001cth_beamforming_speakerfilter_1_filter_1_gain.Length < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_gain.Length > 7)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(string hud001cth_beamforming_speakerfilter_1_filter_1_slope)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(hud001cth_beamforming_speakerfilter_1_filter_1_slope == null || hud001cth_beamforming_speakerfilter_1_filter_1_slope.Length < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_slope.Length > 7)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(string hud001cth_beamforming_speakerfilter_1_filter_1_sft)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(hud001cth_beamforming_speakerfilter_1_filter_1_sft == null || hud001cth_beamforming_speakerfilter_1_filter_1_sft.Length < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_sft.Length > 3)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW(string hud001cth_beamforming_speakerfilter_1_filter_1_bw)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(hud001cth_beamforming_speakerfilter_1_filter_1_bw == null || hud001cth_beamforming_speakerfilter_1_filter_1_bw.Length < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_bw.Length > 7)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(byte hud001cth_beamforming_speakerfilter_1_filter_1_enable)
		{
			bool valid = true;
			if (hud001cth_beamforming_speakerfilter_1_filter_1_enable < 0 || hud001cth_beamforming_speakerfilter_1_filter_1_enable > 2)
			{
				valid = false;
			}
			else if (hud001cth_beamforming_speakerfilter_1_filter_1_enable % 1 != 0 && hud001cth_beamforming_speakerfilter_1_filter_1_enable != 2) 
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: ID is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidID(uint id)
		{
			bool valid = true;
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
		/// This function will determine if the passed in value for the property: RmrLabel is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// This function will determine if the passed in value for the property: RmrType is valid.
		/// </summary>
		/// <returns>a boolean indicating if the supplied value is valid or not based upon whether any value or 
		/// range were set for this property.</returns>  
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			// <summary>
			// These next few lines impose length restrictions
			// </summary>      
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			
			return valid;
		}
	}
}
