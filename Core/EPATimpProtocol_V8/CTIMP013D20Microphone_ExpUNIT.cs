/*
 * Holds seven values for unit 4 in one private struct and exposes each as a property that checks
 * the value before storing it and can raise a change event. Four of the values travel to and from
 * a fixed-width, NUL-padded payload of 104 characters. ID, RmrLabel and RmrType have parameter
 * number and size 0, so they stay out of the payload, though ID is still used as a prefix in
 * config strings. Construction first sets the string fields to empty and then runs
 * SetDefaultValues. SetValues copies another instance through the same setters, so their checks
 * apply. One shared flag, _SendNotification, controls whether any setter raises an event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	// Unit Parameter, UNIT 4
	public class CTIMP013D20Microphone_ExpUNIT : INotifyPropertyChanged
	{
		#region Structures

		/// <summary>
		/// The struct is held by value in the field below, so writes such as
		/// _TIMP013D20Microphone_ExpUNIT.RmrType = temp change the stored copy in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct STIMP013D20Microphone_ExpUNIT
		{
			public string TIMP013D20Microphone_ExpUNIT_UNIT_MODEL ;
			public string TIMP013D20Microphone_ExpUNIT_UNIT_SN ;
			public string TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER ;
			public string UNIT_TEMP ;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion Structures
      
		#region Member Data

		/// <summary>
		/// The only storage for all seven values; getters read it directly and setters write it
		/// after their checks.
		/// </summary>
		private STIMP013D20Microphone_ExpUNIT _TIMP013D20Microphone_ExpUNIT;
		protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Checked both in each setter and again in OnPropertyChanged, so false stops every change
      /// event until SetSendNotification(true) is called.
      /// </summary>
      protected bool _SendNotification = true;
		#endregion Member Data

		#region Constructors and Destructors

		/// <summary>
		/// The struct's string fields start as null, and assigning empty strings here means the
		/// values already satisfy the null checks before SetDefaultValues runs through the setters.
		/// </summary>
		public CTIMP013D20Microphone_ExpUNIT() 
		{
			// initialize STIMP013D20Microphone_ExpUNIT data
			_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL = string.Empty;
			_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN = string.Empty;
			_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
			_TIMP013D20Microphone_ExpUNIT.UNIT_TEMP = string.Empty;
			_TIMP013D20Microphone_ExpUNIT.RmrLabel = string.Empty;
			_TIMP013D20Microphone_ExpUNIT.RmrType = string.Empty;
		 
			// Runs through the public setters, so a derived class that overrides SetDefaultValues
			// can replace these defaults.
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so any value that SetValues rejects leaves the empty default in
		/// place. A null argument throws in SetValues.
		/// </summary>
		public CTIMP013D20Microphone_ExpUNIT( CTIMP013D20Microphone_ExpUNIT timp013d20microphone_expunit ) : this()
		{
			SetValues(timp013d20microphone_expunit);
		}

		~CTIMP013D20Microphone_ExpUNIT() 
		{
		}
      
		#endregion Constructors and Destructors

		#region Properties

		public string TIMP013D20Microphone_ExpUNIT_UNIT_MODEL
		{
			get { return _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL; }
			// An equal value skips the store. A null value or one over 32 characters is dropped
			// and the old value kept. Either way the event is raised when notifications are on, so
			// a listener can get an event with no change.
			set 
				{ 
					if (value != _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL) 
					{
					   string temp = value;

						if (IsValidTIMP013D20Microphone_ExpUNIT_UNIT_MODEL(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL = temp; 
						}
					}

					if (_SendNotification)
					{
						OnPropertyChanged("TIMP013D20Microphone_ExpUNIT_UNIT_MODEL");
					}
				} 
		}
		public string TIMP013D20Microphone_ExpUNIT_UNIT_SN
		{
			get { return _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN; }
			set 
				{ 
					// Follows the same pattern as the model setter, with a 32-character limit.
					if (value != _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN) 
					{
					   string temp = value;

						if (IsValidTIMP013D20Microphone_ExpUNIT_UNIT_SN(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN = temp; 
						}
					}

					if (_SendNotification)
					{
						OnPropertyChanged("TIMP013D20Microphone_ExpUNIT_UNIT_SN");
					}
				} 
		}
		public string TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
		{
			get { return _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER; }
			set 
				{ 
					// Follows the same pattern, with a 32-character limit.
					if (value != _TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER) 
					{
					   string temp = value;

						if (IsValidTIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = temp; 
						}
					}

					if (_SendNotification)
					{
						OnPropertyChanged("TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER");
					}
				} 
		}
		public string UNIT_TEMP
		{
			get { return _TIMP013D20Microphone_ExpUNIT.UNIT_TEMP; }
			set 
				{ 
					// Follows the same pattern, but the limit is 8 characters, matching the
					// 8-character payload slot.
					if (value != _TIMP013D20Microphone_ExpUNIT.UNIT_TEMP) 
					{
					   string temp = value;

						if (IsValidUNIT_TEMP(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.UNIT_TEMP = temp; 
						}
					}

					if (_SendNotification)
					{
						OnPropertyChanged("UNIT_TEMP");
					}
				} 
		}
		public UInt32 ID
		{
			get { return _TIMP013D20Microphone_ExpUNIT.ID; }
			set 
				{ 
					if (value != _TIMP013D20Microphone_ExpUNIT.ID) 
					{
					   UInt32 temp = value;
						// Values above the limit are clamped rather than rejected. For example,
						// 4294967295 is stored as 4294967040, so IsValidID always passes after
						// this step.
						if (temp > 4294967040u)
						{
							temp = 4294967040u;
						}
					
						if (IsValidID(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.ID = temp; 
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
			get { return _TIMP013D20Microphone_ExpUNIT.RmrLabel; }
			set 
				{ 
					// Follows the same pattern, with a 255-character limit; this value never
					// enters the payload.
					if (value != _TIMP013D20Microphone_ExpUNIT.RmrLabel) 
					{
					   string temp = value;

						if (IsValidRmrLabel(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.RmrLabel = temp; 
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
			get { return _TIMP013D20Microphone_ExpUNIT.RmrType; }
			set 
				{ 
					// Follows the same pattern, with a 255-character limit; this value never
					// enters the payload.
					if (value != _TIMP013D20Microphone_ExpUNIT.RmrType) 
					{
					   string temp = value;

						if (IsValidRmrType(temp))
						{
							_TIMP013D20Microphone_ExpUNIT.RmrType = temp; 
						}
					}

					if (_SendNotification)
					{
						OnPropertyChanged("RmrType");
					}
				} 
		}
	   #endregion Properties


		#region Command Numbers
		#region TIMP013D20Microphone_ExpUNIT_UNIT_MODEL
		/// <summary>
		/// Position of the field within unit 4; values 1 to 4 match the case labels in
		/// GetEPAMacroString.
		/// </summary>
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_MODEL_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// This width is also the payload slot size and the validator's length limit, so a stored
		/// value never exceeds its slot.
		/// </summary>
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_MODEL_PropertyID
		{
			get
			{
				return 2309;
			}
		}
		#endregion TIMP013D20Microphone_ExpUNIT_UNIT_MODEL
		#region TIMP013D20Microphone_ExpUNIT_UNIT_SN
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_SN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_SN_PropertyID
		{
			get
			{
				return 2310;
			}
		}
		#endregion TIMP013D20Microphone_ExpUNIT_UNIT_SN
		#region TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}
		public static UInt32 TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
		{
			get
			{
				return 2311;
			}
		}
		#endregion TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
		#region UNIT_TEMP
		public static UInt32 UNIT_TEMP_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Smaller than the other three slots; SetEPACommandPayload reads exactly 8 characters
		/// here.
		/// </summary>
		public static UInt32 UNIT_TEMP_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}
		public static UInt32 UNIT_TEMP_PropertyID
		{
			get
			{
				return 2312;
			}
		}
		#endregion UNIT_TEMP
		#region ID
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				// ID is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				// ID is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		#endregion ID
		#region RmrLabel
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				// RmrLabel is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				// RmrLabel is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion RmrLabel
		#region RmrType
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				// RmrType is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				// RmrType is fake, not sent to remote
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}
		#endregion RmrType
		#endregion Command Numbers

		#region Methods
		/// <summary>
		/// Every assignment goes through a setter, so subscribers get seven change events when
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013D20Microphone_ExpUNIT_UNIT_MODEL = @"";
			TIMP013D20Microphone_ExpUNIT_UNIT_SN = @"";
			TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = @"";
			UNIT_TEMP = @"";
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Copies in declaration order through the setters, so each value is checked and the ID
		/// clamp applies. Values the target rejects keep their current contents.
		/// </summary>
		public void SetValues(CTIMP013D20Microphone_ExpUNIT timp013d20microphone_expunit)
		{
			TIMP013D20Microphone_ExpUNIT_UNIT_MODEL = timp013d20microphone_expunit.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL;
			TIMP013D20Microphone_ExpUNIT_UNIT_SN = timp013d20microphone_expunit.TIMP013D20Microphone_ExpUNIT_UNIT_SN;
			TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = timp013d20microphone_expunit.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
			UNIT_TEMP = timp013d20microphone_expunit.UNIT_TEMP;
			ID = timp013d20microphone_expunit.ID;
			RmrLabel = timp013d20microphone_expunit.RmrLabel;
			RmrType = timp013d20microphone_expunit.RmrType;
		}
		/// <summary>
		/// Compares all seven stored values, including ID, RmrLabel and RmrType, and compares
		/// strings by content. It returns false for null or for another type, and accepts derived
		/// instances.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP013D20Microphone_ExpUNIT && this._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL)) && 
				(this._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN)) && 
				(this._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER)) && 
				(this._TIMP013D20Microphone_ExpUNIT.UNIT_TEMP == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.UNIT_TEMP)) && 
				(this._TIMP013D20Microphone_ExpUNIT.ID == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.ID)) && 
				(this._TIMP013D20Microphone_ExpUNIT.RmrLabel == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.RmrLabel)) && 
				(this._TIMP013D20Microphone_ExpUNIT.RmrType == (((CTIMP013D20Microphone_ExpUNIT)other)._TIMP013D20Microphone_ExpUNIT.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	
		public virtual bool IsValid()
		{
			return (IsValidTIMP013D20Microphone_ExpUNIT_UNIT_MODEL(_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_MODEL) || 
					  IsValidTIMP013D20Microphone_ExpUNIT_UNIT_SN(_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN) || 
					  IsValidTIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(_TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER) || 
					  IsValidUNIT_TEMP(_TIMP013D20Microphone_ExpUNIT.UNIT_TEMP) || 
					  IsValidID(_TIMP013D20Microphone_ExpUNIT.ID) || 
					  IsValidRmrLabel(_TIMP013D20Microphone_ExpUNIT.RmrLabel) || 
					  IsValidRmrType(_TIMP013D20Microphone_ExpUNIT.RmrType));
		}

		/// <summary>
		/// With ID 7 the prefix is "4,7,". In this class the overload it calls leaves configString
		/// unchanged.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		// For those blocks or units which do have compound nodes as parameters we need to output the information seperated.
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		// For groups (which are subgroups and repeating nodes) we need to output the information seperated.
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending to it. With ID 7 it becomes "4,7", with
			// no trailing comma.
			configString = string.Format("{0},{1}",(ushort)4,ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The result is always cleared first, and none of the cases below assign it, so the
			// result stays empty for any input.
			macrostring = string.Empty;

			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1:
						break;
					case 2:
						break;
					case 3:
						break;
					case 4:
						break;				
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The result is 32 + 32 + 32 + 8 + 0 = 104, the same total width that
			// GetEPACommandPayload appends and SetEPACommandPayload reads.
			UInt32 packetLength = (TIMP013D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize +
                                  TIMP013D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize +   
                                  TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize +   
                                  UNIT_TEMP_MaxParameterSize + 
                                  ID_MaxParameterSize );

			payloadLength = string.Format("{0}",packetLength);
		}

		/// <summary>
		/// Appends the four device fields in payload order, each padded with NUL characters to its
		/// maximum size, so the result is fixed-width. ID, RmrLabel and
		/// RmrType are not appended.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// PadRight never shortens a string. The setters keep each value within its size, so
			// every slot comes out exactly full.
			payload += TIMP013D20Microphone_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP013D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload += TIMP013D20Microphone_ExpUNIT_UNIT_SN.PadRight((int)TIMP013D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
			payload += UNIT_TEMP.PadRight((int)UNIT_TEMP_MaxParameterSize, '\0'); 				
		}

		/// <summary>
		/// The payload must hold at least 104 characters, or Substring throws
		/// ArgumentOutOfRangeException. Characters past 104 are ignored.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;

			// Trim removes NUL characters from both ends. For example, "AB" followed by 30 NULs
			// becomes "AB", which undoes the padding from GetEPACommandPayload.
			TIMP013D20Microphone_ExpUNIT_UNIT_MODEL = payload.Substring(startIndex,32).Trim('\0');
			startIndex += 32;
			TIMP013D20Microphone_ExpUNIT_UNIT_SN = payload.Substring(startIndex,32).Trim('\0');
			startIndex += 32;
			TIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(startIndex,32).Trim('\0');
			startIndex += 32;
			// The offset here is 96, after three 32-character slots. The values go through the
			// setters, so each one is checked and can raise an event.
			UNIT_TEMP = payload.Substring(startIndex,8).Trim('\0');
		}

		/// <summary>
		/// With no argument, this turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
		   _SendNotification = send;
		}
		#endregion Methods

		#region Validation

		protected bool IsValidTIMP013D20Microphone_ExpUNIT_UNIT_MODEL(string timp013d20microphone_expunit_unit_model)
		{
			bool bResult = true;

			// Accepts an empty string and rejects only null or a value longer than the
			// 32-character slot.
			if (timp013d20microphone_expunit_unit_model == null ||
				 timp013d20microphone_expunit_unit_model.Length > 32) 
			{
				bResult = false;
			}
			
			return bResult;
		}

		protected bool IsValidTIMP013D20Microphone_ExpUNIT_UNIT_SN(string timp013d20microphone_expunit_unit_sn)
		{
			bool bResult = true;

			if (timp013d20microphone_expunit_unit_sn == null ||
				 timp013d20microphone_expunit_unit_sn.Length > 32) 
			{
				bResult = false;
			}
			
			return bResult;
		}

		protected bool IsValidTIMP013D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(string timp013d20microphone_expunit_unit_pcb_number)
		{
			bool bResult = true;

			if (timp013d20microphone_expunit_unit_pcb_number == null ||
				 timp013d20microphone_expunit_unit_pcb_number.Length > 32) 
			{
				bResult = false;
			}
			
			return bResult;
		}

		protected bool IsValidUNIT_TEMP(string unit_temp)
		{
			bool bResult = true;

			// Accepts an empty string and rejects only null or a value longer than the 8-character
			// slot.
			if (unit_temp == null ||
				 unit_temp.Length > 8) 
			{
				bResult = false;
			}
			
			return bResult;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool bResult = true;

			// The ID setter clamps its input to this same limit, so a value that reaches this
			// check through the setter always passes.
			if (id > 4294967040u)
			{
				bResult = false;
			}
			return bResult;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bResult = true;

			// Accepts an empty string and rejects only null or a value over 255 characters.
			if (rmrlabel == null ||
				 rmrlabel.Length > 255) 
			{
				bResult = false;
			}
			
			return bResult;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool bResult = true;

			// Accepts an empty string and rejects only null or a value over 255 characters.
			if (rmrtype == null ||
				 rmrtype.Length > 255) 
			{
				bResult = false;
			}
			
			return bResult;
		}
		#endregion Validation

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when at least one handler is attached and notifications are on,
		/// and passes the property name as given by each setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
