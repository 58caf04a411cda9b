/*
 * Holds a byte setting limited to 1 or 2, a label of up to 129 characters, an ID and two text
 * fields in one private struct. Each value is exposed through a property whose setter clamps or
 * checks it and raises PropertyChanged. Construction sets defaults through those setters, and
 * SetValues copies another instance through them. The GetEPA methods format the setting and the
 * label into comma-separated config and macro strings under sub-block 1. The command payload
 * methods write and read the setting as a number field followed by the label as a 129-character
 * NUL-padded field, and SetSendNotification gates every change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// Only the constructor writes the struct directly; all other code changes values through the
	/// setters, so they are clamped, validated and announced.
	/// </summary>
	public class CTIMP014D20Microphone_ExpLEVEL : INotifyPropertyChanged
	{
#region Constructors and Finalizers   
		/// <summary>
		/// All three strings start empty so none is null before SetDefaultValues runs through the
		/// setters. No handler can be attached yet, so those assignments notify no one.
		/// </summary>
		public CTIMP014D20Microphone_ExpLEVEL()
		{
			_TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP014D20Microphone_ExpLEVEL.RmrLabel = String.Empty;
			_TIMP014D20Microphone_ExpLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Chains to the default constructor for defaults, then copies the source through the
		/// setters. A null source throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP014D20Microphone_ExpLEVEL(CTIMP014D20Microphone_ExpLEVEL timp014d20microphone_explevel) : this()
		{
			SetValues(timp014d20microphone_explevel);
		}
		
		~CTIMP014D20Microphone_ExpLEVEL()
		{
		}
#endregion
#region /*** Struct ***/
		/// <summary>
		/// Pack=1 marshals the fields with no padding, and each string as an inline buffer of 8
		/// characters. The setters enforce their own length limits instead.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP014D20Microphone_ExpLEVEL
		{
			// Size = 1 
			public Byte TIMP014D20Microphone_ExpLEVEL_LEVEL_LED;
			
			// Size = 8 
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public String TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL;
			
			// Size = 4 
			public UInt32 ID;
			
			// Size = 8 
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public String RmrLabel;
			
			// Size = 8 
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
			public String RmrType;
		}
#endregion
		
