/*
 * Keeps a set of gain, mute and label settings, together with an ID and two text fields, in one
 * private packed struct. Each value is exposed through a property that clamps numbers to a range,
 * runs a per-field validator and stores the value only if it passes. Every setter then raises
 * PropertyChanged unless notifications have been switched off with SetSendNotification. Static
 * per-field metadata (parameter number, maximum encoded width, property ID) ties the properties to
 * the text formats built here: configuration lines, macro strings, and a fixed-width command
 * payload that SetEPACommandPayload walks by position.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CHUD001USB_RxLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding;
		/// every value the properties expose lives here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001USB_RxLEVEL
		{
			public Decimal HUD001USB_RxLEVEL_LEVEL_GAIN;
			public Byte HUD001USB_RxLEVEL_LEVEL_MUTE;
			public Decimal HUD001USB_RxLEVEL_LEVEL_MAX_GAIN;
			public Decimal HUD001USB_RxLEVEL_LEVEL_MIN_GAIN;
			public String HUD001USB_RxLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}

		/// <summary>
		/// Because this struct is held in a field, the setters change its members in place; copying
		/// it into a local before changing it would leave the instance unchanged.
		/// </summary>
		private SHUD001USB_RxLEVEL _HUD001USB_RxLEVEL = new SHUD001USB_RxLEVEL();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gates PropertyChanged; it starts true and SetSendNotification flips it.
		/// </summary>
		protected bool _SendNotification = true;

		public CHUD001USB_RxLEVEL()
		{
			// The three strings start as empty rather than null before SetDefaultValues pushes the
			// defaults through the setters.
			_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL = String.Empty;
			_HUD001USB_RxLEVEL.RmrLabel = String.Empty;
			_HUD001USB_RxLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the parameterless constructor first, so defaults are set, then copies the source's
		/// values through the setters, which clamp and validate them again; a null source throws
		/// NullReferenceException in SetValues.
		/// </summary>
		public CHUD001USB_RxLEVEL (CHUD001USB_RxLEVEL hud001usb_rxlevel)
			:this()
		{
			SetValues(hud001usb_rxlevel);
		}
		~CHUD001USB_RxLEVEL()
		{
		}

		
		/// <summary>
		/// Raised by every property setter through OnPropertyChanged, with the property name as the
		/// argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged = null;
		protected virtual void OnPropertyChanged(String name)
		{
			// Checks _SendNotification a second time, so a derived class calling this directly is
			// also silenced while notifications are off.
			if( (PropertyChanged != null) && (_SendNotification == true) )
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		public Decimal HUD001USB_RxLEVEL_LEVEL_GAIN
		{
			get { return _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN; }
			set 
			{
				// An equal value skips the store, but the notification below still fires.
				if (value!= _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN) 
				{
					Decimal newValue = value;
					// Out-of-range input is clamped rather than rejected: 25 becomes 20 and -80
					// becomes -65, and both then pass validation and are stored.
					if( newValue > 20.000m ) newValue = 20.000m;
					if( newValue < -65.000m ) newValue = -65.000m;
					// A value inside the range but off the 0.5 step fails the check and is dropped
					// without error, leaving the old gain; for example 3.25 is ignored while 3.5
					// is stored.
					if( IsValidHUD001USB_RxLEVEL_LEVEL_GAIN(newValue) == true)
						_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN = newValue;
				}
				// Raised whether the value was stored, clamped, rejected or unchanged, so
				// listeners should re-read the property rather than assume their input took
				// effect.
				if (_SendNotification == true) OnPropertyChanged("HUD001USB_RxLEVEL_LEVEL_GAIN");
			}
		}
		/// <summary>
		/// Mute is clamped to at most 2 and accepts 0, 1 or 2.
		/// </summary>
		public Byte HUD001USB_RxLEVEL_LEVEL_MUTE
		{
			get { return _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE) 
				{
					Byte newValue = value;
					if( newValue > 2 ) newValue = 2;
					if( newValue < 0 ) newValue = 0;
					if( IsValidHUD001USB_RxLEVEL_LEVEL_MUTE(newValue) == true)
						_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("HUD001USB_RxLEVEL_LEVEL_MUTE");
			}
		}
		/// <summary>
		/// Uses the same clamp to -65..20 and the same 0.5 step rule as the gain, with its own
		/// validator.
		/// </summary>
		public Decimal HUD001USB_RxLEVEL_LEVEL_MAX_GAIN
		{
			get { return _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN) 
				{
					Decimal newValue = value;
					if( newValue > 20.000m ) newValue = 20.000m;
					if( newValue < -65.000m ) newValue = -65.000m;
					if( IsValidHUD001USB_RxLEVEL_LEVEL_MAX_GAIN(newValue) == true)
						_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("HUD001USB_RxLEVEL_LEVEL_MAX_GAIN");
			}
		}
		public Decimal HUD001USB_RxLEVEL_LEVEL_MIN_GAIN
		{
			get { return _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN) 
				{
					Decimal newValue = value;
					if( newValue > 20.000m ) newValue = 20.000m;
					if( newValue < -65.000m ) newValue = -65.000m;
					if( IsValidHUD001USB_RxLEVEL_LEVEL_MIN_GAIN(newValue) == true)
						_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("HUD001USB_RxLEVEL_LEVEL_MIN_GAIN");
			}
		}
		/// <summary>
		/// Strings are not clamped: null or a label longer than 129 characters is rejected outright
		/// and the old label kept, so long text is never truncated.
		/// </summary>
		public String HUD001USB_RxLEVEL_LEVEL_LABEL
		{
			get { return _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL) 
				{
					String newValue = value;
					if( IsValidHUD001USB_RxLEVEL_LEVEL_LABEL(newValue) == true)
						_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("HUD001USB_RxLEVEL_LEVEL_LABEL");
			}
		}
		/// <summary>
		/// Values above 4294967040 are clamped down to it, so ID can never hold a larger number.
		/// </summary>
		public UInt32 ID
		{
			get { return _HUD001USB_RxLEVEL.ID; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.ID) 
				{
					UInt32 newValue = value;
					if( newValue > 4294967040 ) newValue = 4294967040;
					if( newValue < 0 ) newValue = 0;
					if( IsValidID(newValue) == true)
						_HUD001USB_RxLEVEL.ID = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("ID");
			}
		}
		/// <summary>
		/// RmrLabel and RmrType accept up to 255 characters and reject null, with no clamping.
		/// </summary>
		public String RmrLabel
		{
			get { return _HUD001USB_RxLEVEL.RmrLabel; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.RmrLabel) 
				{
					String newValue = value;
					if( IsValidRmrLabel(newValue) == true)
						_HUD001USB_RxLEVEL.RmrLabel = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("RmrLabel");
			}
		}
		public String RmrType
		{
			get { return _HUD001USB_RxLEVEL.RmrType; }
			set 
			{
				if (value!= _HUD001USB_RxLEVEL.RmrType) 
				{
					String newValue = value;
					if( IsValidRmrType(newValue) == true)
						_HUD001USB_RxLEVEL.RmrType = newValue;
				}
				if (_SendNotification == true) OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// ParameterNumber matches the code written for each field by GetEPAConfigString and
		/// switched on in GetEPAMacroString. MaxParameterSize sets the field's width in the command
		/// payload and its share of GetEPAPayloadLength.
		/// </summary>
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		/// <summary>
		/// Property IDs are computed as high*256+low, so this one is 1688, and the following fields
		/// count up to 1692.
		/// </summary>
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 6*256+152; } }

		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 6*256+153; } }

		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 6*256+154; } }

		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 6*256+155; } }

		public static UInt32 HUD001USB_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
		public static UInt32 HUD001USB_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 6*256+156; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they are not part of
		/// the payload or the per-parameter strings; the RmrLabel and RmrType IDs work out to 65538
		/// and 65539.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 21*256+104; } }

		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 256*256+2; } }

		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 256*256+3; } }

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises PropertyChanged
		/// when notifications are on; the gain limits default to the full -65 to 20 range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001USB_RxLEVEL_LEVEL_GAIN = 0.0m;

			HUD001USB_RxLEVEL_LEVEL_MUTE = 0;

			HUD001USB_RxLEVEL_LEVEL_MAX_GAIN = 20.0m;

			HUD001USB_RxLEVEL_LEVEL_MIN_GAIN = -65.0m;

			HUD001USB_RxLEVEL_LEVEL_LABEL = "";

			ID = 0;

			RmrLabel = "";

			RmrType = "";

		}
		/// <summary>
		/// Copies field by field through the setters in a fixed order, so the source's values are
		/// re-clamped and re-validated and one notification fires per property.
		/// </summary>
		public void SetValues(CHUD001USB_RxLEVEL hud001usb_rxlevel)
		{
			HUD001USB_RxLEVEL_LEVEL_GAIN = hud001usb_rxlevel.HUD001USB_RxLEVEL_LEVEL_GAIN;
			HUD001USB_RxLEVEL_LEVEL_MUTE = hud001usb_rxlevel.HUD001USB_RxLEVEL_LEVEL_MUTE;
			HUD001USB_RxLEVEL_LEVEL_MAX_GAIN = hud001usb_rxlevel.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN;
			HUD001USB_RxLEVEL_LEVEL_MIN_GAIN = hud001usb_rxlevel.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN;
			HUD001USB_RxLEVEL_LEVEL_LABEL = hud001usb_rxlevel.HUD001USB_RxLEVEL_LEVEL_LABEL;
			ID = hud001usb_rxlevel.ID;
			RmrLabel = hud001usb_rxlevel.RmrLabel;
			RmrType = hud001usb_rxlevel.RmrType;
		}

		/// <summary>
		/// Compares all eight struct fields; decimals compare by numeric value, so 20.0 and 20.000
		/// count as equal, and strings compare by content.
		/// </summary>
		public override bool Equals(Object other)
		{
			return (other is CHUD001USB_RxLEVEL)
			    && (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN)
				&& (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE)
				&& (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN)
				&& (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN)
				&& (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL)
				&& (_HUD001USB_RxLEVEL.ID == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.ID)
				&& (_HUD001USB_RxLEVEL.RmrLabel == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.RmrLabel)
				&& (_HUD001USB_RxLEVEL.RmrType == ((CHUD001USB_RxLEVEL)other)._HUD001USB_RxLEVEL.RmrType);
		}
		
		public override int GetHashCode()
		{
		    // The hash is built from the same fields that Equals compares, so equal instances
		    // hash alike.
		    unchecked
		    {
		        // unchecked lets the multiply-and-add wrap on overflow instead of throwing; null
		        // strings contribute 0.
		        int hash = 17;
		        hash = hash * 31 + _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN.GetHashCode();
		        hash = hash * 31 + _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE.GetHashCode();
		        hash = hash * 31 + _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN.GetHashCode();
		        hash = hash * 31 + _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN.GetHashCode();
		        hash = hash * 31 + (_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL == null ? 0 : _HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL.GetHashCode());
		        hash = hash * 31 + _HUD001USB_RxLEVEL.ID.GetHashCode();
		        hash = hash * 31 + (_HUD001USB_RxLEVEL.RmrLabel == null ? 0 : _HUD001USB_RxLEVEL.RmrLabel.GetHashCode());
		        hash = hash * 31 + (_HUD001USB_RxLEVEL.RmrType == null ? 0 : _HUD001USB_RxLEVEL.RmrType.GetHashCode());
		        return hash;
		    }
		}

		public virtual Boolean IsValid()
		{
			return IsValidHUD001USB_RxLEVEL_LEVEL_GAIN(_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_GAIN)
			    || IsValidHUD001USB_RxLEVEL_LEVEL_MUTE(_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MUTE)
				|| IsValidHUD001USB_RxLEVEL_LEVEL_MAX_GAIN(_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MAX_GAIN)
				|| IsValidHUD001USB_RxLEVEL_LEVEL_MIN_GAIN(_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_MIN_GAIN)
				|| IsValidHUD001USB_RxLEVEL_LEVEL_LABEL(_HUD001USB_RxLEVEL.HUD001USB_RxLEVEL_LEVEL_LABEL)
				|| IsValidID(_HUD001USB_RxLEVEL.ID)
				|| IsValidRmrLabel(_HUD001USB_RxLEVEL.RmrLabel)
				|| IsValidRmrType(_HUD001USB_RxLEVEL.RmrType);
		}

		/// <summary>
		/// Prefixes every line with "1," and the ID, then delegates; with ID 7 and gain -3.5 the
		/// first line appended is "1,7,1,1,-3.5".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String configBeginning = String.Format("{0},{1},", ((UInt16)1), this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-terminated line per payload field, in the form prefix, 1, parameter
		/// number, value. The caller's existing text is kept, and ID, RmrLabel and RmrType are not
		/// written. Values are formatted with the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)1), ((UInt16)1), HUD001USB_RxLEVEL_LEVEL_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)1), ((UInt16)2), HUD001USB_RxLEVEL_LEVEL_MUTE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)1), ((UInt16)5), HUD001USB_RxLEVEL_LEVEL_MAX_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)1), ((UInt16)6), HUD001USB_RxLEVEL_LEVEL_MIN_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)1), ((UInt16)7), HUD001USB_RxLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString, leaving just "1," followed by
		/// the ID, with no line ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", ((UInt16)1), this.ID);
		}

		/// <summary>
		/// macrostring is cleared first, so any sub-block other than 1, or any parameter number
		/// other than 1, 2, 5, 6 or 7, returns an empty string.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			macrostring = String.Empty;
			String command = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					default:
						break;
					case 1:
						// Only the prefix and the current value are written, not the sub-block or
						// parameter number; prefix "P" with gain -3.5 gives "P,-3.5".
						macrostring = String.Format("{0},{1}", prefix, HUD001USB_RxLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, HUD001USB_RxLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, HUD001USB_RxLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, HUD001USB_RxLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, HUD001USB_RxLEVEL_LEVEL_LABEL);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Adds the widths 7 + 3 + 6 + 6 + 129 + 0, so the result is always "151".
			UInt32 size = HUD001USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize
					+ HUD001USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize
					+ HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
					+ HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
					+ HUD001USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize
					+ ID_MaxParameterSize
					;

			payloadLength = String.Format("{0}", size);
		}
		
		/// <summary>
		/// Appends to payload rather than replacing it, so the caller's existing text stays in
		/// front.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// The number fields are written in the order gain, mute, max gain, min gain, and each
			// is limited to its MaxParameterSize width. The label is padded with NULs to its
			// fixed 129-character width.
			payload += C1Packet.ConvertNumberToString(HUD001USB_RxLEVEL_LEVEL_GAIN, HUD001USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001USB_RxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001USB_RxLEVEL_LEVEL_MUTE, HUD001USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001USB_RxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001USB_RxLEVEL_LEVEL_MAX_GAIN, HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001USB_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001USB_RxLEVEL_LEVEL_MIN_GAIN, HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001USB_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The setter keeps the label at 129 characters or fewer, so PadRight always yields
			// exactly 129 characters here and never needs to cut.
			payload += HUD001USB_RxLEVEL_LEVEL_LABEL.PadRight(129, '\0');
		}

		/// <summary>
		/// Reads the fields back in the order GetEPACommandPayload writes them, sharing one pos
		/// across the calls; changing either method's order or widths breaks the other.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int pos = 0;

			// Each value goes through its setter, so a decoded gain off the 0.5 step or outside
			// the range is clamped or dropped like any other input.
			HUD001USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD001USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a decoded mute outside 0 to 255; values
			// from 3 to 255 are then clamped to 2 by the setter.
			HUD001USB_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
			HUD001USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD001USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			HUD001USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref pos, HUD001USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain
			// after pos; Trim removes the NUL padding from both ends.
			HUD001USB_RxLEVEL_LEVEL_LABEL = payload.Substring(pos, 129).Trim('\0');
			pos += 129;
		}

		/// <summary>
		/// Passing false stops PropertyChanged for every setter until this is called again with
		/// true; values still change while silenced.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Works in thousandths as Int64: the range is -65000 to 20000 and the step is 500, so -3.5
		/// (-3500) passes while 0.25 (250) fails.
		/// </summary>
		protected Boolean IsValidHUD001USB_RxLEVEL_LEVEL_GAIN(Decimal hud001usb_rxlevel_level_gain)
		{
			Boolean isValid = true;
			// Convert.ToInt64 rounds to the nearest integer, with ties going to even, so digits
			// beyond the third decimal place do not affect the check.
			if( ((Convert.ToInt64(hud001usb_rxlevel_level_gain * 1000m) < Convert.ToInt64( -65.0m*1000m ) ) || (Convert.ToInt64(hud001usb_rxlevel_level_gain * 1000m) > Convert.ToInt64( 20.0m*1000m ) )) ) 
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(hud001usb_rxlevel_level_gain * 1000m) % Convert.ToInt64( 0.5m*1000m ) != 0) && hud001usb_rxlevel_level_gain != 20.0m)
			{
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Accepts only 0, 1 and 2.
		/// </summary>
		protected Boolean IsValidHUD001USB_RxLEVEL_LEVEL_MUTE(Byte hud001usb_rxlevel_level_mute)
		{
			Boolean isValid = true;
			if( ( hud001usb_rxlevel_level_mute < 0 || hud001usb_rxlevel_level_mute > 2 ) ) 
			{
				isValid = false;
			}
			else if ((hud001usb_rxlevel_level_mute % 1 != 0) && hud001usb_rxlevel_level_mute != 2)
			{
				isValid = false;
			}

			return isValid;
		}
		protected Boolean IsValidHUD001USB_RxLEVEL_LEVEL_MAX_GAIN(Decimal hud001usb_rxlevel_level_max_gain)
		{
			Boolean isValid = true;
			if( ((Convert.ToInt64(hud001usb_rxlevel_level_max_gain * 1000m) < Convert.ToInt64( -65.0m*1000m ) ) || (Convert.ToInt64(hud001usb_rxlevel_level_max_gain * 1000m) > Convert.ToInt64( 20.0m*1000m ) )) ) 
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(hud001usb_rxlevel_level_max_gain * 1000m) % Convert.ToInt64( 0.5m*1000m ) != 0) && hud001usb_rxlevel_level_max_gain != 20.0m)
			{
				isValid = false;
			}

			return isValid;
		}
		protected Boolean IsValidHUD001USB_RxLEVEL_LEVEL_MIN_GAIN(Decimal hud001usb_rxlevel_level_min_gain)
		{
			Boolean isValid = true;
			if( ((Convert.ToInt64(hud001usb_rxlevel_level_min_gain * 1000m) < Convert.ToInt64( -65.0m*1000m ) ) || (Convert.ToInt64(hud001usb_rxlevel_level_min_gain * 1000m) > Convert.ToInt64( 20.0m*1000m ) )) ) 
			{
				isValid = false;
			}
			else if ((Convert.ToInt64(hud001usb_rxlevel_level_min_gain * 1000m) % Convert.ToInt64( 0.5m*1000m ) != 0) && hud001usb_rxlevel_level_min_gain != 20.0m)
			{
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Null, or more than 129 characters, is invalid; the empty string is valid.
		/// </summary>
		protected Boolean IsValidHUD001USB_RxLEVEL_LEVEL_LABEL(String hud001usb_rxlevel_level_label)
		{
			Boolean isValid = true;
			if( ( hud001usb_rxlevel_level_label == null || hud001usb_rxlevel_level_label.Length < 0 || hud001usb_rxlevel_level_label.Length > 129 ) ) 
			{
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Any ID up to and including 4294967040 passes.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean isValid = true;
			if( ( id < 0 || id > 4294967040 ) ) 
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Same rule as the label check but with a 255-character limit; the RmrType check below
		/// uses it too.
		/// </summary>
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			Boolean isValid = true;
			if( ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) ) 
			{
				isValid = false;
			}

			return isValid;
		}
		protected Boolean IsValidRmrType(String rmrtype)
		{
			Boolean isValid = true;
			if( ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) ) 
			{
				isValid = false;
			}

			return isValid;
		}
	}
}
