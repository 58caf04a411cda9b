/*
 * Holds six values for one unit in one private struct: three text fields, a numeric ID and two
 * label strings. Each value is exposed through a property whose setter validates it with the
 * checks in the validator part, stores it, and raises PropertyChanged. Static constants give each
 * field a parameter number, a maximum size and a property ID. The three 32-character text fields
 * are serialized into a fixed 96-character NUL-padded payload and parsed back in the same order,
 * while the ID feeds the comma-separated config prefixes. Construction resets every field through
 * SetDefaultValues, and the copy constructor then copies through the same setters.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Xml.Linq;

	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public partial class CTIMP014Bluetooth_ExpUNIT : INotifyPropertyChanged
	{
		#region Constructors/Destructors

		// the default constructor - generated
		public CTIMP014Bluetooth_ExpUNIT()
		{
			// Fields are written straight into the struct, bypassing validation and notification,
			// so the string fields are non-null before SetDefaultValues runs. SetDefaultValues is
			// virtual, so a derived override is called here before the derived constructor body
			// has run.
			this._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL = string.Empty;
			this._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN = string.Empty;
			this._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
			this._TIMP014Bluetooth_ExpUNIT.RmrLabel = string.Empty;
			this._TIMP014Bluetooth_ExpUNIT.RmrType = string.Empty;
			
			// set default values
			SetDefaultValues();
		} // CTIMP014Bluetooth_ExpUNIT

		// copy constructor - generated
		public CTIMP014Bluetooth_ExpUNIT(CTIMP014Bluetooth_ExpUNIT timp014bluetooth_expunit)
			:
			this() // default c'tor
		{
			// set values
			SetValues(timp014bluetooth_expunit);
		} // CTIMP014Bluetooth_ExpUNIT

		~CTIMP014Bluetooth_ExpUNIT()
		{
			
		} // ~CTIMP014Bluetooth_ExpUNIT

		#endregion


		#region STIMP014Bluetooth_ExpUNIT Struct 

		/// <summary>
		/// Sequential layout with Pack=1 fixes the field order and removes padding if the struct is
		/// marshaled. Because the struct is stored inline in the object, every property reads and
		/// writes this one copy.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		// ref type
		private struct STIMP014Bluetooth_ExpUNIT
		{
			public string TIMP014Bluetooth_ExpUNIT_UNIT_MODEL;
			public string TIMP014Bluetooth_ExpUNIT_UNIT_SN;
			public string TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		} // STIMP014Bluetooth_ExpUNIT

		#endregion

		#region STIMP014Bluetooth_ExpUNIT
		/// <summary>
		/// The single backing store for all six values. Equals compares these fields directly, and
		/// the constructors fill them.
		/// </summary>
		private STIMP014Bluetooth_ExpUNIT _TIMP014Bluetooth_ExpUNIT;

		#endregion


		#region Commonly set parameters

		// TIMP014Bluetooth_ExpUNIT_UNIT_MODEL
		public string TIMP014Bluetooth_ExpUNIT_UNIT_MODEL
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL; 
			} 
			set 
			{
				// A value equal to the stored one skips validation and storage.
				if ( value != _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL ) 
				{
					string newValue = value;
					
					// A null value or one over 32 characters is silently ignored and the old value
					// stays.
					if ( IsValidTIMP014Bluetooth_ExpUNIT_UNIT_MODEL(newValue) )
					{
						_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL = newValue;
					}
					
				}
			    // The notification is raised whenever the setter runs, including when the value
			    // was equal or rejected. OnPropertyChanged checks _SendNotification again.
			    if (_SendNotification) { OnPropertyChanged("TIMP014Bluetooth_ExpUNIT_UNIT_MODEL"); }
			}
		} // TIMP014Bluetooth_ExpUNIT_UNIT_MODEL

		// TIMP014Bluetooth_ExpUNIT_UNIT_SN
		public string TIMP014Bluetooth_ExpUNIT_UNIT_SN
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN; 
			} 
			set 
			{
				if ( value != _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN ) 
				{
					string newValue = value;
					
					// Same pattern as the model setter: an invalid serial leaves the stored one
					// unchanged.
					if ( IsValidTIMP014Bluetooth_ExpUNIT_UNIT_SN(newValue) )
					{
						_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN = newValue;
					}
					
				}
			    if (_SendNotification) { OnPropertyChanged("TIMP014Bluetooth_ExpUNIT_UNIT_SN"); }
			}
		} // TIMP014Bluetooth_ExpUNIT_UNIT_SN

		// TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
		public string TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER; 
			} 
			set 
			{
				if ( value != _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER ) 
				{
					string newValue = value;
					
					// Same 32-character rule; a rejected value still triggers the notification
					// below.
					if ( IsValidTIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(newValue) )
					{
						_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = newValue;
					}
					
				}
			    if (_SendNotification) { OnPropertyChanged("TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER"); }
			}
		} // TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER

	
		// ID
		public UInt32 ID
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.ID; 
			} 
			set 
			{
				if ( value != _TIMP014Bluetooth_ExpUNIT.ID ) 
				{
					UInt32 newValue = value;
					// Clamps oversized IDs to the top of the valid range, e.g. 0xFFFFFFFF becomes
					// 0xFFFFFF00, which IsValidID then accepts and stores.
					if( newValue > 0xFFFFFF00 )
					{
						newValue = 0xFFFFFF00;
					} // if( value > 4294967040 )
							
					if( newValue < 0x00 )
					{
						newValue = 0;
					} // if( value < 0 )
							
					// After clamping, any UInt32 reaching this check is in range.
					if( IsValidID(newValue) )
					{						
						_TIMP014Bluetooth_ExpUNIT.ID = newValue;
					}
					
				}
			    if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		} // ID
	
		// RmrLabel
		public string RmrLabel
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.RmrLabel; 
			} 
			set 
			{
				if ( value != _TIMP014Bluetooth_ExpUNIT.RmrLabel ) 
				{
					string newValue = value;
					
					// Labels up to 255 characters are accepted; null is rejected and the previous
					// label kept.
					if ( IsValidRmrLabel(newValue) )
					{
						_TIMP014Bluetooth_ExpUNIT.RmrLabel = newValue;
					}
					
				}
			    if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		} // RmrLabel
	
		// RmrType
		public string RmrType
		{
			get 
			{
				return _TIMP014Bluetooth_ExpUNIT.RmrType; 
			} 
			set 
			{
				if ( value != _TIMP014Bluetooth_ExpUNIT.RmrType ) 
				{
					string newValue = value;
					
					// Same 255-character rule as the label.
					if ( IsValidRmrType(newValue) )
					{
						_TIMP014Bluetooth_ExpUNIT.RmrType = newValue;
					}
					
				}
			    if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		} // RmrType

		#endregion
	
		
		#region Extra Methods - Attributes
		/// <summary>
		/// Parameter numbers 1 to 3 give the text fields' order and are the case labels in
		/// GetEPAMacroString. Their max sizes of 32 set the padding in GetEPACommandPayload. ID and
		/// the two label strings have parameter number 0 and size 0, so they add nothing to the
		/// payload length.
		/// </summary>
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_parameterNumber = 1;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_ParameterNumber { get { return TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_parameterNumber; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_maxParameterSize = 32;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize { get { return TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_maxParameterSize; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_propertyID = 2965;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_PropertyID { get { return TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_propertyID; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_parameterNumber = 2;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_ParameterNumber { get { return TIMP014Bluetooth_ExpUNIT_UNIT_SN_parameterNumber; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_maxParameterSize = 32;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize { get { return TIMP014Bluetooth_ExpUNIT_UNIT_SN_maxParameterSize; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_propertyID = 2966;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_SN_PropertyID { get { return TIMP014Bluetooth_ExpUNIT_UNIT_SN_propertyID; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_parameterNumber = 3;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_parameterNumber; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_maxParameterSize = 32;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_maxParameterSize; } }
		private const UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_propertyID = 2967;
		public static UInt32 TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { get { return TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_propertyID; } }
		private const UInt32 ID_parameterNumber = 0;
		public static UInt32 ID_ParameterNumber { get { return ID_parameterNumber; } }
		private const UInt32 ID_maxParameterSize = 0;
		public static UInt32 ID_MaxParameterSize { get { return ID_maxParameterSize; } }
		private const UInt32 ID_propertyID = 5480;
		public static UInt32 ID_PropertyID { get { return ID_propertyID; } }
		private const UInt32 RmrLabel_parameterNumber = 0;
		public static UInt32 RmrLabel_ParameterNumber { get { return RmrLabel_parameterNumber; } }
		private const UInt32 RmrLabel_maxParameterSize = 0;
		public static UInt32 RmrLabel_MaxParameterSize { get { return RmrLabel_maxParameterSize; } }
		private const UInt32 RmrLabel_propertyID = 65538;
		public static UInt32 RmrLabel_PropertyID { get { return RmrLabel_propertyID; } }
		private const UInt32 RmrType_parameterNumber = 0;
		public static UInt32 RmrType_ParameterNumber { get { return RmrType_parameterNumber; } }
		private const UInt32 RmrType_maxParameterSize = 0;
		public static UInt32 RmrType_MaxParameterSize { get { return RmrType_maxParameterSize; } }
		private const UInt32 RmrType_propertyID = 65539;
		public static UInt32 RmrType_PropertyID { get { return RmrType_propertyID; } }
		#endregion
		

		#region Constructors/Destructors

		#endregion

		#region Stuff for DG values...
		/// <summary>
		/// Resets through the setters, so validation applies and, with notifications on, six
		/// PropertyChanged events are raised. When called from the constructor no handler can be
		/// attached yet, so nothing fires.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bluetooth_ExpUNIT_UNIT_MODEL = "";
			TIMP014Bluetooth_ExpUNIT_UNIT_SN = "";
			TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		} // SetDefaultValues

		/// <summary>
		/// Copies through the setters, so each assignment is validated and notifies. A null source
		/// throws NullReferenceException on the first read. Values the source stored through its
		/// own setters already satisfy the same checks, so they are accepted.
		/// </summary>
		public void SetValues(CTIMP014Bluetooth_ExpUNIT timp014bluetooth_expunit)
		{
			TIMP014Bluetooth_ExpUNIT_UNIT_MODEL = timp014bluetooth_expunit.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL;
			TIMP014Bluetooth_ExpUNIT_UNIT_SN = timp014bluetooth_expunit.TIMP014Bluetooth_ExpUNIT_UNIT_SN;
			TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = timp014bluetooth_expunit.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
			ID = timp014bluetooth_expunit.ID;
			RmrLabel = timp014bluetooth_expunit.RmrLabel;
			RmrType = timp014bluetooth_expunit.RmrType;
		} // SetValues

		/// <summary>
		/// Equal only when the other object is this type or derived from it and all six fields
		/// match. The strings are compared with ==, which compares characters ordinally, not
		/// references.
		/// </summary>
		public override bool Equals(object other)
		{
			return
				other is CTIMP014Bluetooth_ExpUNIT &&
				_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL && _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN && _TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER && _TIMP014Bluetooth_ExpUNIT.ID == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.ID && _TIMP014Bluetooth_ExpUNIT.RmrLabel == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.RmrLabel && _TIMP014Bluetooth_ExpUNIT.RmrType == ((CTIMP014Bluetooth_ExpUNIT)other)._TIMP014Bluetooth_ExpUNIT.RmrType &&
				true;
		} // Equals

		public override int GetHashCode()
		{
			return base.GetHashCode();
		} // GetHashCode

		public virtual bool IsValid()
		{
			return
				IsValidTIMP014Bluetooth_ExpUNIT_UNIT_MODEL(_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL) ||
				IsValidTIMP014Bluetooth_ExpUNIT_UNIT_SN(_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN) ||
				IsValidTIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(_TIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) ||
				IsValidID(_TIMP014Bluetooth_ExpUNIT.ID) ||
				IsValidRmrLabel(_TIMP014Bluetooth_ExpUNIT.RmrLabel) ||
				IsValidRmrType(_TIMP014Bluetooth_ExpUNIT.RmrType);
		} // IsValid



		// GetEPAConfigString -- use when sending a config...
		public virtual void GetEPAConfigString(ref string configString)
		{
			// build common string for both functions below....
			string prefix = string.Format("{0},{1},", (ushort) 2, ID);
			// The prefix is the literal 2 followed by the ID, e.g. ID 7 gives "2,7,". It is handed
			// to the virtual two-argument overload together with the caller's string by reference.
			GetEPAConfigString(prefix, ref configString);
		
		} // GetEPAConfigString

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
		} // GetEPAConfigString


		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Same leading fields as the config prefix but with no trailing comma, e.g. ID 7 gives
			// "2,7".
			configString = string.Format("{0},{1}", (ushort) 2, ID);
		} // GetEPAGroupConfigString

		// GetEPAMacroString
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			// Extends the caller's prefix with the block and parameter numbers, e.g. prefix "P",
			// block 2, parameter 1 gives "P,2,1,".
			string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case CTIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_parameterNumber:
						break;
					case CTIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_SN_parameterNumber:
						break;
					case CTIMP014Bluetooth_ExpUNIT.TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_parameterNumber:
						break;
					default:
						break;
				} // switch
			} // if
		} // GetEPAMacroString




		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the declared maximum sizes: 32 + 32 + 32 + 0 = 96, the same width
			// GetEPACommandPayload produces and SetEPACommandPayload consumes. The result is
			// returned as the text "96".
			UInt32 length = TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize + TIMP014Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize + TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		} // GetEPAPayloadLength

		/// <summary>
		/// Appends to the existing payload, padding each field with NULs to 32 characters to
		/// match the fixed 32-character slots read by SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TIMP014Bluetooth_ExpUNIT_UNIT_MODEL
			payload += TIMP014Bluetooth_ExpUNIT_UNIT_MODEL.PadRight((int) TIMP014Bluetooth_ExpUNIT_UNIT_MODEL_maxParameterSize, '\0');
			// TIMP014Bluetooth_ExpUNIT_UNIT_SN
			payload += TIMP014Bluetooth_ExpUNIT_UNIT_SN.PadRight((int) TIMP014Bluetooth_ExpUNIT_UNIT_SN_maxParameterSize, '\0');
			// TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
			payload += TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int) TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_maxParameterSize, '\0');
		} // GetEPACommandPayload
		
		/// <summary>
		/// Reads three consecutive 32-character slots at offsets 0, 32 and 64, in the order
		/// GetEPACommandPayload writes them. The payload must be at least 96 characters, or
		/// Substring throws ArgumentOutOfRangeException. Trim('\0') strips NULs from both ends,
		/// e.g. "AB" followed by 30 NULs becomes "AB". Each slice is at most 32 characters, so the
		/// setters accept it. ID and the label strings are not read.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			
			// TIMP014Bluetooth_ExpUNIT_UNIT_MODEL
			TIMP014Bluetooth_ExpUNIT_UNIT_MODEL = payload.Substring(index, 32).Trim('\0');
			// The offset advances by the fixed slot width, not by the trimmed length, so the
			// fields after it stay aligned.
			index += 32; // size of TIMP014Bluetooth_ExpUNIT_UNIT_MODEL
			
			// TIMP014Bluetooth_ExpUNIT_UNIT_SN
			TIMP014Bluetooth_ExpUNIT_UNIT_SN = payload.Substring(index, 32).Trim('\0');
			index += 32; // size of TIMP014Bluetooth_ExpUNIT_UNIT_SN
			
			// TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
			TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index, 32).Trim('\0');
			index += 32; // size of TIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
			
		} // SetEPACommandPayload
		
		/// <summary>
		/// Calling it with no argument turns notifications back on; passing false suppresses events
		/// from every setter until re-enabled.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) { this._SendNotification = send; }

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true, so setters notify by default.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged( string name ) // Protected and Virtual allow the class to be extended
		{ if( PropertyChanged != null && this._SendNotification ) { PropertyChanged( this, new PropertyChangedEventArgs( name ) ); } }
		#endregion
	} // CTIMP014Bluetooth_ExpUNIT
} // EPATimpProtocol_V8