#region Properties that can be accessed directly
#region Member Properties
		public Byte TIMP014D20Microphone_ExpLEVEL_LEVEL_LED
		{
			get
			{ return _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED; }
			// A changed value is clamped into 1..2, so 0 becomes 1 and 9 becomes 2, then stored if
			// valid. The event is raised even when the value was unchanged.
			set
			{
				if (value != _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED)
				{
					Byte Value = value;
					if (Value > 2)
					{
						Value = 2;
					}
					if (Value < 1)
					{
						Value = 1;
					}
					if (IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LED(Value) == true)
					{
						_TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpLEVEL_LEVEL_LED");
				}
			}
		}
		
		public String TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL
		{
			get
			{ return _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL; }
			// A null label, or one longer than 129 characters, is dropped and the old value stays.
			// The event is still raised.
			set
			{
				if (value != _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL)
				{
					String Value = value;
					if (IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL(Value) == true)
					{
						_TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{ return _TIMP014D20Microphone_ExpLEVEL.ID; }
			// Values above 4294967040 are cut down to it before validation.
			set
			{
				if (value != _TIMP014D20Microphone_ExpLEVEL.ID)
				{
					UInt32 Value = value;
					if (Value > 4294967040)
					{
						Value = 4294967040;
					}
					if (Value < 0)
					{
						Value = 0;
					}
					if (IsValidID(Value) == true)
					{
						_TIMP014D20Microphone_ExpLEVEL.ID = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public String RmrLabel
		{
			get
			{ return _TIMP014D20Microphone_ExpLEVEL.RmrLabel; }
			// Null or over 255 characters is dropped silently; an empty string is accepted.
			set
			{
				if (value != _TIMP014D20Microphone_ExpLEVEL.RmrLabel)
				{
					String Value = value;
					if (IsValidRmrLabel(Value) == true)
					{
						_TIMP014D20Microphone_ExpLEVEL.RmrLabel = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public String RmrType
		{
			get
			{ return _TIMP014D20Microphone_ExpLEVEL.RmrType; }
			// Same rule as RmrLabel, checked by IsValidRmrType.
			set
			{
				if (value != _TIMP014D20Microphone_ExpLEVEL.RmrType)
				{
					String Value = value;
					if (IsValidRmrType(Value) == true)
					{
						_TIMP014D20Microphone_ExpLEVEL.RmrType = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
#endregion	
#region Constant Properties
		/// <summary>
		/// The setting is parameter 1 with width 3, and the label is parameter 2 with width 129.
		/// These numbers appear in the config and macro strings and fix the command payload layout.
		/// </summary>
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_ParameterNumber
		{
			get
			{ return 1; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize
		{
			get
			{ return 3; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_PropertyID
		{
			get
			{ return 2342; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{ return 2; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{ return 129; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{ return 2343; }
		}
		
		/// <summary>
		/// ID and the two text fields have parameter number and width 0, so they add nothing to the
		/// payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{ return 0; }
		}
		
		public static UInt32 ID_MaxParameterSize
		{
			get
			{ return 0; }
		}
		
		public static UInt32 ID_PropertyID
		{
			get
			{ return 5480; }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{ return 0; }
		}
		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{ return 0; }
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{ return 65538; }
		}
		
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{ return 0; }
		}
		
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{ return 0; }
		}
		
		public static UInt32 RmrType_PropertyID
		{
			get
			{ return 65539; }
		}
		
#endregion
#endregion
#region /*** Methods ***/
#region Mandatory Methods
		/// <summary>
		/// The setting defaults to 1, the lowest value its setter allows.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LED = 1;
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, so values are clamped and checked again and each raises
		/// PropertyChanged if enabled.
		/// </summary>
		public void SetValues(CTIMP014D20Microphone_ExpLEVEL timp014d20microphone_explevel)
		{
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LED = timp014d20microphone_explevel.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED;
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = timp014d20microphone_explevel.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL;
			ID = timp014d20microphone_explevel.ID;
			RmrLabel = timp014d20microphone_explevel.RmrLabel;
			RmrType = timp014d20microphone_explevel.RmrType;
		}

		/// <summary>
		/// Compares all five stored values, with strings compared by content. A null argument or
		/// one of another type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014D20Microphone_ExpLEVEL && _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED == ((CTIMP014D20Microphone_ExpLEVEL)other)._TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED && _TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL == ((CTIMP014D20Microphone_ExpLEVEL)other)._TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL && _TIMP014D20Microphone_ExpLEVEL.ID == ((CTIMP014D20Microphone_ExpLEVEL)other)._TIMP014D20Microphone_ExpLEVEL.ID && _TIMP014D20Microphone_ExpLEVEL.RmrLabel == ((CTIMP014D20Microphone_ExpLEVEL)other)._TIMP014D20Microphone_ExpLEVEL.RmrLabel && _TIMP014D20Microphone_ExpLEVEL.RmrType == ((CTIMP014D20Microphone_ExpLEVEL)other)._TIMP014D20Microphone_ExpLEVEL.RmrType ;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Joins the field checks with ||, so one passing value is enough for true.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LED(_TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED) || IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL(_TIMP014D20Microphone_ExpLEVEL.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL) || IsValidID(_TIMP014D20Microphone_ExpLEVEL.ID) || IsValidRmrLabel(_TIMP014D20Microphone_ExpLEVEL.RmrLabel) || IsValidRmrType(_TIMP014D20Microphone_ExpLEVEL.RmrType);
		}
		
		/// <summary>
		/// The prefix uses sub-block 1 and the ID. With ID 3, setting 2 and label "Mic" it appends
		/// "1,3,1,1,2\r\n" and then "1,3,1,2,Mic\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String ConfigBeginning = String.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(ConfigBeginning, ref configString);
		}

		/// <summary>
		/// Appends two lines, one per parameter, leaving earlier text in configString in place.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{			
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 1, TIMP014D20Microphone_ExpLEVEL_LEVEL_LED);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 2, TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL);
		}
		
		/// <summary>
		/// Overwrites rather than appends; ID 3 gives "1,3".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (ushort)1, ID);
		}
		
		/// <summary>
		/// Clears macrostring first, so only sub-block 1 with parameter 1 or 2 yields text. With
		/// prefix "P" and label "Mic", parameter 2 gives "P,Mic".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			macrostring = String.Empty;
			String separator = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 1)
			{
				if (parameterNumber == 1)
				{
					macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpLEVEL_LEVEL_LED);
				}
				if (parameterNumber == 2)
				{
					macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL);
				}
			}
		}
		
		/// <summary>
		/// Adds 3 + 129 + 0, so the result is always "132".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 PayloadLength = TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize ;
			payloadLength = String.Format("{0}", PayloadLength);
		}
		
		/// <summary>
		/// The setter keeps the label at 129 characters or fewer, so PadRight yields exactly 129.
		/// The label therefore always begins right after the setting's field.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpLEVEL_LEVEL_LED, TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP014D20Microphone_ExpLEVEL_LEVEL_LED.ToString().Length);
			// The label is padded with NULs to its 129 characters, the fixed width
			// SetEPACommandPayload reads.
			payload += TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Reads the setting through its setter, so it ends up in 1..2, then takes the next 129
		/// characters as the label and strips NULs from both ends. Substring throws
		/// ArgumentOutOfRangeException when fewer than 129 characters remain.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int StringIndex = 0;
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, TIMP014D20Microphone_ExpLEVEL_LEVEL_LED_MaxParameterSize));
			TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = payload.Substring(StringIndex, (int)TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim((char)0);
			StringIndex += (int)TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
		}
		
				
		/// <summary>
		/// Passing false stops every setter from raising PropertyChanged; calling with no argument
		/// turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}
#endregion
#region Helper Methods
		/// <summary>
		/// Accepts only 1 and 2. The setter clamps first, so for any byte the check passes there.
		/// </summary>
		protected Boolean IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LED(Byte timp014d20microphone_explevel_level_led)
		{
			Boolean Valid = true;
			if (timp014d20microphone_explevel_level_led < 1 || timp014d20microphone_explevel_level_led > 2)
			{
				Valid = false;
			}
			else if ((timp014d20microphone_explevel_level_led - 1) % 1 != 0 && timp014d20microphone_explevel_level_led != 2)
			{
				Valid = false;
			}
			return Valid;
		}

		/// <summary>
		/// Rejects null and labels over 129 characters, the same width the payload reserves; an
		/// empty label is valid.
		/// </summary>
		protected Boolean IsValidTIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL(String timp014d20microphone_explevel_level_label)
		{
			Boolean Valid = true;
			if (timp014d20microphone_explevel_level_label == null || timp014d20microphone_explevel_level_label.Length < 0 || timp014d20microphone_explevel_level_label.Length > 129)
			{
				Valid = false;
			}
			return Valid;
		}
		
		/// <summary>
		/// Accepts any value up to and including 4294967040.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean Valid = true;
			if (id < 0 || id > 4294967040)
			{
				Valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				Valid = false;
			}
			return Valid;
		}

		/// <summary>
		/// Rejects null and strings over 255 characters.
		/// </summary>
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			Boolean Valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				Valid = false;
			}
			return Valid;
		}
		
		protected Boolean IsValidRmrType(String rmrtype)
		{
			Boolean Valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				Valid = false;
			}
			return Valid;
		}
		
#endregion

#region INotifyPorpertyChanged
		//Event is always present
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
#endregion INotifyPropertyChanged
#endregion		
#region /*** Members ***/
		/// <summary>
		/// Holds every stored value; each property reads and writes one of its fields.
		/// </summary>
		STIMP014D20Microphone_ExpLEVEL _TIMP014D20Microphone_ExpLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so change events are raised until SetSendNotification(false) is called.
		/// </summary>
		protected Boolean _SendNotification = true;
#endregion
	}
}
