/*
 * Holds two byte settings limited to 0 or 1, an ID and two text fields in one private struct. Each
 * value is exposed through a property whose setter clamps it, checks it and raises
 * PropertyChanged. Construction applies defaults through those same setters, and SetValues copies
 * another instance through them too. The GetEPA methods turn the values into comma-separated
 * config, group and macro strings under sub-block 11. GetEPACommandPayload and
 * SetEPACommandPayload write and read the two settings as fixed-width fields in matching order,
 * and SetSendNotification gates every change event.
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
	/// Only the constructor writes the struct fields directly; all other changes go through the
	/// property setters, so they are clamped, validated and announced.
	/// </summary>
	public class CTIMP014D20Microphone_ExpGPIO_OUT2 : INotifyPropertyChanged
	{
#region Constructors and Finalizers   
		/// <summary>
		/// Both strings are set to empty before SetDefaultValues so the struct does not start with
		/// null strings. The defaults then run through the setters, but no handler can be attached
		/// yet, so no event reaches anyone.
		/// </summary>
		public CTIMP014D20Microphone_ExpGPIO_OUT2()
		{
			_TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel = String.Empty;
			_TIMP014D20Microphone_ExpGPIO_OUT2.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Chains to the default constructor so defaults are in place first, then copies the source
		/// through the setters. A null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014D20Microphone_ExpGPIO_OUT2(CTIMP014D20Microphone_ExpGPIO_OUT2 timp014d20microphone_expgpio_out2) : this()
		{
			SetValues(timp014d20microphone_expgpio_out2);
		}
		
		~CTIMP014D20Microphone_ExpGPIO_OUT2()
		{
		}
#endregion
#region /*** Struct ***/
		/// <summary>
		/// Pack=1 lays the fields out with no padding when marshalled, and each string is
		/// marshalled as an inline buffer of 8 characters. The managed setters apply their own
		/// length limits, not this one.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP014D20Microphone_ExpGPIO_OUT2
		{
			// Size = 1 
			public Byte TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
			
			// Size = 1 
			public Byte TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
			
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
		public Byte TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE
		{
			get
			{ return _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE; }
			// A changed value is clamped into 0..1, so 5 is stored as 1, and is stored only if the
			// validator accepts it. An equal value leaves the struct untouched, yet
			// PropertyChanged is still raised whenever notifications are on.
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE)
				{
					Byte Value = value;
					if (Value > 1)
					{
						Value = 1;
					}
					if (Value < 0)
					{
						Value = 0;
					}
					if (IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(Value) == true)
					{
						_TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE");
				}
			}
		}
		
		public Byte TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE
		{
			get
			{ return _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE; }
			// Same rule as the mode: a changed value is clamped into 0..1, so 2 becomes 1, and
			// stored only if valid.
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE)
				{
					Byte Value = value;
					if (Value > 1)
					{
						Value = 1;
					}
					if (Value < 0)
					{
						Value = 0;
					}
					if (IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(Value) == true)
					{
						_TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = Value;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{ return _TIMP014D20Microphone_ExpGPIO_OUT2.ID; }
			// Values above 4294967040 are cut down to it, so UInt32.MaxValue is stored as
			// 4294967040.
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_OUT2.ID)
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
						_TIMP014D20Microphone_ExpGPIO_OUT2.ID = Value;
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
			{ return _TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel; }
			// A null label, or one longer than 255 characters, fails IsValidRmrLabel and is
			// dropped silently, so the old value stays. The notification is raised either way, and
			// an empty string is accepted.
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel)
				{
					String Value = value;
					if (IsValidRmrLabel(Value) == true)
					{
						_TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel = Value;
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
			{ return _TIMP014D20Microphone_ExpGPIO_OUT2.RmrType; }
			// Same rule as RmrLabel, checked by IsValidRmrType.
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_OUT2.RmrType)
				{
					String Value = value;
					if (IsValidRmrType(Value) == true)
					{
						_TIMP014D20Microphone_ExpGPIO_OUT2.RmrType = Value;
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
		/// Each field has three constants: its parameter number, its width in the command payload
		/// and a property id. The mode's parameter number 1 is the one written into the config and
		/// macro strings, and its width 3 is used by both payload methods.
		/// </summary>
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_ParameterNumber
		{
			get
			{ return 1; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize
		{
			get
			{ return 3; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_PropertyID
		{
			get
			{ return 2380; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_ParameterNumber
		{
			get
			{ return 2; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize
		{
			get
			{ return 3; }
		}
		
		public static UInt32 TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_PropertyID
		{
			get
			{ return 2381; }
		}
		
		/// <summary>
		/// ID and the two text fields have parameter number and width 0, so they add nothing to
		/// GetEPAPayloadLength and are not part of the command payload.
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
		/// Goes through the setters, so each assignment can raise PropertyChanged when a handler is
		/// attached and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = 0;
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Reads the source through its getters and writes through this instance's setters. The
		/// values are therefore clamped and validated again, and each one raises PropertyChanged if
		/// notifications are enabled.
		/// </summary>
		public void SetValues(CTIMP014D20Microphone_ExpGPIO_OUT2 timp014d20microphone_expgpio_out2)
		{
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = timp014d20microphone_expgpio_out2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE;
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = timp014d20microphone_expgpio_out2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE;
			ID = timp014d20microphone_expgpio_out2.ID;
			RmrLabel = timp014d20microphone_expgpio_out2.RmrLabel;
			RmrType = timp014d20microphone_expgpio_out2.RmrType;
		}

		/// <summary>
		/// Compares all five stored values; strings are compared by content. A null argument or one
		/// of another type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014D20Microphone_ExpGPIO_OUT2 && _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE == ((CTIMP014D20Microphone_ExpGPIO_OUT2)other)._TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE && _TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE == ((CTIMP014D20Microphone_ExpGPIO_OUT2)other)._TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE && _TIMP014D20Microphone_ExpGPIO_OUT2.ID == ((CTIMP014D20Microphone_ExpGPIO_OUT2)other)._TIMP014D20Microphone_ExpGPIO_OUT2.ID && _TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel == ((CTIMP014D20Microphone_ExpGPIO_OUT2)other)._TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel && _TIMP014D20Microphone_ExpGPIO_OUT2.RmrType == ((CTIMP014D20Microphone_ExpGPIO_OUT2)other)._TIMP014D20Microphone_ExpGPIO_OUT2.RmrType ;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Joins the five field checks with ||, so it returns true as soon as any one stored value
		/// passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(_TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE) || IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(_TIMP014D20Microphone_ExpGPIO_OUT2.TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE) || IsValidID(_TIMP014D20Microphone_ExpGPIO_OUT2.ID) || IsValidRmrLabel(_TIMP014D20Microphone_ExpGPIO_OUT2.RmrLabel) || IsValidRmrType(_TIMP014D20Microphone_ExpGPIO_OUT2.RmrType);
		}
		
		/// <summary>
		/// Builds the prefix from sub-block 11 and the ID, then appends one line. With ID 7 and
		/// mode 1 the appended text is "11,7,11,1,1\r\n"; only the mode is written.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String ConfigBeginning = String.Format("{0},{1},", (ushort)11, ID);
			GetEPAConfigString(ConfigBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so repeated calls build one block. A null configString
		/// acts as empty under string concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{			
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, 1, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);
		}
		
		/// <summary>
		/// Overwrites configString instead of appending; ID 7 gives "11,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (ushort)11, ID);
		}
		
		/// <summary>
		/// macrostring is cleared first, so any sub-block other than 11, or any parameter other
		/// than 1, leaves it empty. With prefix "P" and mode 1 the result is "P,1".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			macrostring = String.Empty;
			String separator = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 11)
			{
				if (parameterNumber == 1)
				{
					macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE);
				}
			}
		}
		
		/// <summary>
		/// Sums the widths 3 + 3 + 0, so the result is always "6".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 PayloadLength = TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize + TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize + ID_MaxParameterSize ;
			payloadLength = String.Format("{0}", PayloadLength);
		}
		
		/// <summary>
		/// Appends to payload, so any text the caller already placed there stays in front.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Mode then state, each padded to 3 characters. SetEPACommandPayload reads them
			// back in this same order.
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE.ToString().Length);
		}
		
		/// <summary>
		/// Each number read goes through its setter, so a field that reads as 7 is stored as 1.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int StringIndex = 0;
			// StringIndex advances past each field, so the read order must match the order written
			// in GetEPACommandPayload. Convert.ToByte throws if the number exceeds 255.
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE_MaxParameterSize));
			TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref StringIndex, TIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE_MaxParameterSize));
		}
		
				
		/// <summary>
		/// Passing false makes every setter skip OnPropertyChanged; calling with no argument turns
		/// notifications back on.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}
