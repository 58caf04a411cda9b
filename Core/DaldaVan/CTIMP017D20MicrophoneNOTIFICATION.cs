/*
 * Stores three notification texts plus an ID, label and type for a microphone block, and turns
 * them into comma-separated configuration lines, macro strings and a command payload. All values
 * live in one private struct. Each public setter passes a new value through its IsValid check,
 * stores it only if accepted, and then raises PropertyChanged unless SetSendNotification has
 * turned events off. The constructors and SetValues write through those same setters, so default
 * and copied values obey the same rules. The static ParameterNumber, MaxParameterSize and
 * PropertyID properties hold the fixed numbers that the string builders use or match.
 */
using System;
using System.Collections.Generic;

using DaldaVan;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DaldaVan
{
	public class CTIMP017D20MicrophoneNOTIFICATION: INotifyPropertyChanged
	{
		// private vars
			// Top block

		private STIMP017D20MicrophoneNOTIFICATION _TIMP017D20MicrophoneNOTIFICATION;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Events are gated twice: each setter checks this flag before calling OnPropertyChanged,
		/// and OnPropertyChanged checks it again. It starts true and changes only through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// No handler can be attached while the constructor runs, so the PropertyChanged calls made
		/// by SetDefaultValues do nothing here. The struct's strings are set to empty first so that
		/// none of them starts as null.
		/// </summary>
		public CTIMP017D20MicrophoneNOTIFICATION()
		{
			// Top block
			
			_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = string.Empty;
			_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = string.Empty;
			_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = string.Empty;
			_TIMP017D20MicrophoneNOTIFICATION.RmrLabel = string.Empty;
			_TIMP017D20MicrophoneNOTIFICATION.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		// copy constructor
		public CTIMP017D20MicrophoneNOTIFICATION(CTIMP017D20MicrophoneNOTIFICATION timp017d20microphonenotification) : this()
		{
			// Runs after this(), so every field first holds its default. Each copied value then
			// goes through the matching setter and is kept only if that setter's validator accepts
			// it. A null argument throws NullReferenceException at the first property read.
			SetValues(timp017d20microphonenotification);
		}
		
		// destructor
		~CTIMP017D20MicrophoneNOTIFICATION()
		{
        }
	
		#region Public Methods



		// NOTE: Property(ies) in "Content" section of SDN.
		// Property is: TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW

		public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
			}
			set
			{
				// An equal value skips validation and storage. A different value is stored only
				// when the validator accepts it; otherwise the old value stays and no error is
				// raised. The other setters follow the same pattern.
				if (value != _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW)
				{
				string tmpvar =	value;
					if (IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = tmpvar;
					}
				}
				
				// The notification fires after every assignment while notifications are on,
				// whether the value was equal, rejected or stored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW");
				}
			}
		}



		// Property is: TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW

		public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW)
				{
				string tmpvar =	value;
					if (IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW");
				}
			}
		}



		// Property is: TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF

		public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF)
				{
				string tmpvar =	value;
					if (IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF");
				}
			}
		}



		// Property is: ID

		public uint ID
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.ID;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneNOTIFICATION.ID)
				{
				uint tmpvar =	value;
					// Values above 4294967040 are clamped rather than rejected. Setting
					// uint.MaxValue, 4294967295, stores 4294967040.
					if (tmpvar > 4294967040)
					{
						tmpvar = 4294967040;
					}
					if (tmpvar < 0)
					{
						tmpvar = 0;
					}
					// After the clamp every uint lies in the range IsValidID accepts, so this
					// check passes for any input.
					if (IsValidID(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.ID = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}



		// Property is: RmrLabel

		public string RmrLabel
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.RmrLabel;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneNOTIFICATION.RmrLabel)
				{
				string tmpvar =	value;
					// A null label or one longer than 255 characters is rejected here and the
					// previous label stays; for example, a 256-character string is ignored.
					if (IsValidRmrLabel(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.RmrLabel = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}



		// Property is: RmrType

		public string RmrType
		{
			get
			{
				return _TIMP017D20MicrophoneNOTIFICATION.RmrType;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneNOTIFICATION.RmrType)
				{
				string tmpvar =	value;
					if (IsValidRmrType(tmpvar))
					{
						_TIMP017D20MicrophoneNOTIFICATION.RmrType = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}




		/// <summary>
		/// The ParameterNumber values 1, 2 and 3 match the parameter field written in each config
		/// line and the cases in GetEPAMacroString. Change them together.
		/// </summary>
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_ParameterNumber
		{
			get 
			{
				return 1;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_PropertyID
		{
			get 
			{
				return 2156;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_ParameterNumber
		{
			get 
			{
				return 2;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_PropertyID
		{
			get 
			{
				return 2157;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_ParameterNumber
		{
			get 
			{
				return 3;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_PropertyID
		{
			get 
			{
				return 2158;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType carry parameter number 0 and get no line of their own in
		/// GetEPAConfigString. ID appears only in the line prefix and in the group string.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get 
			{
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
		public static UInt32 RmrLabel_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get 
			{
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
		public static UInt32 RmrType_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get 
			{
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



		/// <summary>
		/// Resets through the setters, so each assignment raises its own event when notifications
		/// are on and handlers are attached. Because the method is virtual, an override also runs
		/// from the base constructor, before the subclass constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = "";
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = "";
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies one property at a time in declaration order, so listeners see one event per
		/// property. The source is read through its getters.
		/// </summary>
		public void SetValues(CTIMP017D20MicrophoneNOTIFICATION timp017d20microphonenotification)
		{
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = timp017d20microphonenotification.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = timp017d20microphonenotification.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
			TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = timp017d20microphonenotification.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
			ID = timp017d20microphonenotification.ID;
			RmrLabel = timp017d20microphonenotification.RmrLabel;
			RmrType = timp017d20microphonenotification.RmrType;
		}



		/// <summary>
		/// Compares the six stored fields of both structs directly, comparing strings by value with
		/// ==. Null or an object of another type fails the is-test and gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool result = false;
			
			if (other is CTIMP017D20MicrophoneNOTIFICATION)
			if (this._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW)
			if (this._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW)
			if (this._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF)
			if (this._TIMP017D20MicrophoneNOTIFICATION.ID == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.ID)
			if (this._TIMP017D20MicrophoneNOTIFICATION.RmrLabel == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.RmrLabel)
			if (this._TIMP017D20MicrophoneNOTIFICATION.RmrType == ((CTIMP017D20MicrophoneNOTIFICATION)other)._TIMP017D20MicrophoneNOTIFICATION.RmrType)
			
				result = true;
			
			return result;
		}

		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
			IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW) ||
			IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW) ||
			IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(_TIMP017D20MicrophoneNOTIFICATION.TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF) ||
			IsValidID(_TIMP017D20MicrophoneNOTIFICATION.ID) ||
			IsValidRmrLabel(_TIMP017D20MicrophoneNOTIFICATION.RmrLabel) ||
			IsValidRmrType(_TIMP017D20MicrophoneNOTIFICATION.RmrType);
		}


		/// <summary>
		/// Builds the prefix "7,&lt;ID&gt;," and passes it to the overload below; for example, ID 5
		/// gives "7,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			UInt16 i = 7; string configBeginning = i.ToString() + "," + ID + ",";
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, adding one CRLF-terminated line
			// per notification text, with a second 7 and then parameter numbers 1, 2 and 3.
			// Tracing ID 5 and an empty BATT_LOW text gives a first line of "7,5,7,1," followed by
			// CRLF. A caller can pass its own configBeginning to reuse these lines under another
			// prefix.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, System.Convert.ToInt16(7), System.Convert.ToInt16(1), TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, System.Convert.ToInt16(7), System.Convert.ToInt16(2), TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, System.Convert.ToInt16(7), System.Convert.ToInt16(3), TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);
		}


		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString. With ID 5 it becomes "7,5",
			// with no trailing comma or newline.
			UInt16 i = 7; configString = String.Format("{0},{1}", i, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so a block number other than 7 or a parameter number outside 1 to 3
			// returns an empty string. Example: prefix "M", block 7 and parameter 3 give "M,"
			// followed by the TX_OFF text.
			macrostring = string.Empty;


			if (subBlockNumber == 7)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize values of the three texts and ID, all 0 here, so the
			// result is the string "0". RmrLabel and RmrType are not counted.
			UInt32 length = TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize +TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize +TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize +ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The three texts are appended back to back, with no separator or length field, onto
			// whatever payload already holds.
			payload += TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
			payload += TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
			payload += TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// The default argument is true, so a bare call turns events back on. While events are off,
		/// values are still validated and stored; only the notifications are suppressed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(string timp017d20microphonenotification_notification_batt_low)
		{
			bool isValid = true;


			// Accepts only an empty, non-null string, so the setter ignores any text that has
			// characters in it. The SIGNAL_LOW and TX_OFF validators below apply the same rule.
			if (timp017d20microphonenotification_notification_batt_low == null || timp017d20microphonenotification_notification_batt_low.Length < 0 || timp017d20microphonenotification_notification_batt_low.Length > 0)
			{	
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(string timp017d20microphonenotification_notification_signal_low)
		{
			bool isValid = true;


			if (timp017d20microphonenotification_notification_signal_low == null || timp017d20microphonenotification_notification_signal_low.Length < 0 || timp017d20microphonenotification_notification_signal_low.Length > 0)
			{	
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidTIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(string timp017d20microphonenotification_notification_tx_off)
		{
			bool isValid = true;


			if (timp017d20microphonenotification_notification_tx_off == null || timp017d20microphonenotification_notification_tx_off.Length < 0 || timp017d20microphonenotification_notification_tx_off.Length > 0)
			{	
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidID(uint id)
		{
			bool isValid = true;


			// Accepts 0 through 4294967040 inclusive, the same bound the ID setter clamps to, so
			// change the two together.
			if (id < 0 || id > 4294967040)
			{	
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;


			// Null is checked first, so the length test below never runs on null. Any length from
			// 0 to 255 passes.
			if (rmrlabel == null)
			{
				isValid = false;
			}
			else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{	
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;


			// Same rule as IsValidRmrLabel: non-null, at most 255 characters.
			if (rmrtype == null)
			{
				isValid = false;
			}
			else if (rmrtype.Length < 0 || rmrtype.Length > 255)
			{	
				isValid = false;
			}
			
			return isValid;
		}



		#endregion


		#region Event Interface

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when at least one handler is attached and notifications are on.
		/// Handlers run synchronously on the calling thread, with this object as sender.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		#endregion


		#region Private Methods
		#endregion

        #region Private Structures

        /// <summary>
        /// All backing values live in this single value-type field, so each setter writes the
        /// struct's field in place, and Equals reads these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20MicrophoneNOTIFICATION
		{
			public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
			public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
			public string TIMP017D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		#endregion


	} // End CTIMP017D20MicrophoneNOTIFICATION (class)


} // End namespace
