using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    	#region Packet Definition

	// AUtocode will generate a long header with all the attribute name definitions in it. 
	public class CTIMP013Bluetooth_ExpLOCATE : INotifyPropertyChanged
	{
		#region BLB
		// We need a structure to act as the backing Packet.  This is also needed for serialization.
		// Since this packet structure may contain packed parameters, we need to watch out for what
		// C# has to deal with.  For Serialization can't have a byte with Bit fields, but simple ints or
		// uints are supported as are itself.
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013Bluetooth_ExpLOCATE
		{
			#region BIT FIELD
			// These cannot be anything but declared types of 
			// bool, byte, UInt16, UInt32, and UInt64.  No Structures or Enums or etc.

			#endregion
			#region NON-BIT FIELD
			// re-using the UInt16 from BIT FIELDS is a violation of the CLS, Can't be enforced in
			// a field declaration. (not sure why not...)
			public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE;
			public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			public uint ID;	// Notes: Device ID+0xFFFF00. For example, to configure ID 0, set attribute to 0xFFFF00.
			public string RmrLabel;
			public string RmrType;	// Determines RMR to be advertised.  LOCATE is a RELA type resource. RELA1 is the most common type.
			#endregion
		}
		#endregion BLB

		#region ACTUAL CLASS
		#region Constants
		// none
		#endregion

		#region Variables
		
		// Get an Objectification of a few of the underlying fields
		private STIMP013Bluetooth_ExpLOCATE _TIMP013Bluetooth_ExpLOCATE;
		// We build a buffer to hold over all results
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// do we want to send update property change events
		protected bool _SendNotification = true;
		#endregion

		#region Constructors/Destructors
		// default (empty) constructor
		public CTIMP013Bluetooth_ExpLOCATE()
		{
			
			// re initialize these for every instance
			_TIMP013Bluetooth_ExpLOCATE.RmrLabel = string.Empty;	// explicit set this out
			// The string fields start out as empty strings rather than null before the defaults
			// are applied through the setters.
			_TIMP013Bluetooth_ExpLOCATE.RmrType = string.Empty;	// explicit set this out
			
			// Defaults go through the property setters, so they are clamped and validated the same
			// way as later assignments.
			SetDefaultValues();
		}

		/// <param name="timp013bluetooth_explocate">Object to derive initial values from.</param>
		public CTIMP013Bluetooth_ExpLOCATE(CTIMP013Bluetooth_ExpLOCATE timp013bluetooth_explocate)
			: this()	// call default constructor
		{
			// SetValues reads from the source object directly, so a null source throws here.
			SetValues(timp013bluetooth_explocate);
		}
		~CTIMP013Bluetooth_ExpLOCATE()
		{
			// nothing to do in destructor
		}
		#endregion

		#region Properties
		public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE;
			}
			// Setting the current value skips the clamp but still raises PropertyChanged while
			// notifications are on.
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE)
				{
					// Any nonzero value above 1 becomes 1. The lower check can never trigger on a
					// byte.
					if (value > 1) value = 1;
					if (value < 0) value = 0;
					// Sample on how to do simple range Validation
					if (IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_MODE(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE");
			}
		}
		public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			}
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)
				{
					// Values outside 1 to 60 are pulled to the nearest bound before validation.
					// For example, 0 becomes 1 and 90 becomes 60.
					if (value > 60) value = 60;
					if (value < 1) value = 1;
					// Sample on how to do simple range Validation
					if (IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT");
			}
		}
		public byte TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			}
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE)
				{
					// Any nonzero value above 1 becomes 1, so enable only ever holds 0 or 1.
					if (value > 1) value = 1;
					if (value < 0) value = 0;
					// Sample on how to do simple range Validation
					if (IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE");
			}
		}
		public uint ID
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.ID;
			}
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.ID)
				{
					// 4294967040 is 0xFFFFFF00. This is the same upper bound that IsValidID
					// checks, so a clamped value always passes validation.
					if (value > 4294967040) value = 4294967040;
					if (value < 0) value = 0;
					// Sample on how to do simple range Validation
					if (IsValidID(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.ID = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.RmrLabel;
			}
			// A null value or one longer than 255 characters is dropped and the old label kept,
			// but PropertyChanged is still raised.
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.RmrLabel)
				{
					// Sample on how to do simple range Validation
					if (IsValidRmrLabel(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.RmrLabel = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				// Sample on how to deal with single parameters.
				return _TIMP013Bluetooth_ExpLOCATE.RmrType;
			}
			// A null value or one longer than 255 characters is dropped and the old type kept, but
			// PropertyChanged is still raised.
			set
			{
				// Recommend that we clamp here.
				if (value != _TIMP013Bluetooth_ExpLOCATE.RmrType)
				{
					// Sample on how to do simple range Validation
					if (IsValidRmrType(value))
					{
						_TIMP013Bluetooth_ExpLOCATE.RmrType = value;
					}
				}
				// One of the few times we don't need an OnPropertyChanged....
				// but we can still generate it at need.
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		// We need constant values for each property ID so auto populate.
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// These MaxParameterSize values are the field widths used when building and parsing the
		/// command payload.
		/// </summary>
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
		//TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_P (2944 ) + TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber = 2946
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_PropertyID { get { return 2946/*0xB82*/; } }
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
		//TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_P (2944 ) + TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber = 2947
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 2947/*0xB83*/; } }
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
		//TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_P (2944 ) + TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber = 2948
		public static uint TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_PropertyID { get { return 2948/*0xB84*/; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they are not part of the
		/// command payload.
		/// </summary>
		public static uint ID_PropertyID { get { return 5480/*0x1568*/; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538/*0x10002*/; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539/*0x10003*/; } }
        #endregion

        #region Methods
        // Set Default Values Method
        /// <summary>
        /// Generically Assign Default Values for Object
        /// </summary>
        /// <remarks>
        /// Should only be called from constructors.
        /// </remarks>
        public virtual void SetDefaultValues()
		{
			// no need to check range, get compiler warning that they are unnecessary.
			TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE = 0;
			// The default timeout of 30 lies inside the 1 to 60 clamp range.
			TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = 30;
			TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		// Set Values Method
		public void SetValues(CTIMP013Bluetooth_ExpLOCATE timp013bluetooth_explocate)
		{
			// no need to check range, assume source is valid
			TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE = timp013bluetooth_explocate.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE;
			// Copies go through the setters, so each field is clamped and raises its own
			// PropertyChanged event while notifications are on.
			TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = timp013bluetooth_explocate.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE = timp013bluetooth_explocate.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			ID = timp013bluetooth_explocate.ID;
			RmrLabel = timp013bluetooth_explocate.RmrLabel;
			RmrType = timp013bluetooth_explocate.RmrType;
		}

		// Generic Equals method
		public override bool Equals(Object other)
		{
			// test for type equivalence
			if (! (other is CTIMP013Bluetooth_ExpLOCATE))
				return false;
			// Compare Parameters

			if (_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE)
				return false;
			if (_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)
				return false;
			if (_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE)
				return false;
			if (_TIMP013Bluetooth_ExpLOCATE.ID
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.ID)
				return false;
			// Strings are compared by value with the string operator.
			if (_TIMP013Bluetooth_ExpLOCATE.RmrLabel
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.RmrLabel)
				return false;
			if (_TIMP013Bluetooth_ExpLOCATE.RmrType
				!= ((CTIMP013Bluetooth_ExpLOCATE)other)._TIMP013Bluetooth_ExpLOCATE.RmrType)
				return false;

			return true;
		}

		// We need to do something with a GetHashCode since we overrode Equals
		// Generic routine seems reasonable
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		/// <remarks>
		/// We adopted correctness as the principal indicator that can cause a group to be invalid,
		/// as a result, correctness must be checked on every little parameter.
		/// </remarks>
		public virtual bool IsValid()
		{
			bool validityFlag = IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_MODE(_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE);
			validityFlag |= IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
			validityFlag |= IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE(_TIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE);
			validityFlag |= IsValidID(_TIMP013Bluetooth_ExpLOCATE.ID);
			validityFlag |= IsValidRmrLabel(_TIMP013Bluetooth_ExpLOCATE.RmrLabel);
			validityFlag |= IsValidRmrType(_TIMP013Bluetooth_ExpLOCATE.RmrType);

			// Any subclasses should
			// overwrite this method to have any specific validation applied.
			return validityFlag;
		}

		/// <summary>
		/// <c>GetEPAConfigString</c> is an autogenerated method to generate a config string
		/// suitable for passing as input to <c>EPAInterfaceConfig.CProtocolConfigString</c>
		/// to configure a C1 instance.
		/// </summary>
		/// <param name="configString">OUT string to be used as input to <c>EPAInterfaceConfig.CProtocolConfigString</c>.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The group prefix ends with a comma, so the internal overload can append fields to it
			// directly.
			string epaGroup = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(epaGroup, ref configString);
		}
		/// <summary>
		/// <c>GetEPAConfigString</c> is an autogenerated method to generate a config string
		/// suitable for passing as input to <c>EPAInterfaceConfig.CProtocolConfigString</c>
		/// to configure a C1 instance --Internal Version--.
		/// </summary>
		/// <param name="configBeginning">IN string to be prepended to the config string.</param>
		/// <param name="configString">OUT string with content derived from input object.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the group prefix followed by sub block 3, the parameter number and the
			// value. For example, with ID 5 and timeout 30 the prefix is "3,5," and the line is
			// "3,5,3,2,30\r\n". Only mode, timeout and enable are emitted.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)CTIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber, TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)CTIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber, TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)CTIMP013Bluetooth_ExpLOCATE.TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber, TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE);
		}
		/// <summary>
		/// <c>GetEPAGroupConfigString</c> is an autogenerated method to generate a GroupConfigString
		/// suitable for passing as input to <c>EPAInterfaceConfig.CProtocolConfigString</c>
		/// to configure a C1 epa group via <c>GetGroupConfigString</c>.
		/// </summary>
		/// <param name="configString">OUT string to be used as input to <c>GetGroupConfigString</c>.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString instead of appending to it. ID 5 gives "3,5".
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}

		/// <summary>
		/// <c>GetEPAMacroString</c> is an autogenerated method to generate the substitution part
		/// of a macro suitable for passing as input to <c>EPAInterfaceConfig.CProtocolConfigString</c>
		/// to configure a C1 instance.  Multiple C1 substitution macros are returned for each
		/// command group, starting with the passed in subBlockNumber and parameterNumber.
		/// </summary>
		/// <param name="prefix">IN Macro name being constructed.</param>
		/// <param name="subBlockNumber">IN Sub Block Number to start from.</param>
		/// <param name="parameterNumber">IN Parameter Number to star tfrom.</param>
		/// <param name="macrostring">OUT string to be used as an actual substitution macro.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string tempString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub block 3 with parameter numbers 1 to 3 produces a macro. Any other
			// combination leaves macrostring empty, because it was cleared above.
			switch((Int32)subBlockNumber)
			{
				case 3:
				switch((Int32)parameterNumber)
				{
					case 1:	// TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE
						// For example, with prefix "M" and mode 1, this gives "M,1", so the result
						// holds the prefix and the value only.
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE);
						break;
					case 2:	// TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
						// With the default timeout this gives "M,30" for prefix "M".
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
						break;
					case 3:	// TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE
						macrostring = String.Format("{0},{1}", prefix, TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE);
						break;
				}
				break;
			}
		}

		/// <summary>
		/// <c>GetEPAPayloadLength</c> is an autogenerated method to generate a long string suitable for being
		/// passed as the payload of an EPA_PACKET command packet to a C1 instance.
		/// </summary>
		/// <param name="payloadLength">First string is an OUT variable to receive the payload length.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 5 + 3 + 0 = 11. ID adds nothing because its MaxParameterSize is 0.
			uint payLength = TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize;	// TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE
			payLength += TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize;	// TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
			payLength += TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize;	// TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE
			payLength += ID_MaxParameterSize;	// ID

			payloadLength = string.Format("{0}", payLength);
		}

		/// <summary>
		/// <c>GetEPACommandPayload</c> is an autogenerated method to generate a string payload
		/// containing all the individual parameter representations of the group.
		/// </summary>
		/// <param name="payload">IN OUT variable which the fields are appended to.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each value is written with its MaxParameterSize as the field width and its own digit
			// count. For example, a timeout of 30 is written with width 5 and length 2.
			// GetEPAPayloadLength and SetEPACommandPayload rely on this order and these widths.
			payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE, TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT, TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE, TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
		}

		/// <summary>
		/// <c>SetEPACommandPayload</c> is an autogenerated method to receive a string payload of the
		/// command, broken up into individual, ready to parse parameter representations.
		/// </summary>
		/// <param name="payload">IN string which the fields are parsed from.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0; //this index is for referencing the payload, which gets advanced as each parameter is extracted.
			// Fields are read in the same order and with the same widths that GetEPACommandPayload
			// writes them: mode 3, timeout 5, enable 3. The shared index moves past each one, so
			// reordering these lines shifts every later field.
			TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// <c>SetSendNotification</c> Modifies the <c>_SendNotification</c> flag
		/// to either send or not send a notification when a set operation is done.
		/// </summary>
		/// <param name="send">
		/// true to send notifications, false to not send packets.
		/// </param>
		public virtual void SetSendNotification(bool send = true)
		{
			// When this is false, setters still store values but raise no events.
			_SendNotification = send;
		}

        #endregion

        #region Just Paramter Validation
        // Validation Methods
        protected bool IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_MODE(byte timp013bluetooth_explocate_locate_mode)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (timp013bluetooth_explocate_locate_mode < 0 || timp013bluetooth_explocate_locate_mode > 1)
			{ 
				validityFlag = false;
			}
			else if (((timp013bluetooth_explocate_locate_mode-0) % 1 != 0) && timp013bluetooth_explocate_locate_mode != 1)
			{
				validityFlag = false;
			}
			return validityFlag;
		}
		/// <summary>
		/// For a byte, the modulo test never fails, so the range 1 to 60 alone decides the result.
		/// </summary>
		protected bool IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(byte timp013bluetooth_explocate_locate_timeout)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (timp013bluetooth_explocate_locate_timeout < 1 || timp013bluetooth_explocate_locate_timeout > 60)
			{ 
				validityFlag = false;
			}
			else if (((timp013bluetooth_explocate_locate_timeout-1) % 1 != 0) && timp013bluetooth_explocate_locate_timeout != 60)
			{
				validityFlag = false;
			}
			return validityFlag;
		}
		protected bool IsValidTIMP013Bluetooth_ExpLOCATE_LOCATE_ENABLE(byte timp013bluetooth_explocate_locate_enable)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (timp013bluetooth_explocate_locate_enable < 0 || timp013bluetooth_explocate_locate_enable > 1)
			{ 
				validityFlag = false;
			}
			else if (((timp013bluetooth_explocate_locate_enable-0) % 1 != 0) && timp013bluetooth_explocate_locate_enable != 1)
			{
				validityFlag = false;
			}
			return validityFlag;
		}
		protected bool IsValidID(uint id)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (id < 0 || id > 4294967040)
			{ 
				validityFlag = false;
			}
			else if (((id-0) % 1 != 0) && id != 4294967040)
			{
				validityFlag = false;
			}
			return validityFlag;
		}
		/// <summary>
		/// Length is limited to 0 to 255 characters. An empty string is accepted; null is not.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (255-0))
			{ 
				validityFlag = false;
			}

			return validityFlag;
		}
		/// <summary>
		/// Length is limited to 0 to 255 characters. An empty string is accepted; null is not.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool validityFlag = true;	// assume true unless proven false

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (255-0))
			{ 
				validityFlag = false;
			}

			return validityFlag;
		}

		#endregion

		#region NotificationHandling
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in each setter, so a subclass calling this
			// method directly still respects SetSendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion

	}

	#endregion
}
