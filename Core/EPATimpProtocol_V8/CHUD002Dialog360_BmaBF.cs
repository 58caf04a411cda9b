/*
 * Holds one block of settings (a mode byte, twelve zone bytes, twelve zone mute bytes, four text
 * fields, an ID and two label strings) in one private packed struct. Each field is exposed through
 * a property whose setter clamps, validates and then raises PropertyChanged. Every write path uses
 * those setters, including the constructors, SetDefaultValues, SetValues and SetEPACommandPayload,
 * so the same range rules apply however data arrives. Static properties give each field a
 * parameter number, a maximum width and a property ID: the EPA string builders key lines and cases
 * on the parameter numbers, and the payload writer and reader lay fields end to end by width.
 * GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same order for a round
 * trip to line up, and the _SendNotification flag gates every change event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// All state sits in the single struct field _HUD002Dialog360_BmaBF rather than in separate
	/// backing fields. Each property raises PropertyChanged under its own name, so a binding can
	/// follow one setting at a time.
	/// </summary>
	public class CHUD002Dialog360_BmaBF : INotifyPropertyChanged
	{
		#region Constructor
		/// <summary>
		/// A new struct starts with zero bytes and null strings. The string fields are set to empty
		/// here, before SetDefaultValues runs, so they are non-null even if a derived class
		/// overrides the virtual SetDefaultValues and skips them.
		/// </summary>
		public CHUD002Dialog360_BmaBF()
		{
			// These direct struct writes bypass the setters, so they raise no events and skip
			// validation.
			_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON = string.Empty;
			_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF = string.Empty;
			_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER = string.Empty;
			_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER = string.Empty;
			_HUD002Dialog360_BmaBF.RmrLabel = string.Empty;
			_HUD002Dialog360_BmaBF.RmrType = string.Empty;

			// SetDefaultValues is virtual and called from the constructor, so a derived override
			// runs before the derived constructor body. No handler can be attached yet, so the
			// events it raises reach nobody.
			SetDefaultValues();
		}

		/// <summary>
		/// Chaining to this() applies defaults first. SetValues then copies the source through the
		/// public setters, so every copied value is clamped and validated again rather than copied
		/// raw. A null source throws NullReferenceException on the first property read inside
		/// SetValues.
		/// </summary>
		public CHUD002Dialog360_BmaBF(CHUD002Dialog360_BmaBF hud002dialog360_bmabf)
			: this()
		{
			SetValues(hud002dialog360_bmabf);
		}

		~CHUD002Dialog360_BmaBF()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Mode setter. A value equal to the stored one skips the clamp and store, but the event
		/// below still fires. Out-of-range input is clamped into 1 to 4 instead of rejected: 7
		/// becomes 4 and 0 becomes 1, and either is then stored.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_BF_MODE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE)
				{
					byte newValue = value;
					// Clamping before the validity check means the check only ever sees 1, 2, 3 or
					// 4, so any byte assigned here leads to a stored value.
					if (newValue > 4)
					{
						newValue = 4;
					}
					if (newValue < 1)
					{
						newValue = 1;
					}
					// IsValidHUD002Dialog360_BmaBF_BF_BF_MODE accepts the whole clamped range, so
					// the store on the next line is reached for every changed value.
					if (IsValidHUD002Dialog360_BmaBF_BF_BF_MODE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE = newValue;
					}
				}

			// The notification sits outside the change check, so assigning the current value still
			// raises an event. OnPropertyChanged tests _SendNotification a second time before
			// firing.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_BF_MODE");
			}
			}
		}
		/// <summary>
		/// Zone 1 setter, parameter 2. Bytes above 2 are clamped to 2 (200 becomes 2), while 0, 1
		/// and 2 are stored as given. After any write the field holds 0, 1 or 2, and its default
		/// from SetDefaultValues is 1.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_1
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1)
				{
					byte newValue = value;
					// The upper clamp is the only one with an effect here, because a byte cannot
					// be negative; the lower clamp below never changes the value.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_1(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1 = newValue;
					}
				}

			// The string passed to OnPropertyChanged must match the property name exactly, or
			// bindings on this property will not refresh.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_1");
			}
			}
		}
		/// <summary>
		/// Zone 2, parameter 3, follows the same clamp, validate and notify path as zone 1.
		/// Assigning 3 stores 2, and its config line reads "3,&lt;ID&gt;,3,3,&lt;value&gt;".
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_2
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_2(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_2");
			}
			}
		}
		/// <summary>
		/// Zone 3, parameter 4. Range 0 to 2 with clamping, so 255 stores 2. In GetEPAMacroString
		/// it answers parameter 4 of sub-block 3.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_3
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_3(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_3");
			}
			}
		}
		/// <summary>
		/// Zone 4, parameter 5. Same 0 to 2 clamp. Its default of 1 comes from SetDefaultValues,
		/// and its payload slot is the fifth numeric field, width 3.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_4
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_4(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_4");
			}
			}
		}
		/// <summary>
		/// Zone 5, parameter 6. The clamp keeps it within 0 to 2, so SetEPACommandPayload cannot
		/// leave it above 2 even if the parsed number is larger but still fits a byte.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_5
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_5(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_5");
			}
			}
		}
		/// <summary>
		/// Zone 6, parameter 7. Assigning the current value stores nothing but still notifies, as
		/// for every property here.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_6
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_6(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_6");
			}
			}
		}
		/// <summary>
		/// Zone 7, parameter 8. Range 0 to 2, default 1, payload width 3, config line
		/// "3,&lt;ID&gt;,3,8,&lt;value&gt;".
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_7
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_7(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_7");
			}
			}
		}
		/// <summary>
		/// Zone 8, parameter 9. Values 0, 1 and 2 pass straight through, and 3 or more become 2.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_8
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_8(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_8");
			}
			}
		}
		/// <summary>
		/// Zone 9, parameter 10. This is the first zone whose parameter number has two digits, so
		/// its config line is "3,&lt;ID&gt;,3,10,&lt;value&gt;".
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_9
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_9(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_9");
			}
			}
		}
		/// <summary>
		/// Zone 10, parameter 11. It follows the same clamp and validate path, and Equals compares
		/// the raw stored byte.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_10
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_10(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_10");
			}
			}
		}
		/// <summary>
		/// Zone 11, parameter 12. Range 0 to 2 with clamping, default 1.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_11
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_11(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_11");
			}
			}
		}
		/// <summary>
		/// Zone 12, parameter 13, is the last of the zone bytes. The mute bytes that follow take
		/// parameters 14 to 25.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_12
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_12(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12 = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_12");
			}
			}
		}
		/// <summary>
		/// Zone 1 mute, parameter 14. It has the same 0 to 2 clamp as the zone bytes but defaults
		/// to 0 in SetDefaultValues. Assigning 5 stores 2.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_1_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 2 mute, parameter 15. Range 0 to 2, default 0, config line
		/// "3,&lt;ID&gt;,3,15,&lt;value&gt;".
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_2_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 3 mute, parameter 16. Out-of-range bytes are clamped rather than refused, so the
		/// setter always stores something on a change.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_3_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 4 mute, parameter 17. Payload width 3, and it is read back as the seventeenth
		/// numeric field by SetEPACommandPayload.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_4_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 5 mute, parameter 18. Same clamp, validate and notify path as every byte property.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_5_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 6 mute, parameter 19. Range 0 to 2, default 0.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_6_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 7 mute, parameter 20. GetEPAMacroString returns "&lt;prefix&gt;,&lt;value&gt;" for
		/// parameter 20 of sub-block 3, for example "P,0" with the default.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_7_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 8 mute, parameter 21. Bytes above 2 collapse to 2.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_8_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 9 mute, parameter 22. Range 0 to 2, payload width 3.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_9_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 10 mute, parameter 23. It is compared by raw byte in Equals and copied through this
		/// setter by SetValues.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_10_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 11 mute, parameter 24. Same clamp and notify behaviour as the other mutes.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_11_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE");
			}
			}
		}
		/// <summary>
		/// Zone 12 mute, parameter 25, is the last numeric field written to and read from the
		/// payload. The text fields follow it.
		/// </summary>
		public byte HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidHUD002Dialog360_BmaBF_BF_ZONE_12_MUTE(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE");
			}
			}
		}
		/// <summary>
		/// Text setters do no clamping or truncation. A null value, or a string longer than 200
		/// characters, is dropped silently and the old value is kept, yet the change event still
		/// fires. Callers must shorten long text themselves.
		/// </summary>
		public string HUD002Dialog360_BmaBF_BF_MUTE_ON
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON;}
			set
			{
				// The != operator on strings compares content, so assigning an equal but distinct
				// string instance counts as no change.
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_BmaBF_BF_MUTE_ON(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_MUTE_ON");
			}
			}
		}
		/// <summary>
		/// Same rules as the mute-on text: null is refused, at most 200 characters, and the empty
		/// string is allowed and is the default. It is parameter 27, the last line written by
		/// GetEPAConfigString.
		/// </summary>
		public string HUD002Dialog360_BmaBF_BF_MUTE_OFF
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_BmaBF_BF_MUTE_OFF(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_MUTE_OFF");
			}
			}
		}
		/// <summary>
		/// Serial text is limited to 13 characters, matching its payload width. A 14-character
		/// string is ignored and the previous value stays.
		/// </summary>
		public string HUD002Dialog360_BmaBF_BF_SER_NUMBER
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_BmaBF_BF_SER_NUMBER(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_SER_NUMBER");
			}
			}
		}
		/// <summary>
		/// Same 13-character limit and null refusal as the serial text. In the payload it is the
		/// last field and occupies the final 13 characters.
		/// </summary>
		public string HUD002Dialog360_BmaBF_BF_PCB_NUMBER
		{
			get{return _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_BmaBF_BF_PCB_NUMBER(newValue))
					{
						_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD002Dialog360_BmaBF_BF_PCB_NUMBER");
			}
			}
		}
		/// <summary>
		/// ID setter. Values above 4294967040 are clamped to that value, so UInt32.MaxValue
		/// (4294967295) is stored as 4294967040. The ID is not part of the payload but appears as
		/// the second element of every config and group string.
		/// </summary>
		public UInt32 ID
		{
			get{return _HUD002Dialog360_BmaBF.ID;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.ID)
				{
					UInt32 newValue = value;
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
						_HUD002Dialog360_BmaBF.ID = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
			}
		}
		/// <summary>
		/// Label text accepts up to 255 characters and refuses null. It is not written to the
		/// payload, config or macro strings; only defaults, SetValues and Equals touch it.
		/// </summary>
		public string RmrLabel
		{
			get{return _HUD002Dialog360_BmaBF.RmrLabel;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_HUD002Dialog360_BmaBF.RmrLabel = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
			}
		}
		/// <summary>
		/// Same 255-character limit and null refusal as RmrLabel, and likewise absent from every
		/// EPA string and from the payload.
		/// </summary>
		public string RmrType
		{
			get{return _HUD002Dialog360_BmaBF.RmrType;}
			set
			{
				if (value != _HUD002Dialog360_BmaBF.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_HUD002Dialog360_BmaBF.RmrType = newValue;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
			}
		}
		#endregion
		#region Public Property Reflective Information
		 /// <summary>
		 /// Each field has three static descriptors. ParameterNumber is the fourth comma-separated
		 /// element of its GetEPAConfigString line and its case label in GetEPAMacroString.
		 /// MaxParameterSize is the width GetEPACommandPayload writes and SetEPACommandPayload
		 /// consumes, and GetEPAPayloadLength sums these widths. PropertyID is a fixed number with
		 /// no other use in this class.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_BF_MODE_ParameterNumber
		{
			get{return 1;}
		}
		 /// <summary>
		 /// At 10, the mode field is the widest numeric slot; the other numeric slots are 3 wide.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_BF_MODE_MaxParameterSize
		{
			get{return 10;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_BF_MODE_PropertyID
		{
			get{return 4331;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_ParameterNumber
		{
			get{return 2;}
		}
		 /// <summary>
		 /// Every zone and zone mute slot is 3 wide, so the 24 of them add 72 to the payload
		 /// length.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_PropertyID
		{
			get{return 4332;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_ParameterNumber
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_PropertyID
		{
			get{return 4333;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_ParameterNumber
		{
			get{return 4;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_PropertyID
		{
			get{return 4334;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_ParameterNumber
		{
			get{return 5;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_PropertyID
		{
			get{return 4335;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_ParameterNumber
		{
			get{return 6;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_PropertyID
		{
			get{return 4336;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_ParameterNumber
		{
			get{return 7;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_PropertyID
		{
			get{return 4337;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_ParameterNumber
		{
			get{return 8;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_PropertyID
		{
			get{return 4338;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_ParameterNumber
		{
			get{return 9;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_PropertyID
		{
			get{return 4339;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_ParameterNumber
		{
			get{return 10;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_PropertyID
		{
			get{return 4340;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_ParameterNumber
		{
			get{return 11;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_PropertyID
		{
			get{return 4341;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_ParameterNumber
		{
			get{return 12;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_PropertyID
		{
			get{return 4342;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_ParameterNumber
		{
			get{return 13;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_PropertyID
		{
			get{return 4343;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_ParameterNumber
		{
			get{return 14;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_PropertyID
		{
			get{return 4344;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_ParameterNumber
		{
			get{return 15;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_PropertyID
		{
			get{return 4345;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_ParameterNumber
		{
			get{return 16;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_PropertyID
		{
			get{return 4346;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_ParameterNumber
		{
			get{return 17;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_PropertyID
		{
			get{return 4347;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_ParameterNumber
		{
			get{return 18;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_PropertyID
		{
			get{return 4348;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_ParameterNumber
		{
			get{return 19;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_PropertyID
		{
			get{return 4349;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_ParameterNumber
		{
			get{return 20;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_PropertyID
		{
			get{return 4350;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_ParameterNumber
		{
			get{return 21;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_PropertyID
		{
			get{return 4351;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_ParameterNumber
		{
			get{return 22;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_PropertyID
		{
			get{return 4352;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_ParameterNumber
		{
			get{return 23;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_PropertyID
		{
			get{return 4353;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_ParameterNumber
		{
			get{return 24;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_PropertyID
		{
			get{return 4354;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_ParameterNumber
		{
			get{return 25;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_MaxParameterSize
		{
			get{return 3;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_PropertyID
		{
			get{return 4355;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_ON_ParameterNumber
		{
			get{return 26;}
		}
		 /// <summary>
		 /// This 200 must agree with the 200-character limit in
		 /// IsValidHUD002Dialog360_BmaBF_BF_MUTE_ON and with the literal 200 used by
		 /// SetEPACommandPayload. If one of the three changes alone, the payload reader slices at
		 /// the wrong offsets.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_ON_MaxParameterSize
		{
			get{return 200;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_ON_PropertyID
		{
			get{return 4356;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_OFF_ParameterNumber
		{
			get{return 27;}
		}
		 /// <summary>
		 /// Same three-way agreement as for the mute-on text: width, validator limit and the
		 /// literal Substring length in SetEPACommandPayload must all be 200.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_OFF_MaxParameterSize
		{
			get{return 200;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_MUTE_OFF_PropertyID
		{
			get{return 4357;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_SER_NUMBER_ParameterNumber
		{
			get{return 28;}
		}
		 /// <summary>
		 /// Serial width 13 matches the setter limit and the literal 13 in SetEPACommandPayload.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_SER_NUMBER_MaxParameterSize
		{
			get{return 13;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_SER_NUMBER_PropertyID
		{
			get{return 4358;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_PCB_NUMBER_ParameterNumber
		{
			get{return 29;}
		}
		 /// <summary>
		 /// PCB width 13 likewise matches its validator and the final Substring in
		 /// SetEPACommandPayload.
		 /// </summary>
		 public static UInt32 HUD002Dialog360_BmaBF_BF_PCB_NUMBER_MaxParameterSize
		{
			get{return 13;}
		}
		 public static UInt32 HUD002Dialog360_BmaBF_BF_PCB_NUMBER_PropertyID
		{
			get{return 4359;}
		}
		 /// <summary>
		 /// The ID has parameter number 0 and width 0, so it adds nothing to GetEPAPayloadLength
		 /// and is never written into the payload.
		 /// </summary>
		 public static UInt32 ID_ParameterNumber
		{
			get{return 0;}
		}
		 public static UInt32 ID_MaxParameterSize
		{
			get{return 0;}
		}
		 public static UInt32 ID_PropertyID
		{
			get{return 5480;}
		}
		 /// <summary>
		 /// The label descriptors are all zero apart from the property ID, and these fields are not
		 /// summed into the payload length at all.
		 /// </summary>
		 public static UInt32 RmrLabel_ParameterNumber
		{
			get{return 0;}
		}
		 public static UInt32 RmrLabel_MaxParameterSize
		{
			get{return 0;}
		}
		 public static UInt32 RmrLabel_PropertyID
		{
			get{return 65538;}
		}
		 public static UInt32 RmrType_ParameterNumber
		{
			get{return 0;}
		}
		 public static UInt32 RmrType_MaxParameterSize
		{
			get{return 0;}
		}
		 public static UInt32 RmrType_PropertyID
		{
			get{return 65539;}
		}
		#endregion
		
		#region Public Members

		/// <summary>
		/// Defaults are mode 1, every zone 1, every mute 0, empty text and ID 0. Each assignment
		/// goes through its setter, so with notifications on this raises one event per field, 32 in
		/// all. An override can replace it, but the base constructor still calls it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD002Dialog360_BmaBF_BF_BF_MODE = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_1 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_2 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_3 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_4 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_5 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_6 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_7 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_8 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_9 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_10 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_11 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_12 = 1;
			HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE = 0;
			HUD002Dialog360_BmaBF_BF_MUTE_ON = "";
			HUD002Dialog360_BmaBF_BF_MUTE_OFF = "";
			HUD002Dialog360_BmaBF_BF_SER_NUMBER = "";
			HUD002Dialog360_BmaBF_BF_PCB_NUMBER = "";
			// Zero passes the ID clamp unchanged.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies all 32 fields through the setters in struct order, so the target raises one event
		/// per field when notifications are on, and each value is clamped as if newly assigned. The
		/// source's raw struct is not read; its property getters are. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public void SetValues(CHUD002Dialog360_BmaBF hud002dialog360_bmabf)
		{
			HUD002Dialog360_BmaBF_BF_BF_MODE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_BF_MODE;
			HUD002Dialog360_BmaBF_BF_ZONE_1 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_1;
			HUD002Dialog360_BmaBF_BF_ZONE_2 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_2;
			HUD002Dialog360_BmaBF_BF_ZONE_3 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_3;
			HUD002Dialog360_BmaBF_BF_ZONE_4 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_4;
			HUD002Dialog360_BmaBF_BF_ZONE_5 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_5;
			HUD002Dialog360_BmaBF_BF_ZONE_6 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_6;
			HUD002Dialog360_BmaBF_BF_ZONE_7 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_7;
			HUD002Dialog360_BmaBF_BF_ZONE_8 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_8;
			HUD002Dialog360_BmaBF_BF_ZONE_9 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_9;
			HUD002Dialog360_BmaBF_BF_ZONE_10 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_10;
			HUD002Dialog360_BmaBF_BF_ZONE_11 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_11;
			HUD002Dialog360_BmaBF_BF_ZONE_12 = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_12;
			HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE;
			HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE;
			HUD002Dialog360_BmaBF_BF_MUTE_ON = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_MUTE_ON;
			HUD002Dialog360_BmaBF_BF_MUTE_OFF = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_MUTE_OFF;
			HUD002Dialog360_BmaBF_BF_SER_NUMBER = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_SER_NUMBER;
			HUD002Dialog360_BmaBF_BF_PCB_NUMBER = hud002dialog360_bmabf.HUD002Dialog360_BmaBF_BF_PCB_NUMBER;
			ID = hud002dialog360_bmabf.ID;
			RmrLabel = hud002dialog360_bmabf.RmrLabel;
			RmrType = hud002dialog360_bmabf.RmrType;
		}

		/// <summary>
		/// Returns true only when other is a CHUD002Dialog360_BmaBF and all 32 struct fields match.
		/// Strings compare by content with ==, so two separate empty strings are equal, while null
		/// and empty are not. It reads the other instance's private struct directly, so no getters
		/// or clamps are involved, and a null other yields false through the is test.
		/// </summary>
		public override bool Equals(Object other)
		{
			return (other is CHUD002Dialog360_BmaBF && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12 == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12 && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER && _HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER && _HUD002Dialog360_BmaBF.ID == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.ID && _HUD002Dialog360_BmaBF.RmrLabel == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.RmrLabel && _HUD002Dialog360_BmaBF.RmrType == ((CHUD002Dialog360_BmaBF)other)._HUD002Dialog360_BmaBF.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		//Validate all parameters in class
		public virtual bool IsValid()
		{
			return (IsValidHUD002Dialog360_BmaBF_BF_BF_MODE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_BF_MODE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_1(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_2(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_3(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_4(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_5(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_6(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_7(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_8(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_9(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_10(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_11(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_12(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_1_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_2_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_3_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_4_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_5_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_6_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_7_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_8_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_9_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_10_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_11_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_ZONE_12_MUTE(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE) || IsValidHUD002Dialog360_BmaBF_BF_MUTE_ON(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_ON) || IsValidHUD002Dialog360_BmaBF_BF_MUTE_OFF(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_MUTE_OFF) || IsValidHUD002Dialog360_BmaBF_BF_SER_NUMBER(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_SER_NUMBER) || IsValidHUD002Dialog360_BmaBF_BF_PCB_NUMBER(_HUD002Dialog360_BmaBF.HUD002Dialog360_BmaBF_BF_PCB_NUMBER) || IsValidID(_HUD002Dialog360_BmaBF.ID) || IsValidRmrLabel(_HUD002Dialog360_BmaBF.RmrLabel) || IsValidRmrType(_HUD002Dialog360_BmaBF.RmrType));
		}
 
		/// <summary>
		/// Builds the "3,&lt;ID&gt;," prefix and delegates to the overload below; with ID 12 the
		/// prefix is "3,12,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string ConfigBeginning = string.Format("{0},{1},", (UInt16)3, ID);
			GetEPAConfigString(ConfigBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per parameter 1 to 27 in the form prefix +
		/// "3,&lt;n&gt;,&lt;value&gt;". With prefix "3,12," and mode 2 the first line is
		/// "3,12,3,1,2\r\n". Because it uses +=, existing caller text is kept, and a null starting
		/// string behaves as empty.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The (UInt16)3 before each parameter number is the same sub-block number that
			// GetEPAMacroString matches in its outer switch.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)1,HUD002Dialog360_BmaBF_BF_BF_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)2,HUD002Dialog360_BmaBF_BF_ZONE_1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)3,HUD002Dialog360_BmaBF_BF_ZONE_2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)4,HUD002Dialog360_BmaBF_BF_ZONE_3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)5,HUD002Dialog360_BmaBF_BF_ZONE_4);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)6,HUD002Dialog360_BmaBF_BF_ZONE_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)7,HUD002Dialog360_BmaBF_BF_ZONE_6);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)8,HUD002Dialog360_BmaBF_BF_ZONE_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)9,HUD002Dialog360_BmaBF_BF_ZONE_8);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)10,HUD002Dialog360_BmaBF_BF_ZONE_9);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)11,HUD002Dialog360_BmaBF_BF_ZONE_10);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)12,HUD002Dialog360_BmaBF_BF_ZONE_11);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)13,HUD002Dialog360_BmaBF_BF_ZONE_12);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)14,HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)15,HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)16,HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)17,HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)18,HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)19,HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)20,HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)21,HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)22,HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)23,HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)24,HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)25,HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE);
			// The text fields are inserted as stored, with no quoting, so whatever characters they
			// hold appear in the line verbatim.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)26,HUD002Dialog360_BmaBF_BF_MUTE_ON);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3,(UInt16)27,HUD002Dialog360_BmaBF_BF_MUTE_OFF);
		}

		/// <summary>
		/// Unlike the config and payload builders, this overwrites configString rather than
		/// appending; ID 12 gives exactly "3,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)3, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Clearing first means any sub-block or parameter number without a matching case
			// returns an empty string rather than the caller's old text.
			macrostring = string.Empty;
			string arrayIndex = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				// Only sub-block 3 is recognised; any other subBlockNumber leaves the result
				// empty.
				case 3:
				{
					switch (parameterNumber)
					{
						case 1:
						{
							// The result is "<prefix>,<value>" with no sub-block or parameter
							// number in it; prefix "P" and mode 4 give "P,4".
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_BF_MODE);
							break;
						}
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_1);
							break;
						}
						case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_2);
							break;
						}
						case 4:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_3);
							break;
						}
						case 5:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_4);
							break;
						}
						case 6:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_5);
							break;
						}
						case 7:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_6);
							break;
						}
						case 8:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_7);
							break;
						}
						case 9:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_8);
							break;
						}
						case 10:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_9);
							break;
						}
						case 11:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_10);
							break;
						}
						case 12:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_11);
							break;
						}
						case 13:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_12);
							break;
						}
						case 14:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE);
							break;
						}
						case 15:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE);
							break;
						}
						case 16:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE);
							break;
						}
						case 17:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE);
							break;
						}
						case 18:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE);
							break;
						}
						case 19:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE);
							break;
						}
						case 20:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE);
							break;
						}
						case 21:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE);
							break;
						}
						case 22:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE);
							break;
						}
						case 23:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE);
							break;
						}
						case 24:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE);
							break;
						}
						case 25:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE);
							break;
						}
						case 26:
						{
							// Cases 26 and 27 insert the text value as stored. Parameters 28 and
							// 29, the serial and PCB texts, have no case here and so return empty.
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_MUTE_ON);
							break;
						}
						case 27:
						{
							macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaBF_BF_MUTE_OFF);
							break;
						}
					}

				break;
				}
			}
		}

		/// <summary>
		/// The length depends only on static widths, so it is the same for every instance: 10 +
		/// 12×3 + 12×3 + 200 + 200 + 13 + 13 + 0 = 508, returned as the text "508". The label
		/// fields are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// If a width descriptor changes, this sum follows it automatically, but the literal
			// lengths in SetEPACommandPayload do not.
			UInt32 payloadLengthI = HUD002Dialog360_BmaBF_BF_BF_MODE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_1_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_2_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_3_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_4_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_5_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_6_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_7_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_8_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_9_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_10_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_11_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_12_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_MaxParameterSize + HUD002Dialog360_BmaBF_BF_MUTE_ON_MaxParameterSize + HUD002Dialog360_BmaBF_BF_MUTE_OFF_MaxParameterSize + HUD002Dialog360_BmaBF_BF_SER_NUMBER_MaxParameterSize + HUD002Dialog360_BmaBF_BF_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", payloadLengthI);
		}
		

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order, 1 through 25 and then the four texts, and
			// this order must mirror SetEPACommandPayload. Each number is handed to
			// C1Packet.ConvertNumberToString with its slot width and its decimal digit count; for
			// a zone value of 2 that count is 1.
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_BF_MODE, HUD002Dialog360_BmaBF_BF_BF_MODE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_BF_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_1, HUD002Dialog360_BmaBF_BF_ZONE_1_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_2, HUD002Dialog360_BmaBF_BF_ZONE_2_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_3, HUD002Dialog360_BmaBF_BF_ZONE_3_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_4, HUD002Dialog360_BmaBF_BF_ZONE_4_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_5, HUD002Dialog360_BmaBF_BF_ZONE_5_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_6, HUD002Dialog360_BmaBF_BF_ZONE_6_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_7, HUD002Dialog360_BmaBF_BF_ZONE_7_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_8, HUD002Dialog360_BmaBF_BF_ZONE_8_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_9, HUD002Dialog360_BmaBF_BF_ZONE_9_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_10, HUD002Dialog360_BmaBF_BF_ZONE_10_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_11, HUD002Dialog360_BmaBF_BF_ZONE_11_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_12, HUD002Dialog360_BmaBF_BF_ZONE_12_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_12.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE, HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_MaxParameterSize, HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE.ToString().Length);
			// Each text field is right-padded with '\0' to its width, so 200, 200, 13 and 13
			// characters. PadRight never truncates, and the fixed width holds only because the
			// setters refuse longer text.
			payload += HUD002Dialog360_BmaBF_BF_MUTE_ON.PadRight((int)HUD002Dialog360_BmaBF_BF_MUTE_ON_MaxParameterSize, '\0');
			payload += HUD002Dialog360_BmaBF_BF_MUTE_OFF.PadRight((int)HUD002Dialog360_BmaBF_BF_MUTE_OFF_MaxParameterSize, '\0');
			payload += HUD002Dialog360_BmaBF_BF_SER_NUMBER.PadRight((int)HUD002Dialog360_BmaBF_BF_SER_NUMBER_MaxParameterSize, '\0');
			payload += HUD002Dialog360_BmaBF_BF_PCB_NUMBER.PadRight((int)HUD002Dialog360_BmaBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads fields in exactly the order GetEPACommandPayload writes them. Every value goes
		/// through its setter, so a parsed zone value of 7 is stored as 2 and each field raises its
		/// event. Fields are updated one by one, so an exception partway through leaves the earlier
		/// fields already changed.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			//Converted the payload into fields of the structure
			int len=0;
			// len starts at 0 and is passed by reference to every numeric read; after the 25
			// numeric fields its value is the offset where the first text slice begins.
			// Convert.ToByte throws OverflowException for a number above 255, before any clamping
			// can apply.
			HUD002Dialog360_BmaBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_BF_MODE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_1_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_2_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_3_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_4_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_5_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_6_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_7 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_7_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_8 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_8_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_9 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_9_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_10 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_10_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_11 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_11_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_12 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_12_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE_MaxParameterSize));
			HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref len, HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if fewer than 200 characters remain
			// after len. Trim removes the '\0' padding from both ends, so an empty field written
			// as 200 nulls reads back as "".
			HUD002Dialog360_BmaBF_BF_MUTE_ON = payload.Substring(len, 200).Trim(new char[]{'\0'}	); len += 200;
			HUD002Dialog360_BmaBF_BF_MUTE_OFF = payload.Substring(len, 200).Trim(new char[]{'\0'}	); len += 200;
			// The serial slice is 13 characters long, matching its MaxParameterSize.
			HUD002Dialog360_BmaBF_BF_SER_NUMBER = payload.Substring(len, 13).Trim(new char[]{'\0'}	); len += 13;
			// This is the last slice; the final advance of len leaves it at the end of the
			// consumed payload, but len is not returned.
			HUD002Dialog360_BmaBF_BF_PCB_NUMBER = payload.Substring(len, 13).Trim(new char[]{'\0'}	); len += 13;
		}

		/// <summary>
		/// The flag is tested in every setter and again in OnPropertyChanged, so false silences all
		/// events, including those from SetValues and SetEPACommandPayload. Setting it back to true
		/// does not replay the changes that were missed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected Valid Members

			//validate a parameter HUD002Dialog360_BmaBF_BF_BF_MODE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_BF_MODE(byte hud002dialog360_bmabf_bf_bf_mode)
		{
			bool valid = true;

			// Accepts 1 through 4. Because the mode setter clamps first, a value reaching this
			// check from the setter is always in range.
			if (hud002dialog360_bmabf_bf_bf_mode < 1 || hud002dialog360_bmabf_bf_bf_mode > 4)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_bf_mode - 1) % 1 != 0 && hud002dialog360_bmabf_bf_bf_mode != 4)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_1
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_1(byte hud002dialog360_bmabf_bf_zone_1)
		{
			bool valid = true;

			// Zone checks accept 0 through 2; a byte cannot be negative, so only the upper bound
			// can fail.
			if (hud002dialog360_bmabf_bf_zone_1 < 0 || hud002dialog360_bmabf_bf_zone_1 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_1 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_1 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_2
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_2(byte hud002dialog360_bmabf_bf_zone_2)
		{
			bool valid = true;

			// Same 0 to 2 rule as zone 1.
			if (hud002dialog360_bmabf_bf_zone_2 < 0 || hud002dialog360_bmabf_bf_zone_2 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_2 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_2 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_3
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_3(byte hud002dialog360_bmabf_bf_zone_3)
		{
			bool valid = true;

			// Same 0 to 2 rule; values reaching it from the setter are already clamped.
			if (hud002dialog360_bmabf_bf_zone_3 < 0 || hud002dialog360_bmabf_bf_zone_3 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_3 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_3 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_4
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_4(byte hud002dialog360_bmabf_bf_zone_4)
		{
			bool valid = true;

			// Same 0 to 2 rule for zone 4.
			if (hud002dialog360_bmabf_bf_zone_4 < 0 || hud002dialog360_bmabf_bf_zone_4 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_4 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_4 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_5
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_5(byte hud002dialog360_bmabf_bf_zone_5)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_5 < 0 || hud002dialog360_bmabf_bf_zone_5 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_5 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_5 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_6
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_6(byte hud002dialog360_bmabf_bf_zone_6)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_6 < 0 || hud002dialog360_bmabf_bf_zone_6 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_6 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_6 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_7
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_7(byte hud002dialog360_bmabf_bf_zone_7)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_7 < 0 || hud002dialog360_bmabf_bf_zone_7 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_7 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_7 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_8
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_8(byte hud002dialog360_bmabf_bf_zone_8)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_8 < 0 || hud002dialog360_bmabf_bf_zone_8 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_8 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_8 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_9
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_9(byte hud002dialog360_bmabf_bf_zone_9)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_9 < 0 || hud002dialog360_bmabf_bf_zone_9 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_9 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_9 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_10
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_10(byte hud002dialog360_bmabf_bf_zone_10)
		{
			bool valid = true;

			// Same 0 to 2 rule for zone 10.
			if (hud002dialog360_bmabf_bf_zone_10 < 0 || hud002dialog360_bmabf_bf_zone_10 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_10 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_10 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_11
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_11(byte hud002dialog360_bmabf_bf_zone_11)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_11 < 0 || hud002dialog360_bmabf_bf_zone_11 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_11 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_11 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_12
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_12(byte hud002dialog360_bmabf_bf_zone_12)
		{
			bool valid = true;

			// Same 0 to 2 rule for the last zone.
			if (hud002dialog360_bmabf_bf_zone_12 < 0 || hud002dialog360_bmabf_bf_zone_12 > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_12 - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_12 != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_1_MUTE(byte hud002dialog360_bmabf_bf_zone_1_mute)
		{
			bool valid = true;

			// Mute checks use the same 0 to 2 bounds as the zones, even though mute defaults are 0
			// rather than 1.
			if (hud002dialog360_bmabf_bf_zone_1_mute < 0 || hud002dialog360_bmabf_bf_zone_1_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_1_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_1_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_2_MUTE(byte hud002dialog360_bmabf_bf_zone_2_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_2_mute < 0 || hud002dialog360_bmabf_bf_zone_2_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_2_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_2_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_3_MUTE(byte hud002dialog360_bmabf_bf_zone_3_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_3_mute < 0 || hud002dialog360_bmabf_bf_zone_3_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_3_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_3_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_4_MUTE(byte hud002dialog360_bmabf_bf_zone_4_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_4_mute < 0 || hud002dialog360_bmabf_bf_zone_4_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_4_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_4_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_5_MUTE(byte hud002dialog360_bmabf_bf_zone_5_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_5_mute < 0 || hud002dialog360_bmabf_bf_zone_5_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_5_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_5_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_6_MUTE(byte hud002dialog360_bmabf_bf_zone_6_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_6_mute < 0 || hud002dialog360_bmabf_bf_zone_6_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_6_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_6_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_7_MUTE(byte hud002dialog360_bmabf_bf_zone_7_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_7_mute < 0 || hud002dialog360_bmabf_bf_zone_7_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_7_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_7_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_8_MUTE(byte hud002dialog360_bmabf_bf_zone_8_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_8_mute < 0 || hud002dialog360_bmabf_bf_zone_8_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_8_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_8_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_9_MUTE(byte hud002dialog360_bmabf_bf_zone_9_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_9_mute < 0 || hud002dialog360_bmabf_bf_zone_9_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_9_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_9_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_10_MUTE(byte hud002dialog360_bmabf_bf_zone_10_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_10_mute < 0 || hud002dialog360_bmabf_bf_zone_10_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_10_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_10_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_11_MUTE(byte hud002dialog360_bmabf_bf_zone_11_mute)
		{
			bool valid = true;

			if (hud002dialog360_bmabf_bf_zone_11_mute < 0 || hud002dialog360_bmabf_bf_zone_11_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_11_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_11_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE
		protected bool IsValidHUD002Dialog360_BmaBF_BF_ZONE_12_MUTE(byte hud002dialog360_bmabf_bf_zone_12_mute)
		{
			bool valid = true;

			// Same 0 to 2 rule for the last mute byte.
			if (hud002dialog360_bmabf_bf_zone_12_mute < 0 || hud002dialog360_bmabf_bf_zone_12_mute > 2)
			{
				valid = false;
			}
			else if ((hud002dialog360_bmabf_bf_zone_12_mute - 0) % 1 != 0 && hud002dialog360_bmabf_bf_zone_12_mute != 2)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_MUTE_ON
		protected bool IsValidHUD002Dialog360_BmaBF_BF_MUTE_ON(string hud002dialog360_bmabf_bf_mute_on)
		{
			bool valid = true;

			// Null is refused and at most 200 characters are accepted; the empty string passes,
			// which is what the defaults rely on.
			if (hud002dialog360_bmabf_bf_mute_on == null || hud002dialog360_bmabf_bf_mute_on.Length < 0 || hud002dialog360_bmabf_bf_mute_on.Length > 200)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_MUTE_OFF
		protected bool IsValidHUD002Dialog360_BmaBF_BF_MUTE_OFF(string hud002dialog360_bmabf_bf_mute_off)
		{
			bool valid = true;

			// Same 200-character limit, so a value accepted here always fits its padded payload
			// slot.
			if (hud002dialog360_bmabf_bf_mute_off == null || hud002dialog360_bmabf_bf_mute_off.Length < 0 || hud002dialog360_bmabf_bf_mute_off.Length > 200)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_SER_NUMBER
		protected bool IsValidHUD002Dialog360_BmaBF_BF_SER_NUMBER(string hud002dialog360_bmabf_bf_ser_number)
		{
			bool valid = true;

			// Limit 13, equal to the payload width, so PadRight in GetEPACommandPayload never
			// meets a longer string coming through the setter.
			if (hud002dialog360_bmabf_bf_ser_number == null || hud002dialog360_bmabf_bf_ser_number.Length < 0 || hud002dialog360_bmabf_bf_ser_number.Length > 13)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter HUD002Dialog360_BmaBF_BF_PCB_NUMBER
		protected bool IsValidHUD002Dialog360_BmaBF_BF_PCB_NUMBER(string hud002dialog360_bmabf_bf_pcb_number)
		{
			bool valid = true;

			// Limit 13 for the PCB text, equal to its payload width.
			if (hud002dialog360_bmabf_bf_pcb_number == null || hud002dialog360_bmabf_bf_pcb_number.Length < 0 || hud002dialog360_bmabf_bf_pcb_number.Length > 13)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter ID
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			// Upper bound 4294967040, the same value the ID setter clamps to.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id - 0) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter RmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Labels allow up to 255 characters and refuse null.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

			//validate a parameter RmrType
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// Same 255 limit and null refusal as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}
		#endregion

		/// <summary>
		/// As a value type held in a field, the struct's members are written in place by the
		/// setters. It starts with zero bytes and null strings until the constructor fills it.
		/// </summary>
		private SHUD002Dialog360_BmaBF _HUD002Dialog360_BmaBF;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so events fire from construction onward unless SetSendNotification(false)
		/// is called.
		/// </summary>
		protected bool _SendNotification = true;

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires only when a handler is attached and the flag is on, passing this instance as
		/// sender and the property name given by the caller.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Sequential layout with Pack = 1 places the members in declaration order with no padding
		/// between the 25 leading bytes. CharSet.Auto governs how the string members would marshal.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD002Dialog360_BmaBF
		{
			/// <summary>
			/// The byte members follow parameter order 1 to 25: mode, then the twelve zones, then
			/// the twelve mutes.
			/// </summary>
			public byte HUD002Dialog360_BmaBF_BF_BF_MODE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_1;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_2;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_3;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_4;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_5;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_6;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_7;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_8;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_9;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_10;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_11;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_12;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_1_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_2_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_3_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_4_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_5_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_6_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_7_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_8_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_9_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_10_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_11_MUTE;
			public byte HUD002Dialog360_BmaBF_BF_ZONE_12_MUTE;
			/// <summary>
			/// The four text members are parameters 26 to 29; the strings after ID carry parameter
			/// number 0.
			/// </summary>
			public string HUD002Dialog360_BmaBF_BF_MUTE_ON;
			public string HUD002Dialog360_BmaBF_BF_MUTE_OFF;
			public string HUD002Dialog360_BmaBF_BF_SER_NUMBER;
			public string HUD002Dialog360_BmaBF_BF_PCB_NUMBER;
			/// <summary>
			/// The ID sits after the texts and is held between 0 and 4294967040 by its setter.
			/// </summary>
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
