/*
 * Holds one locate-settings record: three byte parameters (mode, timeout, enable), a numeric ID
 * and two strings, and turns it into the text forms used for EPA config, macro and command payload
 * strings. Every public setter clamps and validates its value before writing into one private
 * struct, then raises PropertyChanged, so defaults, copies and decoded payloads all go through the
 * same rules. The static ParameterNumber and MaxParameterSize values tie each byte parameter to
 * sub-block 4, parameter numbers 1 to 3, and a fixed field width. ID appears only in the config
 * prefixes, and the two strings never enter any EPA string. GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013GPIO_ExpLOCATE: INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all six values. Setters write into it, while Equals and GetHashCode
		/// read it directly without going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013GPIO_ExpLOCATE
		{
		public byte TIMP013GPIO_ExpLOCATE_LOCATE_MODE;
		public byte TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT;
		public byte TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE;
		public UInt32 ID;
		public string RmrLabel;
		public string RmrType;
		};

		private STIMP013GPIO_ExpLOCATE _TIMP013GPIO_ExpLOCATE;

		/// <summary>
		/// The strings are set to Empty before the defaults run, so the struct never holds null
		/// strings; GetHashCode calls GetHashCode on both strings and would throw on null.
		/// </summary>
		public CTIMP013GPIO_ExpLOCATE()
		{
			_TIMP013GPIO_ExpLOCATE.RmrLabel = String.Empty;
			_TIMP013GPIO_ExpLOCATE.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then every value is copied through the setters; a
		/// null argument throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP013GPIO_ExpLOCATE(CTIMP013GPIO_ExpLOCATE timp013gpio_explocate): this()
		{
			SetValues(timp013gpio_explocate);
		}

		~CTIMP013GPIO_ExpLOCATE()
		{
		}

		public Byte TIMP013GPIO_ExpLOCATE_LOCATE_MODE
		{
			get {return _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE; }
			// The notification sits outside the inequality test, so PropertyChanged fires on every
			// assignment, including equal or rejected values, while _SendNotification is true.
			// Example: setting 5 stores 1, because a byte cannot go below 0 and only the upper
			// clamp acts.
			set { if (value != _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE) { 
			Byte value_TIMP013GPIO_ExpLOCATE_LOCATE_MODE;
			if(value > 1) value = 1;
			if(value < 0) value = 0; 
			value_TIMP013GPIO_ExpLOCATE_LOCATE_MODE = value;
			{
			Byte timp013gpio_explocate_locate_mode = value_TIMP013GPIO_ExpLOCATE_LOCATE_MODE;
			if(IsValidTIMP013GPIO_ExpLOCATE_LOCATE_MODE(timp013gpio_explocate_locate_mode))
			{ _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE = timp013gpio_explocate_locate_mode; }
			} } if (_SendNotification) OnPropertyChanged("TIMP013GPIO_ExpLOCATE_LOCATE_MODE"); }
		}

		public Byte TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT
		{
			get {return _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT; }
			// Clamping keeps the timeout within 1 to 60: assigning 0 stores 1 and assigning 90
			// stores 60, so the validity check that follows always passes.
			set { if (value != _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT) { 
			Byte value_TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT;
			if(value > 60) value = 60;
			if(value < 1) value = 1; 
			value_TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = value;
			{
			Byte timp013gpio_explocate_locate_timeout = value_TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT;
			if(IsValidTIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT(timp013gpio_explocate_locate_timeout))
			{ _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp013gpio_explocate_locate_timeout; }
			} } if (_SendNotification) OnPropertyChanged("TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT"); }
		}

		public Byte TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE
		{
			get {return _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE; }
			// Same 0-to-1 clamping and notification rules as the mode setter.
			set { if (value != _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE) { 
			Byte value_TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE;
			if(value > 1) value = 1;
			if(value < 0) value = 0; 
			value_TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE = value;
			{
			Byte timp013gpio_explocate_locate_enable = value_TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE;
			if(IsValidTIMP013GPIO_ExpLOCATE_LOCATE_ENABLE(timp013gpio_explocate_locate_enable))
			{ _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE = timp013gpio_explocate_locate_enable; }
			} } if (_SendNotification) OnPropertyChanged("TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE"); }
		}

		public UInt32 ID
		{
			get {return _TIMP013GPIO_ExpLOCATE.ID; }
			// Values above 4294967040 are cut down to it, so assigning UInt32.MaxValue stores
			// 4294967040.
			set { if (value != _TIMP013GPIO_ExpLOCATE.ID) { 
			UInt32 value_ID;
			if(value > 4294967040) value = 4294967040;
			if(value < 0) value = 0; 
			value_ID = value;
			{
			UInt32 id = value_ID;
			if(IsValidID(id))
			{ _TIMP013GPIO_ExpLOCATE.ID = id; }
			} } if (_SendNotification) OnPropertyChanged("ID"); }
		}

		public string RmrLabel
		{
			get {return _TIMP013GPIO_ExpLOCATE.RmrLabel; }
			// Strings are not clamped: null or more than 255 characters fails IsValidRmrLabel, the
			// old value is kept, and PropertyChanged is still raised. String != compares contents.
			set { if (value != _TIMP013GPIO_ExpLOCATE.RmrLabel) { 
			string value_RmrLabel;
			value_RmrLabel = value;
			{
			string rmrlabel = value_RmrLabel;
			if(IsValidRmrLabel(rmrlabel))
			{ _TIMP013GPIO_ExpLOCATE.RmrLabel = rmrlabel; }
			} } if (_SendNotification) OnPropertyChanged("RmrLabel"); }
		}

		public string RmrType
		{
			get {return _TIMP013GPIO_ExpLOCATE.RmrType; }
			// Same keep-old-value rule as RmrLabel, checked by IsValidRmrType.
			set { if (value != _TIMP013GPIO_ExpLOCATE.RmrType) { 
			string value_RmrType;
			value_RmrType = value;
			{
			string rmrtype = value_RmrType;
			if(IsValidRmrType(rmrtype))
			{ _TIMP013GPIO_ExpLOCATE.RmrType = rmrtype; }
			} } if (_SendNotification) OnPropertyChanged("RmrType"); }
		}

		/// <summary>
		/// Parameter number 1 matches case 1 in GetEPAMacroString and the second number of the
		/// first config line.
		/// </summary>
		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_MODE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Field width summed by GetEPAPayloadLength and passed to the C1Packet converters for this
		/// parameter.
		/// </summary>
		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_MODE_PropertyID
		{
			get { return 2560;}
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
			get { return 5;}
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get { return 2561;}
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_PropertyID
		{
			get { return 2562;}
		}

		/// <summary>
		/// Parameter number and size 0 keep ID out of the payload length and the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint ID_PropertyID
		{
			get { return 5480;}
		}

		/// <summary>
		/// The strings also have size 0, so they add nothing to the payload length.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538;}
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539;}
		}

		/// <summary>
		/// Defaults go through the setters, so they are validated and each raises PropertyChanged.
		/// Assigning "" matches the Empty value set in the constructor, so nothing is stored for
		/// the strings.
		/// </summary>
		public virtual void SetDefaultValues()
		{ 
			TIMP013GPIO_ExpLOCATE_LOCATE_MODE = 0; 
			TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = 30; 
			TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE = 0; 
			ID = 0; 
			RmrLabel = ""; 
			RmrType = ""; 
		}

		/// <summary>
		/// Copies field by field through the setters, so each value is clamped and validated again
		/// and each assignment raises its own notification.
		/// </summary>
		public void SetValues(CTIMP013GPIO_ExpLOCATE timp013gpio_explocate)
		{ 
			TIMP013GPIO_ExpLOCATE_LOCATE_MODE = timp013gpio_explocate.TIMP013GPIO_ExpLOCATE_LOCATE_MODE; 
			TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp013gpio_explocate.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT; 
			TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE = timp013gpio_explocate.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE; 
			ID = timp013gpio_explocate.ID; 
			RmrLabel = timp013gpio_explocate.RmrLabel; 
			RmrType = timp013gpio_explocate.RmrType; 
		}

		/// <summary>
		/// Two instances are equal when all six stored values match; the string == compares
		/// contents, not references.
		/// </summary>
		public override bool Equals(Object other)
		{            
			return other is CTIMP013GPIO_ExpLOCATE &&
			(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE) &&
			(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT) &&
			(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE) &&
			(_TIMP013GPIO_ExpLOCATE.ID == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.ID) &&
			(_TIMP013GPIO_ExpLOCATE.RmrLabel == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.RmrLabel) &&
			(_TIMP013GPIO_ExpLOCATE.RmrType == ((CTIMP013GPIO_ExpLOCATE)other)._TIMP013GPIO_ExpLOCATE.RmrType);
		}

		/// <summary>
		/// Uses the 17/31 combining scheme; unchecked lets the multiplication wrap instead of
		/// throwing. The hash follows the current values, so it changes whenever a property is set.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.ID.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_ExpLOCATE.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// The checks are joined with ||, so the result is true when at least one stored value
		/// passes. Because the setters clamp, every stored byte and ID is already in range.
		/// </summary>
		public virtual bool IsValid()
		{
			return(IsValidTIMP013GPIO_ExpLOCATE_LOCATE_MODE(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_MODE) ||
			IsValidTIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT) ||
			IsValidTIMP013GPIO_ExpLOCATE_LOCATE_ENABLE(_TIMP013GPIO_ExpLOCATE.TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE) ||
			IsValidID(_TIMP013GPIO_ExpLOCATE.ID) ||
			IsValidRmrLabel(_TIMP013GPIO_ExpLOCATE.RmrLabel) ||
			IsValidRmrType(_TIMP013GPIO_ExpLOCATE.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{ 
            // Example: with ID 7 the prefix is "4,7,", which the overload below puts at the start
            // of each line.
            UInt16 subBlockNumber = 4; 
            string beginning = string.Format("{0},{1},", subBlockNumber, ID); 
            GetEPAConfigString(beginning, ref configString); 
		}

		/// <summary>
		/// Appends to configString rather than replacing it. Example: with prefix "4,7,", mode 1,
		/// timeout 30 and enable 0 it adds "4,7,4,1,1", "4,7,4,2,30" and "4,7,4,3,0", each ending
		/// in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, TIMP013GPIO_ExpLOCATE_LOCATE_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2, TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3, TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending: ID 7 gives "4,7".
			configString = string.Format("{0},{1}", (UInt16)4, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 4 or a parameter number outside 1 to 3
			// leaves an empty string.
			macrostring = string.Empty;
			if(subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
case 1:
		 macrostring = string.Format("{0},{1}", prefix, TIMP013GPIO_ExpLOCATE_LOCATE_MODE);
		break;
case 2:
		 macrostring = string.Format("{0},{1}", prefix, TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT);
		break;
case 3:
		 macrostring = string.Format("{0},{1}", prefix, TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE);
		break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 5 + 3 + 0 = 11, so payloadLength becomes "11".
			uint payload_length = TIMP013GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize + TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payload_length);
		}

		/// <summary>
		/// Each value is appended with its fixed width and its current digit count; for example,
		/// timeout 30 passes 30, 5 and 2. The order here must match SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TIMP013GPIO_ExpLOCATE_LOCATE_MODE
			payload = payload + C1Packet.ConvertNumberToString(TIMP013GPIO_ExpLOCATE_LOCATE_MODE, TIMP013GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013GPIO_ExpLOCATE_LOCATE_MODE.ToString().Length);
			// TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT
			payload = payload + C1Packet.ConvertNumberToString(TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT, TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
			// TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE
			payload = payload + C1Packet.ConvertNumberToString(TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE, TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// startPos is shared by ref across the three reads, so fields are read in the same
			// order GetEPACommandPayload writes them. Convert.ToByte throws if a parsed number is
			// outside 0 to 255, and the setters then clamp, so a decoded timeout of 0 is stored as
			// 1.
			int startPos = 0;
			// TIMP013GPIO_ExpLOCATE_LOCATE_MODE
			TIMP013GPIO_ExpLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP013GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
			// TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT
			TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			// TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE
			TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP013GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}

		protected bool IsValidTIMP013GPIO_ExpLOCATE_LOCATE_MODE(Byte timp013gpio_explocate_locate_mode)
		{
			bool valid = true;

			// Only the 0-to-1 range decides, since any whole number modulo 1 is 0.
			if ((timp013gpio_explocate_locate_mode <  0) || (timp013gpio_explocate_locate_mode >  1))
				valid = false;
			else if (((timp013gpio_explocate_locate_mode - 0) %1 != 0) && (timp013gpio_explocate_locate_mode != 1))
				valid = false;

			return valid;
		}

		protected bool IsValidTIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT(Byte timp013gpio_explocate_locate_timeout)
		{
			bool valid = true;

			// Accepts 1 to 60, the same range the timeout setter clamps to.
			if ((timp013gpio_explocate_locate_timeout <  1) || (timp013gpio_explocate_locate_timeout >  60))
				valid = false;
			else if (((timp013gpio_explocate_locate_timeout - 1) %1 != 0) && (timp013gpio_explocate_locate_timeout != 60))
				valid = false;

			return valid;
		}

		protected bool IsValidTIMP013GPIO_ExpLOCATE_LOCATE_ENABLE(Byte timp013gpio_explocate_locate_enable)
		{
			bool valid = true;

			if ((timp013gpio_explocate_locate_enable <  0) || (timp013gpio_explocate_locate_enable >  1))
				valid = false;
			else if (((timp013gpio_explocate_locate_enable - 0) %1 != 0) && (timp013gpio_explocate_locate_enable != 1))
				valid = false;

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// A uint is never below 0, so only the 4294967040 upper bound decides.
			if ((id <  0) || (id >  4294967040))
				valid = false;
			else if (((id - 0) %1 != 0) && (id != 4294967040))
				valid = false;

			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Null is rejected before Length is read; length 0 is allowed, so empty strings are
			// valid.
			if (rmrlabel == null)
				valid = false;
			else if ((rmrlabel.Length <  0) || (rmrlabel.Length >  255))
				valid = false;

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if (rmrtype == null)
				valid = false;
			else if ((rmrtype.Length <  0) || (rmrtype.Length >  255))
				valid = false;

			return valid;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// The field initializer runs before the constructor body, so constructor and default
		/// assignments already call OnPropertyChanged, though no handler can be attached yet.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Passing false silences every setter, including those reached through SetValues,
		/// SetDefaultValues and SetEPACommandPayload, until it is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) 
		{ _SendNotification = send; }
	}
}