#endregion
#region Helper Methods
		/// <summary>
		/// Accepts only 0 and 1. The setter clamps before calling this, so for any byte it passes
		/// there.
		/// </summary>
		protected Boolean IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_MODE(Byte timp014d20microphone_expgpio_out2_gpio_out2_mode)
		{
			Boolean Valid = true;
			if (timp014d20microphone_expgpio_out2_gpio_out2_mode < 0 || timp014d20microphone_expgpio_out2_gpio_out2_mode > 1)
			{
				Valid = false;
			}
			else if (timp014d20microphone_expgpio_out2_gpio_out2_mode % 1 != 0 && timp014d20microphone_expgpio_out2_gpio_out2_mode != 1)
			{
				Valid = false;
			}
			return Valid;
		}

		protected Boolean IsValidTIMP014D20Microphone_ExpGPIO_OUT2_GPIO_OUT2_STATE(Byte timp014d20microphone_expgpio_out2_gpio_out2_state)
		{
			Boolean Valid = true;
			if (timp014d20microphone_expgpio_out2_gpio_out2_state < 0 || timp014d20microphone_expgpio_out2_gpio_out2_state > 1)
			{
				Valid = false;
			}
			else if (timp014d20microphone_expgpio_out2_gpio_out2_state % 1 != 0 && timp014d20microphone_expgpio_out2_gpio_out2_state != 1)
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
		/// Rejects null and strings over 255 characters; an empty string is valid.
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
		/// Raises the event only when a handler is attached and notifications are on. The setters
		/// check the flag already, so this second check matters for any other caller.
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
		STIMP014D20Microphone_ExpGPIO_OUT2 _TIMP014D20Microphone_ExpGPIO_OUT2;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so a new instance raises change events until SetSendNotification(false) is
		/// called.
		/// </summary>
		protected Boolean _SendNotification = true;
#endregion
	}
}
