/*
 * Holds one GPIO level record (an LED flag, a label, an ID and two RM strings) in a private
 * struct, and exposes each field through a property whose setter clamps, validates and then raises
 * PropertyChanged. Static properties give each field a parameter number, a maximum payload size
 * and a property ID, and the payload and config methods build and parse fixed-width strings from
 * those sizes. GetEPACommandPayload writes the LED and then the label, and SetEPACommandPayload
 * reads them back in that same order through a shared index. Notification is on by default and
 * SetSendNotification switches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013GPIO_ExpLEVEL : INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// The struct's string fields start as null, so they are set to empty here before
		/// SetDefaultValues runs; after that the setters' validation turns away null, so these
		/// strings stay non-null.
		/// </summary>
		public CTIMP013GPIO_ExpLEVEL()
		{
			_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013GPIO_ExpLEVEL.RmrLabel = string.Empty;
			_TIMP013GPIO_ExpLEVEL.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first, then every value is copied through the setters, so each
		/// copied value is clamped, validated and announced again.
		/// </summary>
		public CTIMP013GPIO_ExpLEVEL(CTIMP013GPIO_ExpLEVEL timp013gpio_explevel) : this()
		{
			SetValues(timp013gpio_explevel);
		}

		~CTIMP013GPIO_ExpLEVEL()
		{

		}

		#endregion

		#region Parameters

		/// <summary>	name: TIMP-013GPIO-ExpLEVEL.LED
		/// min value: 0
		/// max value: 1
		/// description: GPIO LEVEL control
		/// </summary>
		public byte TIMP013GPIO_ExpLEVEL_LEVEL_LED
		{
			get { return _TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED; }
			set
			{
				// The event below is raised on every assignment while notification is on, even
				// when the value is unchanged or is rejected by validation.
				if (value != _TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED)
				{
					byte newValue = value;
					// A byte cannot be negative, so only the upper clamp has effect: assigning 5
					// stores 1.
					if (newValue > 1) newValue = 1;
					if (newValue < 0) newValue = 0;

					if (IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LED(newValue))
					{
						_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013GPIO_ExpLEVEL_LEVEL_LED");
				}
			}
		}

		/// <summary>	name: TIMP-013GPIO-ExpLEVEL.LABEL
		/// description: GPIO label
		/// </summary>
		public string TIMP013GPIO_ExpLEVEL_LEVEL_LABEL
		{
			get { return _TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL; }
			set
			{
				// A null label or one longer than 129 characters fails validation and the old
				// value is kept without any error.
				if (value != _TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL)
				{
					string newValue = value;

					if (IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LABEL(newValue))
					{
						_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013GPIO_ExpLEVEL_LEVEL_LABEL");
				}
			}
		}

		/// <summary>	name: ID
		/// min value: 0
		/// max value: 4294967040
		/// description: Unique identification number for a COREsense or System Supervisor RM object.
		/// </summary>
		public uint ID
		{
			get { return _TIMP013GPIO_ExpLEVEL.ID; }
			set
			{
				if (value != _TIMP013GPIO_ExpLEVEL.ID)
				{
					uint newValue = value;
					// Values above the ceiling are clamped rather than rejected: 4294967295 is
					// stored as 4294967040.
					if (newValue > 4294967040) newValue = 4294967040;
					if (newValue < 0) newValue = 0;

					if (IsValidID(newValue))
					{
						_TIMP013GPIO_ExpLEVEL.ID = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>	name: RmrLabel
		/// description: RM user provided label for RM object.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013GPIO_ExpLEVEL.RmrLabel; }
			set
			{
				if (value != _TIMP013GPIO_ExpLEVEL.RmrLabel)
				{
					string newValue = value;

					if (IsValidRmrLabel(newValue))
					{
						_TIMP013GPIO_ExpLEVEL.RmrLabel = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>	name: RmrType
		/// description: RM object type
		/// </summary>
		public string RmrType
		{
			get { return _TIMP013GPIO_ExpLEVEL.RmrType; }
			set
			{
				if (value != _TIMP013GPIO_ExpLEVEL.RmrType)
				{
					string newValue = value;

					if (IsValidRmrType(newValue))
					{
						_TIMP013GPIO_ExpLEVEL.RmrType = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

				/// <summary>
				/// The LED is parameter 1 with a 3-character field, and the label is parameter 2
				/// with a 129-character field; these sizes drive the payload methods below.
				/// </summary>
				public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LED_ParameterNumber
		{
		get { return 1; }
		}

public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize
		{
		get { return 3; }
		}

		public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LED_PropertyID
		{
		get { return 2548; }
		}

				public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LABEL_ParameterNumber
		{
		get { return 2; }
		}

public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
		{
		get { return 129; }
		}

		public static uint TIMP013GPIO_ExpLEVEL_LEVEL_LABEL_PropertyID
		{
		get { return 2549; }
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

		#endregion

		#region Member Methods

		/// <summary>
		/// Defaults go through the setters, so with notification on each one raises
		/// PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013GPIO_ExpLEVEL_LEVEL_LED = 0;
			TIMP013GPIO_ExpLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP013GPIO_ExpLEVEL timp013gpio_explevel)
		{
			TIMP013GPIO_ExpLEVEL_LEVEL_LED = timp013gpio_explevel.TIMP013GPIO_ExpLEVEL_LEVEL_LED;
			TIMP013GPIO_ExpLEVEL_LEVEL_LABEL = timp013gpio_explevel.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL;
			ID = timp013gpio_explevel.ID;
			RmrLabel = timp013gpio_explevel.RmrLabel;
			RmrType = timp013gpio_explevel.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly, so two objects with the same five values are
		/// equal even if they are different instances.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013GPIO_ExpLEVEL &&
			_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED == ((CTIMP013GPIO_ExpLEVEL)other)._TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED &&
			_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL == ((CTIMP013GPIO_ExpLEVEL)other)._TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL &&
			_TIMP013GPIO_ExpLEVEL.ID == ((CTIMP013GPIO_ExpLEVEL)other)._TIMP013GPIO_ExpLEVEL.ID &&
			_TIMP013GPIO_ExpLEVEL.RmrLabel == ((CTIMP013GPIO_ExpLEVEL)other)._TIMP013GPIO_ExpLEVEL.RmrLabel &&
			_TIMP013GPIO_ExpLEVEL.RmrType == ((CTIMP013GPIO_ExpLEVEL)other)._TIMP013GPIO_ExpLEVEL.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so this returns true as soon as any one field passes its
		/// own check.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LED(_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LED) ||
					IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LABEL(_TIMP013GPIO_ExpLEVEL.TIMP013GPIO_ExpLEVEL_LEVEL_LABEL) ||
					IsValidID(_TIMP013GPIO_ExpLEVEL.ID) ||
					IsValidRmrLabel(_TIMP013GPIO_ExpLEVEL.RmrLabel) ||
					IsValidRmrType(_TIMP013GPIO_ExpLEVEL.RmrType));
		}

		/// <summary>
		/// With ID 7 and label "Door", the prefix is "1,7," and the appended line is
		/// "1,7,1,2,Door\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string BeginningString = string.Format("{0},{1},", 1, ID);

			GetEPAConfigString(BeginningString, ref configString);			
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to whatever configString already holds, so a caller can gather several lines
			// into one string.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1, 2, TIMP013GPIO_ExpLEVEL_LEVEL_LABEL);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString: an ID of 7 gives "1,7".
			configString = string.Format("{0},{1}", 1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string substring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 1, parameter 2 (the label) yields text, in the form "prefix,label";
			// any other pair leaves macrostring empty.
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
									case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013GPIO_ExpLEVEL_LEVEL_LABEL);
					}
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field sizes: 3 + 129 + 0 gives "132".
			uint totalLength = TIMP013GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize +
			                                TIMP013GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize +
			                                ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The LED value is written using its 3-character parameter size, followed by the label
			// text NUL-padded to its 129-character field.
			payload += C1Packet.ConvertNumberToString(TIMP013GPIO_ExpLEVEL_LEVEL_LED,
			TIMP013GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP013GPIO_ExpLEVEL_LEVEL_LED.ToString().Length);
			// PadRight only pads, and validation keeps the label at 129 characters or fewer, so
			// this field is always exactly 129 characters.
			payload += TIMP013GPIO_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP013GPIO_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int indx = 0;

			// indx is passed by reference, so the label read on the next line starts at whatever
			// position the LED read leaves in it.
			TIMP013GPIO_ExpLEVEL_LEVEL_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, 
			TIMP013GPIO_ExpLEVEL_LEVEL_LED_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload has fewer than 129
			// characters after indx; Trim strips the NUL padding from both ends.
			TIMP013GPIO_ExpLEVEL_LEVEL_LABEL = payload.Substring(indx, 129).Trim('\0');
			indx = indx + 129;		
		}

		/// <summary>
		/// With send false, every setter and OnPropertyChanged skip raising the event, while values
		/// are still stored.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion

		#region Validation

		protected bool IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LED(byte timp013gpio_explevel_level_led)
		{
			bool valid = true;

			// Accepts only the byte values 0 and 1.
			if (timp013gpio_explevel_level_led < 0 || timp013gpio_explevel_level_led > 1)
			{
				valid = false;
			}
			else if ((timp013gpio_explevel_level_led % 1 != 0) && timp013gpio_explevel_level_led != 1)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP013GPIO_ExpLEVEL_LEVEL_LABEL(string timp013gpio_explevel_level_label)
		{
			bool valid = true;

			// Accepts any non-null string of 0 to 129 characters, the empty string included.
			if (timp013gpio_explevel_level_label == null     ||
				timp013gpio_explevel_level_label.Length < 0  ||
				timp013gpio_explevel_level_label.Length > 129)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Accepts IDs from 0 through 4294967040.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1 != 0) && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Accepts any non-null string of up to 255 characters.
			if (rmrlabel == null     ||
				rmrlabel.Length < 0  ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// Same rule as RmrLabel: non-null and at most 255 characters.
			if (rmrtype == null     ||
				rmrtype.Length < 0  ||
				rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when a handler is attached and notification is on.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region Data members

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013GPIO_ExpLEVEL
		{
			public byte TIMP013GPIO_ExpLEVEL_LEVEL_LED;
			public string TIMP013GPIO_ExpLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Single store for all five values; the public properties and Equals read from and write
		/// to this struct.
		/// </summary>
		private STIMP013GPIO_ExpLEVEL _TIMP013GPIO_ExpLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		#endregion
	}
}
