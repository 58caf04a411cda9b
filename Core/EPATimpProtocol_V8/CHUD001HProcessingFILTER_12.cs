/*
 * Holds the settings of one filter block (a type code, five text parameters, an enable code, an ID
 * and two label strings) and turns them into the text forms the protocol uses. All values live in
 * one private struct, and the public properties read and write it. Each setter clamps numbers,
 * checks ranges and lengths, stores only values that pass, and then raises PropertyChanged unless
 * notification is switched off. GetEPAConfigString and GetEPAGroupConfigString build
 * comma-separated text keyed by block 15 and parameter numbers 1 to 7, and GetEPAMacroString picks
 * out one parameter. GetEPACommandPayload writes a fixed-width payload that SetEPACommandPayload
 * reads back, so their field order must match. The static ParameterNumber and MaxParameterSize
 * properties supply the numbering and slot widths those methods depend on.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views see each property write. A setter raises
	/// the event even when the value was unchanged or was rejected by validation, so a handler
	/// cannot assume the stored value differs from before.
	/// </summary>
	public class CHUD001HProcessingFILTER_12: INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates both the setters and OnPropertyChanged. A caller can set it false through
		/// SetSendNotification to load many values, for example through SetValues or
		/// SetEPACommandPayload, without one event per property.
		/// </summary>
		protected Boolean _SendNotification = true;
		/// <summary>
		/// Backing store for every property. Because it is a struct held in a field, the properties
		/// update its members in place and each instance has its own copy.
		/// </summary>
		private SHUD001HProcessingFILTER_12 _HUD001HProcessingFILTER_12;

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the members in declared order with no padding when
		/// marshalled. Within this class the struct is only reached through its members.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001HProcessingFILTER_12
		{
			public Byte HUD001HProcessingFILTER_12_FILTER_12_TYPE;
			public String HUD001HProcessingFILTER_12_FILTER_12_FCY;
			public String HUD001HProcessingFILTER_12_FILTER_12_GAIN;
			public String HUD001HProcessingFILTER_12_FILTER_12_SLOPE;
			public String HUD001HProcessingFILTER_12_FILTER_12_SFT;
			public String HUD001HProcessingFILTER_12_FILTER_12_BW;
			public Byte HUD001HProcessingFILTER_12_FILTER_12_ENABLE;
			public uint ID;
			public String RmrLabel;
			public String RmrType;
		};

		/// <summary>
		/// Sets the string members to String.Empty directly before SetDefaultValues runs, so the
		/// struct never starts with null strings even if an override of the virtual
		/// SetDefaultValues skips some fields. No handlers can be attached yet, so the default
		/// writes raise no events.
		/// </summary>
		public CHUD001HProcessingFILTER_12()
		{
			_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY = String.Empty;
			_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN = String.Empty;
			_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE = String.Empty;
			_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT = String.Empty;
			_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW = String.Empty;
			_HUD001HProcessingFILTER_12.RmrLabel = String.Empty;
			_HUD001HProcessingFILTER_12.RmrType = String.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// this() first establishes defaults and non-null strings. SetValues then copies each value
		/// through the setters, so the copy is clamped and validated exactly like any other write.
		/// </summary>
		public CHUD001HProcessingFILTER_12(CHUD001HProcessingFILTER_12 hud001hprocessingfilter_12):this ()
		{
			this.SetValues(hud001hprocessingfilter_12);
		}

		~CHUD001HProcessingFILTER_12()
		{

		}

		// Default Values
		public virtual void SetDefaultValues()
		{
			// Each write goes through its setter and raises PropertyChanged when notification is
			// on and handlers exist. String members that already hold "" are left as they are, but
			// the setters still notify for them.
			HUD001HProcessingFILTER_12_FILTER_12_TYPE = 0;
			HUD001HProcessingFILTER_12_FILTER_12_FCY = "";
			HUD001HProcessingFILTER_12_FILTER_12_GAIN = "";
			HUD001HProcessingFILTER_12_FILTER_12_SLOPE = "";
			HUD001HProcessingFILTER_12_FILTER_12_SFT = "";
			HUD001HProcessingFILTER_12_FILTER_12_BW = "";
			HUD001HProcessingFILTER_12_FILTER_12_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies all ten values from the other instance through this instance's setters, in
		/// property order, with one notification per property when enabled. A null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CHUD001HProcessingFILTER_12 hud001hprocessingfilter_12)
		{
			HUD001HProcessingFILTER_12_FILTER_12_TYPE = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE;
			HUD001HProcessingFILTER_12_FILTER_12_FCY = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_FCY;
			HUD001HProcessingFILTER_12_FILTER_12_GAIN = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN;
			HUD001HProcessingFILTER_12_FILTER_12_SLOPE = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE;
			HUD001HProcessingFILTER_12_FILTER_12_SFT = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_SFT;
			HUD001HProcessingFILTER_12_FILTER_12_BW = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_BW;
			HUD001HProcessingFILTER_12_FILTER_12_ENABLE = hud001hprocessingfilter_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE;
			ID = hud001hprocessingfilter_12.ID;
			RmrLabel = hud001hprocessingfilter_12.RmrLabel;
			RmrType = hud001hprocessingfilter_12.RmrType;
		}

		// Equals
		public override Boolean Equals(Object other)
		{
			// Compares all ten stored values. String == compares contents ordinally, so two
			// separately built instances with the same text are equal. A null or differently typed
			// other fails the is test and returns false before any cast.
			return (other is CHUD001HProcessingFILTER_12 &&
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW && 
				_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE && 
				_HUD001HProcessingFILTER_12.ID == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.ID && 
				_HUD001HProcessingFILTER_12.RmrLabel == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.RmrLabel && 
				_HUD001HProcessingFILTER_12.RmrType == ((CHUD001HProcessingFILTER_12)other)._HUD001HProcessingFILTER_12.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return(IsValidHUD001HProcessingFILTER_12_FILTER_12_TYPE(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_FCY(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_GAIN(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_SLOPE(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_SFT(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_BW(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW) || 
				IsValidHUD001HProcessingFILTER_12_FILTER_12_ENABLE(_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE) || 
				IsValidID(_HUD001HProcessingFILTER_12.ID) || 
				IsValidRmrLabel(_HUD001HProcessingFILTER_12.RmrLabel) || 
				IsValidRmrType(_HUD001HProcessingFILTER_12.RmrType));
		}

		// Config
		public virtual void GetEPAConfigString( ref String configString )
		{
			// Builds the shared line prefix from block number 15 and the ID. For example, ID 3
			// gives "15,3,".
			String configBeginning = string.Format("{0},{1},",
				(UInt16)0x000F,
				ID);

			GetEPAConfigString( configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends, rather than replaces, one CRLF-terminated line per parameter 1 to 7, in the
		/// form prefix, block 15, parameter number, value. ID, RmrLabel and RmrType are not written
		/// as lines. With prefix "15,3," and TYPE 2, the first line is "15,3,15,1,2\r\n". The
		/// parameter numbers here are literals, so they must stay in step with the
		/// *_ParameterNumber properties.
		/// </summary>
		public virtual void GetEPAConfigString( String configBeginning, ref String configString )
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0001, HUD001HProcessingFILTER_12_FILTER_12_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0002, HUD001HProcessingFILTER_12_FILTER_12_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0003, HUD001HProcessingFILTER_12_FILTER_12_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0004, HUD001HProcessingFILTER_12_FILTER_12_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0005, HUD001HProcessingFILTER_12_FILTER_12_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0006, HUD001HProcessingFILTER_12_FILTER_12_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x000F, (UInt16)0x0007, HUD001HProcessingFILTER_12_FILTER_12_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString. ID 3 gives "15,3", with no
		/// trailing comma or line end.
		/// </summary>
		public virtual void GetEPAGroupConfigString (ref String configString)
		{
			configString = string.Format("{0},{1}",
				(UInt16)0x000F,
				ID);
		}

		// Macros
		public virtual void GetEPAMacroString( String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
			// Starting from empty means any block other than 15, or any parameter outside 1 to 7,
			// yields an empty string rather than an error.
			macrostring = String.Empty;
			string prefixAndBlockId = string.Format("{0},{1},{2},",
				prefix,
				subBlockNumber,
				parameterNumber);

			// The result is only the prefix and the value, without block or parameter numbers. For
			// example, prefix "M", parameter 3 and GAIN "1.5" give "M,1.5".
			if (subBlockNumber == 15)
			{
				switch(parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_TYPE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_FCY);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_GAIN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_SLOPE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_SFT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_BW);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_12_FILTER_12_ENABLE);
					break;

				}
			}
		}

		// Command Data
		public virtual void GetEPAPayloadLength( ref String payloadLength )
		{
			// Sums the slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds nothing because
			// its MaxParameterSize is 0, and RmrLabel and RmrType are not counted. payloadLength
			// is overwritten with the decimal text "43".
			uint numBytes = HUD001HProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_BW_MaxParameterSize + 
				HUD001HProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}",numBytes);
		}

		/// <summary>
		/// Appends to the existing payload rather than replacing it, so callers can concatenate
		/// several blocks. TYPE and ENABLE are written through the number converter with their
		/// maximum sizes of 3 and 6. The string fields are padded with '\0' to their slot widths.
		/// </summary>
		public virtual void GetEPACommandPayload( ref String payload )
		{
			// Field order here is the wire order that SetEPACommandPayload reads back. Moving a
			// field in one method without the other shifts every later field to the wrong offset.
			payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_12_FILTER_12_TYPE, HUD001HProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize, HUD001HProcessingFILTER_12_FILTER_12_TYPE.ToString().Length);
			// PadRight only widens and never shortens. Because the FCY setter rejects text longer
			// than 10 characters, the slot is exactly 10 characters; for example, "1000" becomes
			// "1000" followed by six '\0'. The same length checks keep the GAIN, SLOPE, SFT and BW
			// slots at 7, 7, 3 and 7.
			payload += HUD001HProcessingFILTER_12_FILTER_12_FCY.PadRight((int)HUD001HProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize, '\0');
			payload += HUD001HProcessingFILTER_12_FILTER_12_GAIN.PadRight((int)HUD001HProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize, '\0');
			payload += HUD001HProcessingFILTER_12_FILTER_12_SLOPE.PadRight((int)HUD001HProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize, '\0');
			payload += HUD001HProcessingFILTER_12_FILTER_12_SFT.PadRight((int)HUD001HProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize, '\0');
			payload += HUD001HProcessingFILTER_12_FILTER_12_BW.PadRight((int)HUD001HProcessingFILTER_12_FILTER_12_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_12_FILTER_12_ENABLE, HUD001HProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_12_FILTER_12_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, using payloadPosition as a
		/// running offset. Each value goes through its setter, so an out-of-range TYPE or ENABLE is
		/// clamped (a TYPE of 15 is stored as 11), and one notification fires per field when
		/// enabled.
		/// </summary>
		public virtual void SetEPACommandPayload( String payload)
		{
			int payloadPosition = 0;
			// ConvertStringToNumber takes payloadPosition by ref and moves it past the TYPE slot.
			// The text fields below advance it by hand instead.
			HUD001HProcessingFILTER_12_FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref payloadPosition, HUD001HProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize ));
			// Substring takes exactly the slot width, and Trim('\0') strips the padding, so "1000"
			// plus six '\0' reads back as "1000". A payload too short for a slot throws
			// ArgumentOutOfRangeException, and the fields already read keep their new values.
			HUD001HProcessingFILTER_12_FILTER_12_FCY = payload.Substring(payloadPosition, (int)HUD001HProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize).Trim('\0');
			// The offset must be advanced after each Substring, otherwise the next field would be
			// read from the same position.
			payloadPosition += (int)HUD001HProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize;
			HUD001HProcessingFILTER_12_FILTER_12_GAIN = payload.Substring(payloadPosition, (int)HUD001HProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize).Trim('\0');
			payloadPosition += (int)HUD001HProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize;
			HUD001HProcessingFILTER_12_FILTER_12_SLOPE = payload.Substring(payloadPosition, (int)HUD001HProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize).Trim('\0');
			payloadPosition += (int)HUD001HProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize;
			HUD001HProcessingFILTER_12_FILTER_12_SFT = payload.Substring(payloadPosition, (int)HUD001HProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize).Trim('\0');
			payloadPosition += (int)HUD001HProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize;
			HUD001HProcessingFILTER_12_FILTER_12_BW = payload.Substring(payloadPosition, (int)HUD001HProcessingFILTER_12_FILTER_12_BW_MaxParameterSize).Trim('\0');
			payloadPosition += (int)HUD001HProcessingFILTER_12_FILTER_12_BW_MaxParameterSize;
			// ENABLE is the last field read. Nothing after its slot is examined.
			HUD001HProcessingFILTER_12_FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001HProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Parameter numbers 1 to 7 match the literals in GetEPAConfigString and the case labels in
		/// GetEPAMacroString. Changing one here does not change those methods.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_TYPE_ParameterNumber
		{
			get
			{
				return 0x0001;
			}
		}

		/// <summary>
		/// Slot width of TYPE, used by GetEPACommandPayload, SetEPACommandPayload and
		/// GetEPAPayloadLength. Changing it changes the payload layout for all three.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// The PropertyIDs of the seven filter parameters run consecutively from 2793 to 2799, in
		/// parameter-number order.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_TYPE_PropertyID
		{
			get
			{
				return 2793;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_FCY_ParameterNumber
		{
			get
			{
				return 0x0002;
			}
		}

		/// <summary>
		/// Equals the length limit in the FCY validator. If the limit were larger than this width,
		/// PadRight would emit a longer slot than SetEPACommandPayload reads.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_FCY_PropertyID
		{
			get
			{
				return 2794;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_GAIN_ParameterNumber
		{
			get
			{
				return 0x0003;
			}
		}

		/// <summary>
		/// GAIN, SLOPE and BW each have width 7 and SFT has width 3. Each equals the length limit
		/// its validator enforces, which is what keeps the padded slots at fixed width.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_GAIN_PropertyID
		{
			get
			{
				return 2795;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SLOPE_ParameterNumber
		{
			get
			{
				return 0x0004;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SLOPE_PropertyID
		{
			get
			{
				return 2796;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SFT_ParameterNumber
		{
			get
			{
				return 0x0005;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_SFT_PropertyID
		{
			get
			{
				return 2797;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_BW_ParameterNumber
		{
			get
			{
				return 0x0006;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_BW_PropertyID
		{
			get
			{
				return 2798;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_ENABLE_ParameterNumber
		{
			get
			{
				return 0x0007;
			}
		}

		/// <summary>
		/// The ENABLE value only ranges from 0 to 2, yet its slot counts as 6 in
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint HUD001HProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint HUD001HProcessingFILTER_12_FILTER_12_ENABLE_PropertyID
		{
			get
			{
				return 2799;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType all have parameter number and size 0. None of them is a payload
		/// field, and of the three only ID appears in config output, as part of the prefix.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// The PropertyIDs of RmrLabel and RmrType are 0x10002 and 0x10003, outside the range used
		/// by the filter parameters.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x10002;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 0x10003;
			}
		}

		public Byte HUD001HProcessingFILTER_12_FILTER_12_TYPE
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE;
			}
			set
			{
				// A write equal to the stored value skips storage. Otherwise the value is clamped
				// to at most 11 (200 becomes 11) and then validated, so any Byte ends up stored.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE)
				{
					Byte safeValue = value;

					if (safeValue > 11 )
					{
						safeValue = 11;
					}

					if (safeValue < 0 )
					{
						safeValue = 0;
					}

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_TYPE(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE = safeValue;
					}
				}
				// Sits outside the if, so a write of an unchanged value still notifies.
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_TYPE");
			}
		}
		
		public String HUD001HProcessingFILTER_12_FILTER_12_FCY
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY;
			}
			set
			{
				// Text is neither trimmed nor cut. Null, or text over 10 characters, fails
				// validation and the old value stays with no error reported. An empty string is
				// accepted.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY)
				{
					String safeValue = value;

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_FCY(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_FCY");
			}
		}
		
		public String HUD001HProcessingFILTER_12_FILTER_12_GAIN
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN;
			}
			set
			{
				// Same pattern as FCY with a limit of 7 characters. Longer or null text leaves
				// GAIN unchanged.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN)
				{
					String safeValue = value;

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_GAIN(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_GAIN");
			}
		}
		
		public String HUD001HProcessingFILTER_12_FILTER_12_SLOPE
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE;
			}
			set
			{
				// Limit of 7 characters. Rejected text is dropped silently and the notification
				// below still fires.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE)
				{
					String safeValue = value;

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_SLOPE(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_SLOPE");
			}
		}
		
		public String HUD001HProcessingFILTER_12_FILTER_12_SFT
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT;
			}
			set
			{
				// Limit of 3 characters, the narrowest text slot. "12" is stored, while "1234"
				// leaves the previous value in place.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT)
				{
					String safeValue = value;

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_SFT(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_SFT");
			}
		}
		
		public String HUD001HProcessingFILTER_12_FILTER_12_BW
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW;
			}
			set
			{
				// Limit of 7 characters. Null or longer text keeps the previous BW.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW)
				{
					String safeValue = value;

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_BW(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_BW");
			}
		}
		
		public Byte HUD001HProcessingFILTER_12_FILTER_12_ENABLE
		{
			get
			{
				return _HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE;
			}
			set
			{
				// Clamped to at most 2, so a write of 5 stores 2. Every Byte therefore ends up
				// stored once it differs from the current value.
				if (value != this._HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE)
				{
					Byte safeValue = value;

					if (safeValue > 2 )
					{
						safeValue = 2;
					}

					if (safeValue < 0 )
					{
						safeValue = 0;
					}

					if(IsValidHUD001HProcessingFILTER_12_FILTER_12_ENABLE(safeValue))
					{
						_HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("HUD001HProcessingFILTER_12_FILTER_12_ENABLE");
			}
		}
		
		public uint ID
		{
			get
			{
				return _HUD001HProcessingFILTER_12.ID;
			}
			set
			{
				// Clamped to at most 4294967040, so uint.MaxValue is stored as 4294967040. Any
				// uint passes validation after the clamp.
				if (value != this._HUD001HProcessingFILTER_12.ID)
				{
					uint safeValue = value;

					if (safeValue > 4294967040 )
					{
						safeValue = 4294967040;
					}

					if (safeValue < 0 )
					{
						safeValue = 0;
					}

					if(IsValidID(safeValue))
					{
						_HUD001HProcessingFILTER_12.ID = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public String RmrLabel
		{
			get
			{
				return _HUD001HProcessingFILTER_12.RmrLabel;
			}
			set
			{
				// Accepts up to 255 characters. Null or longer text keeps the previous label.
				if (value != this._HUD001HProcessingFILTER_12.RmrLabel)
				{
					String safeValue = value;

					if(IsValidRmrLabel(safeValue))
					{
						_HUD001HProcessingFILTER_12.RmrLabel = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public String RmrType
		{
			get
			{
				return _HUD001HProcessingFILTER_12.RmrType;
			}
			set
			{
				// Same 255-character limit as RmrLabel. A rejected value still raises a
				// notification.
				if (value != this._HUD001HProcessingFILTER_12.RmrType)
				{
					String safeValue = value;

					if(IsValidRmrType(safeValue))
					{
						_HUD001HProcessingFILTER_12.RmrType = safeValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		
		// Validate
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_TYPE(Byte hud001hprocessingfilter_12_filter_12_type)
		{
			// Accepts 0 to 11, the same bound the TYPE setter clamps to, so values arriving from
			// the setter pass.
			Boolean isValid = true;
			if(hud001hprocessingfilter_12_filter_12_type < 0 || hud001hprocessingfilter_12_filter_12_type > 11)
			{
				isValid = false;
			}
			else if (hud001hprocessingfilter_12_filter_12_type % 1 != 0 && hud001hprocessingfilter_12_filter_12_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_FCY(String hud001hprocessingfilter_12_filter_12_fcy)
		{
			Boolean isValid = true;
			// An empty string passes. Only null or a length over 10 fails.
			if(hud001hprocessingfilter_12_filter_12_fcy == null || hud001hprocessingfilter_12_filter_12_fcy.Length < 0 || hud001hprocessingfilter_12_filter_12_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_GAIN(String hud001hprocessingfilter_12_filter_12_gain)
		{
			Boolean isValid = true;
			if(hud001hprocessingfilter_12_filter_12_gain == null || hud001hprocessingfilter_12_filter_12_gain.Length < 0 || hud001hprocessingfilter_12_filter_12_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_SLOPE(String hud001hprocessingfilter_12_filter_12_slope)
		{
			Boolean isValid = true;
			if(hud001hprocessingfilter_12_filter_12_slope == null || hud001hprocessingfilter_12_filter_12_slope.Length < 0 || hud001hprocessingfilter_12_filter_12_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_SFT(String hud001hprocessingfilter_12_filter_12_sft)
		{
			Boolean isValid = true;
			// The 3-character limit must stay equal to the SFT slot width used in the payload.
			if(hud001hprocessingfilter_12_filter_12_sft == null || hud001hprocessingfilter_12_filter_12_sft.Length < 0 || hud001hprocessingfilter_12_filter_12_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_BW(String hud001hprocessingfilter_12_filter_12_bw)
		{
			Boolean isValid = true;
			if(hud001hprocessingfilter_12_filter_12_bw == null || hud001hprocessingfilter_12_filter_12_bw.Length < 0 || hud001hprocessingfilter_12_filter_12_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidHUD001HProcessingFILTER_12_FILTER_12_ENABLE(Byte hud001hprocessingfilter_12_filter_12_enable)
		{
			// Accepts 0 to 2, matching the clamp in the ENABLE setter.
			Boolean isValid = true;
			if(hud001hprocessingfilter_12_filter_12_enable < 0 || hud001hprocessingfilter_12_filter_12_enable > 2)
			{
				isValid = false;
			}
			else if (hud001hprocessingfilter_12_filter_12_enable % 1 != 0 && hud001hprocessingfilter_12_filter_12_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidID(uint id)
		{
			// The upper bound matches the ID setter's clamp, so a clamped value passes.
			Boolean isValid = true;
			if(id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			Boolean isValid = true;
			// The 255 limit applies to RmrLabel and RmrType. Neither is written to the payload, so
			// this limit is not tied to a slot width.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected Boolean IsValidRmrType(String rmrtype)
		{
			Boolean isValid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// With the default of true, events fire again. Passing false silences both the setters and
		/// OnPropertyChanged until it is switched back.
		/// </summary>
		public virtual void SetSendNotification( Boolean send = true )
		{
			this._SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name) 
		{ 
			// Checks _SendNotification again, so a derived class that calls OnPropertyChanged
			// directly is silenced too. With no handlers attached, nothing is raised.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name)); 
			}
		}
	}
}
