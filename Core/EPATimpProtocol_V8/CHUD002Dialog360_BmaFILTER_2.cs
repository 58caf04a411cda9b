/*
 * Holds one block of seven filter parameters plus an ID, a label and a type, and converts the
 * block to and from the text forms used by the EPA protocol code. All values live in one private
 * struct. Each public property reads the struct directly, and writes to it only after clamping
 * numeric input and passing a per-field check, then raises PropertyChanged when notification is
 * on. GetEPAConfigString, GetEPAMacroString, GetEPACommandPayload and SetEPACommandPayload emit or
 * parse the seven parameters in parameter-number order 1 to 7 under sub-block 8. The static
 * ParameterNumber, MaxParameterSize and PropertyID values give the numbering and fixed widths
 * those methods depend on.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD002Dialog360_BmaFILTER_2 : INotifyPropertyChanged
	{
		#region structs
		/// <summary>
		/// Backing store for every property. Sequential layout with one-byte packing fixes the
		/// field order and removes padding if the struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD002Dialog360_BmaFILTER_2
		{
			public byte HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE;
			public string HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY;
			public string HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN;
			public string HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE;
			public string HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT;
			public string HUD002Dialog360_BmaFILTER_2_FILTER_2_BW;
			public byte HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		#region fields
		/// <summary>
		/// The only instance copy of the struct. It is a field rather than a property, so the
		/// setters change the stored copy in place. Equals, IsValid and the getters read it
		/// directly, bypassing the setters' checks.
		/// </summary>
		private SHUD002Dialog360_BmaFILTER_2 _HUD002Dialog360_BmaFILTER_2;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged. The constructor sets it to true and SetSendNotification changes
		/// it. OnPropertyChanged checks it as well, so turning it off silences every setter.
		/// </summary>
		protected bool _SendNotification;
		#endregion

		#region properties
		public byte HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE;
			}
			set
			{
				// A value equal to the stored one skips clamping and checking entirely. The
				// notification below is still raised, so assigning the same value again still
				// fires PropertyChanged.
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE)
				{
					byte tValue = value;
					// Values above 11 are clamped rather than rejected: assigning 20 stores 11.
					if (tValue > 11)
					{
						tValue = 11;
					}
					if (tValue < 0)
					{
						tValue = 0;
					}
					// A failed check drops the assignment silently and keeps the old value. After
					// clamping to at most 11, this check accepts every value that reaches it.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE = tValue;
					}
				}
				// Notification is raised even when the value was unchanged or rejected, so a
				// listener must re-read the property rather than assume the new value was taken.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE");
				}
			}
		}
		public string HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY;
			}
			set
			{
				// String inequality here compares content, so assigning an equal but separate
				// string counts as unchanged.
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY)
				{
					string tValue = value;	
					// Strings are neither clamped nor trimmed. A null value or one longer than 10
					// characters fails the check and leaves the previous text in place, so an
					// 11-character value is ignored.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_FCY(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY");
				}
			}
		}
		public string HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN)
				{
					string tValue = value;	
					// Follows the same pattern as FCY, with a 7-character limit.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN");
				}
			}
		}
		public string HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE)
				{
					string tValue = value;	
					// Follows the same pattern, with a 7-character limit.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE");
				}
			}
		}
		public string HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT)
				{
					string tValue = value;	
					// Follows the same pattern, with a 3-character limit, so "1234" is ignored.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SFT(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT");
				}
			}
		}
		public string HUD002Dialog360_BmaFILTER_2_FILTER_2_BW
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW)
				{
					string tValue = value;	
					// Follows the same pattern, with a 7-character limit.
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_BW(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_BW");
				}
			}
		}
		public byte HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE)
				{
					byte tValue = value;
					// Clamped to at most 2, so assigning 5 stores 2. The check below then accepts
					// 0, 1 or 2.
					if (tValue > 2)
					{
						tValue = 2;
					}
					if (tValue < 0)
					{
						tValue = 0;
					}
					if(IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE");
				}
			}
		}
		public uint ID
		{
			get
			{
				 return _HUD002Dialog360_BmaFILTER_2.ID;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.ID)
				{
					uint tValue = value;
					// ID is capped at 4294967040, which is below uint.MaxValue. Any larger input
					// stores exactly that cap.
					if (tValue > 4294967040)
					{
						tValue = 4294967040;
					}
					if (tValue < 0)
					{
						tValue = 0;
					}
					if(IsValidID(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.ID = tValue;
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
				 return _HUD002Dialog360_BmaFILTER_2.RmrLabel;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.RmrLabel)
				{
					string tValue = value;	
					// Accepts up to 255 characters. A null value is rejected and the current label
					// is kept.
					if(IsValidRmrLabel(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.RmrLabel = tValue;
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
				 return _HUD002Dialog360_BmaFILTER_2.RmrType;
			}
			set
			{
				if (value != _HUD002Dialog360_BmaFILTER_2.RmrType)
				{
					string tValue = value;	
					// Applies the same 255-character limit and null rule as RmrLabel.
					if(IsValidRmrType(tValue))
					{
						_HUD002Dialog360_BmaFILTER_2.RmrType = tValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Static metadata for each field. ParameterNumber is the index written into config and
		/// macro lines, MaxParameterSize is the fixed width in the command payload, and PropertyID
		/// is a numeric identifier exposed to callers. Each returns a constant.
		/// </summary>
		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 4375; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// The FCY width of 10 matches the Substring length in SetEPACommandPayload. The widths of
		/// GAIN, SLOPE, SFT and BW likewise match the 7, 7, 3 and 7 used there, so any change must
		/// be made in both places.
		/// </summary>
		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 4376; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 4377; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 4378; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 4379; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 4380; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 4381; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they take no slot in
		/// the payload. Only ID's zero width is added in GetEPAPayloadLength.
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

		#region constructor
		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so the setters compare
		/// against a non-null value. The defaults then pass through the normal setters, and because
		/// notification is already on, each one raises PropertyChanged.
		/// </summary>
		public CHUD002Dialog360_BmaFILTER_2()
		{
			_SendNotification = true;
			_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.RmrLabel = string.Empty;
			_HUD002Dialog360_BmaFILTER_2.RmrType = string.Empty;

			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor. It runs the default constructor first, then copies every property from
		/// the source through the setters. A null source throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CHUD002Dialog360_BmaFILTER_2(CHUD002Dialog360_BmaFILTER_2 hud002dialog360_bmafilter_2) : this()
		{
			SetValues(hud002dialog360_bmafilter_2);
		}
		~CHUD002Dialog360_BmaFILTER_2()
		{
		}
		#endregion
		#region method
		/// <summary>
		/// Routes every default through its setter, so the checks and notifications apply. It is
		/// virtual, so a derived override is the version the constructor runs.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE = 0;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY = "";
			HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN = "";
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE = "";
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT = "";
			HUD002Dialog360_BmaFILTER_2_FILTER_2_BW = "";
			HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the public setters, so each value is checked again. Values
		/// already stored in a source instance pass those checks, but a notification fires for
		/// every field, changed or not.
		/// </summary>
		public void SetValues(CHUD002Dialog360_BmaFILTER_2 hud002dialog360_bmafilter_2)
		{
			HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE = hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY = 
				hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN = 
				hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE = 
				hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT = 
				hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_BW = 
				hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE = hud002dialog360_bmafilter_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE;
			ID = hud002dialog360_bmafilter_2.ID;
			RmrLabel = hud002dialog360_bmafilter_2.RmrLabel;
			RmrType = hud002dialog360_bmafilter_2.RmrType;
		}
		/// <summary>
		/// Returns true only for another instance of this class or a subclass whose ten stored
		/// fields all match. Strings compare by content, and a null argument fails the type test
		/// and returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			if(other is CHUD002Dialog360_BmaFILTER_2 &&
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW && 
				_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE && 
				_HUD002Dialog360_BmaFILTER_2.ID == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.ID && 
				_HUD002Dialog360_BmaFILTER_2.RmrLabel == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.RmrLabel && 
				_HUD002Dialog360_BmaFILTER_2.RmrType == ((CHUD002Dialog360_BmaFILTER_2)other)._HUD002Dialog360_BmaFILTER_2.RmrType)
			{
				return true;
			}
			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Returns true as soon as any single field check passes, evaluated left to right with
		/// short-circuiting. With the default TYPE of 0, the first check alone makes the result
		/// true.
		/// </summary>
		public virtual bool IsValid()
		{
			return
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_FCY(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SFT(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_BW(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_BW) || 
				IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE(_HUD002Dialog360_BmaFILTER_2.HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE) || 
				IsValidID(_HUD002Dialog360_BmaFILTER_2.ID) || 
				IsValidRmrLabel(_HUD002Dialog360_BmaFILTER_2.RmrLabel) || 
				IsValidRmrType(_HUD002Dialog360_BmaFILTER_2.RmrType);
		}
		/// <summary>
		/// Builds the prefix from sub-block 8 and the ID, then delegates. For ID 5 the prefix is
		/// "8,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)(0x08), ID);
            GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line per parameter, numbered 1 to 7 in the same order as the
		/// ParameterNumber values. With prefix "8,5," and TYPE 3, the first line is "8,5,8,1,3".
		/// Existing text in configString is kept, and a null starting value acts as empty under
		/// string concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x01), HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x02), HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x03), HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x04), HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x05), HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x06), HUD002Dialog360_BmaFILTER_2_FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0x08), (ushort)(0x07), HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE);
		}
		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending to it. ID 5
		/// gives "8,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)(0x08), ID);
		}
		/// <summary>
		/// Produces an empty string unless subBlockNumber is 8 and parameterNumber is between 1 and
		/// 7. Otherwise it yields the prefix, a comma and that parameter's value: prefix "P",
		/// number 2 and FCY "100" give "P,100".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			if (subBlockNumber == 8)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE);
						break;
				}
			}
		}
		/// <summary>
		/// Sums the fixed widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and writes the result as the
		/// text "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_BW_MaxParameterSize + HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Appends the fields in payload order. TYPE and ENABLE go through
		/// C1Packet.ConvertNumberToString with their widths and digit counts. The five strings are
		/// appended as stored, with no padding applied here.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE, HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE.ToString().Length);
			payload += HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY;
			payload += HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN;
			payload += HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE;
			payload += HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT;
			payload += HUD002Dialog360_BmaFILTER_2_FILTER_2_BW;
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE, HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Reads the fields in the same order GetEPACommandPayload writes them. For the numeric
		/// fields, start is passed by ref to ConvertStringToNumber. After each fixed-width text
		/// field, start is advanced by hand.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start = 0;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Takes exactly 10 characters and trims NUL characters from both ends. Substring
			// throws ArgumentOutOfRangeException if the payload is shorter than the running offset
			// plus the width. Results go through the setters, so over-long or otherwise invalid
			// values are not stored.
			HUD002Dialog360_BmaFILTER_2_FILTER_2_FCY = payload.Substring(start, 10).Trim('\0');
			start += 10;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN = payload.Substring(start, 7).Trim('\0');
			start += 7;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE = payload.Substring(start, 7).Trim('\0');
			start += 7;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_SFT = payload.Substring(start, 3).Trim('\0');
			start += 3;
			HUD002Dialog360_BmaFILTER_2_FILTER_2_BW = payload.Substring(start, 7).Trim('\0');
			start += 7;
			// ENABLE is read last with its width of 6, starting wherever start ended after BW.
			HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}
		/// <summary>
		/// The argument defaults to true. Passing false suppresses PropertyChanged from all setters
		/// until notification is turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion
		#region check methods
		/// <summary>
		/// Accepts 0 to 11 inclusive, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_TYPE(byte hud002dialog360_bmafilter_2_filter_2_type)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_type < 0 || hud002dialog360_bmafilter_2_filter_2_type > 11)
			{
				tIsValid = false;
			}
			else if(hud002dialog360_bmafilter_2_filter_2_type % 1 != 0 && hud002dialog360_bmafilter_2_filter_2_type != 11)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		/// <summary>
		/// Fails for null or for more than 10 characters. The empty string passes, which is what
		/// the defaults store.
		/// </summary>
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_FCY(string hud002dialog360_bmafilter_2_filter_2_fcy)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_fcy == null || hud002dialog360_bmafilter_2_filter_2_fcy.Length < 0 || hud002dialog360_bmafilter_2_filter_2_fcy.Length > 10)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_GAIN(string hud002dialog360_bmafilter_2_filter_2_gain)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_gain == null || hud002dialog360_bmafilter_2_filter_2_gain.Length < 0 || hud002dialog360_bmafilter_2_filter_2_gain.Length > 7)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SLOPE(string hud002dialog360_bmafilter_2_filter_2_slope)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_slope == null || hud002dialog360_bmafilter_2_filter_2_slope.Length < 0 || hud002dialog360_bmafilter_2_filter_2_slope.Length > 7)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_SFT(string hud002dialog360_bmafilter_2_filter_2_sft)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_sft == null || hud002dialog360_bmafilter_2_filter_2_sft.Length < 0 || hud002dialog360_bmafilter_2_filter_2_sft.Length > 3)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_BW(string hud002dialog360_bmafilter_2_filter_2_bw)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_bw == null || hud002dialog360_bmafilter_2_filter_2_bw.Length < 0 || hud002dialog360_bmafilter_2_filter_2_bw.Length > 7)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		/// <summary>
		/// Accepts 0, 1 and 2, matching the setter's clamp.
		/// </summary>
		protected bool IsValidHUD002Dialog360_BmaFILTER_2_FILTER_2_ENABLE(byte hud002dialog360_bmafilter_2_filter_2_enable)
		{
			bool tIsValid = true;
			if (hud002dialog360_bmafilter_2_filter_2_enable < 0 || hud002dialog360_bmafilter_2_filter_2_enable > 2)
			{
				tIsValid = false;
			}
			else if(hud002dialog360_bmafilter_2_filter_2_enable % 1 != 0 && hud002dialog360_bmafilter_2_filter_2_enable != 2)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		/// <summary>
		/// Accepts every uint up to 4294967040, the same cap the ID setter applies.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool tIsValid = true;
			if (id < 0 || id > 4294967040)
			{
				tIsValid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		/// <summary>
		/// Label and type both allow up to 255 characters. An empty string passes and null fails.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool tIsValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool tIsValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				tIsValid = false;
			}
			return tIsValid;
		}
		#endregion
		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when a handler is attached and notification is enabled,
		/// passing the property name that the setter supplies.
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
