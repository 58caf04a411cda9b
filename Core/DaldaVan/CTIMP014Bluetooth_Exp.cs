/*
 * Holds one configuration element made of a numeric ID, two text labels and five sub-objects, and
 * exposes them as properties that raise change notifications. The scalar values live in a private
 * struct, and the sub-objects are separate instances that this class creates, resets, copies,
 * compares and silences together. Setters check each new value against a range or length rule
 * before storing it. The EPA methods build comma-separated strings from a fixed code 44 and the
 * ID. They then hand those strings to the sub-objects, which fill in their own parts in a fixed
 * order.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using EPATimpProtocol_V8;


namespace DaldaVan
{
	public class CTIMP014Bluetooth_Exp : INotifyPropertyChanged
	{
		//Instantiate structure
		STIMP014Bluetooth_Exp _TIMP014Bluetooth_Exp = new STIMP014Bluetooth_Exp();

		//Instantiate subclass aggregation
		CTIMP014Bluetooth_ExpLEVEL _TIMP014Bluetooth_ExpLEVEL = new CTIMP014Bluetooth_ExpLEVEL();
		CTIMP014Bluetooth_ExpUNIT _TIMP014Bluetooth_ExpUNIT = new CTIMP014Bluetooth_ExpUNIT();
		CTIMP014Bluetooth_ExpLOCATE _TIMP014Bluetooth_ExpLOCATE = new CTIMP014Bluetooth_ExpLOCATE();
		CTIMP014Bluetooth_ExpVERSION _TIMP014Bluetooth_ExpVERSION = new CTIMP014Bluetooth_ExpVERSION();
		CTIMP014Bluetooth_ExpEXP _TIMP014Bluetooth_ExpEXP = new CTIMP014Bluetooth_ExpEXP();

		//Unknown Nodes
		protected List<XElement> _UnknownNodes = new List<XElement>();

		//Unknown Attributes
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		public CTIMP014Bluetooth_Exp()
		{
			// Makes both strings non-null before SetDefaultValues runs the property setters, so
			// the setters compare against empty strings rather than null.
			_TIMP014Bluetooth_Exp.RmrLabel = string.Empty;
			_TIMP014Bluetooth_Exp.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first and resets everything to defaults, then SetValues overwrites the
		/// fields with the source's values.
		/// </summary>
		public CTIMP014Bluetooth_Exp(CTIMP014Bluetooth_Exp timp014bluetooth_exp) : 
			this()
		{
			SetValues(timp014bluetooth_exp);
		}

		~CTIMP014Bluetooth_Exp()
		{
		} // Destructor

		//Overall element property values
		public UInt32 ID { get { return _TIMP014Bluetooth_Exp.ID; }
			// Values above 4294967040 are clamped to that limit before validation. For example,
			// 4294967295 is stored as 4294967040. The change event is raised whether or not the
			// stored value changed.
			set { if (value != _TIMP014Bluetooth_Exp.ID)
                {
                    UInt32 desiredValue = value;
                    if (desiredValue > 4294967040U)
                    {
                        desiredValue = 4294967040U;
                    }
                    if (desiredValue < 0U)
                    {
                        desiredValue = 0U;
                    }
                    if (IsValidID(desiredValue))
                    {
                        _TIMP014Bluetooth_Exp.ID = desiredValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

		//Group element property values
		public String RmrLabel { get { return _TIMP014Bluetooth_Exp.RmrLabel; }
			// A null value or one longer than 255 characters fails IsValidRmrLabel and is ignored,
			// so the previous label stays. An empty string is accepted. The event still fires.
			set { if (value != _TIMP014Bluetooth_Exp.RmrLabel)
                {
                    String desiredValue = value;
                    if (IsValidRmrLabel(desiredValue))
                    {
                        _TIMP014Bluetooth_Exp.RmrLabel = desiredValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
		public String RmrType { get { return _TIMP014Bluetooth_Exp.RmrType; }
			// Same rule as RmrLabel: null or over 255 characters leaves the old value in place,
			// and the notification is sent regardless.
			set { if (value != _TIMP014Bluetooth_Exp.RmrType)
                {
                    String desiredValue = value;
                    if (IsValidRmrType(desiredValue))
                    {
                        _TIMP014Bluetooth_Exp.RmrType = desiredValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

		// POLYMORHPIC SUBCLASS REFERENCE
		public CTIMP014Bluetooth_ExpLEVEL TIMP014Bluetooth_ExpLEVEL { get { return _TIMP014Bluetooth_ExpLEVEL; } set { _TIMP014Bluetooth_ExpLEVEL = value; } }

		// FIELD SUBCLASS REFERENCE
		public CTIMP014Bluetooth_ExpUNIT TIMP014Bluetooth_ExpUNIT { get { return _TIMP014Bluetooth_ExpUNIT; } set { _TIMP014Bluetooth_ExpUNIT = value; } }

		// FIELD SUBCLASS REFERENCE
		public CTIMP014Bluetooth_ExpLOCATE TIMP014Bluetooth_ExpLOCATE { get { return _TIMP014Bluetooth_ExpLOCATE; } set { _TIMP014Bluetooth_ExpLOCATE = value; } }

		// GROUP SUBCLASS REFERENCE
		public CTIMP014Bluetooth_ExpVERSION TIMP014Bluetooth_ExpVERSION { get { return _TIMP014Bluetooth_ExpVERSION; } set { _TIMP014Bluetooth_ExpVERSION = value; } }

		// FIELD SUBCLASS REFERENCE
		public CTIMP014Bluetooth_ExpEXP TIMP014Bluetooth_ExpEXP { get { return _TIMP014Bluetooth_ExpEXP; } set { _TIMP014Bluetooth_ExpEXP = value; } }

        // Accessor Methods
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// All three properties report parameter number 0 and maximum size 0. Only the PropertyID
		/// values differ.
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 0x00001568; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }

		//Element Code
		public virtual void SetDefaultValues()
		{
			//Field variable initialization
			this.ID = 0;
			// Assigning through the setters rather than the struct means these resets raise change
			// events while notifications are enabled.
			this.RmrLabel = "";
			this.RmrType = "";

			//Subclass field variable initialization
			this.TIMP014Bluetooth_ExpLEVEL.SetDefaultValues();
			// Each sub-object is reset to its own defaults first and then given ID 1. Its ID is
			// therefore always 1 after a reset, even when this element's ID is 0.
			this.TIMP014Bluetooth_ExpLEVEL.ID = 1;
			this.TIMP014Bluetooth_ExpUNIT.SetDefaultValues();
			this.TIMP014Bluetooth_ExpUNIT.ID = 1;
			this.TIMP014Bluetooth_ExpLOCATE.SetDefaultValues();
			this.TIMP014Bluetooth_ExpLOCATE.ID = 1;
			this.TIMP014Bluetooth_ExpVERSION.SetDefaultValues();
			this.TIMP014Bluetooth_ExpVERSION.ID = 1;
			this.TIMP014Bluetooth_ExpEXP.SetDefaultValues();
			this.TIMP014Bluetooth_ExpEXP.ID = 1;
		}

		/// <summary>
		/// The scalars go through the setters, so they get the same clamping and validation. The
		/// sub-objects are replaced with new instances built from the source's sub-objects, so the
		/// two elements never share sub-object references afterward.
		/// </summary>
		public void SetValues(CTIMP014Bluetooth_Exp timp014bluetooth_exp)
		{
			this.ID = timp014bluetooth_exp.ID;
			this.RmrLabel = timp014bluetooth_exp.RmrLabel;
			this.RmrType = timp014bluetooth_exp.RmrType;

			this.TIMP014Bluetooth_ExpLEVEL = new CTIMP014Bluetooth_ExpLEVEL(timp014bluetooth_exp.TIMP014Bluetooth_ExpLEVEL);
			this.TIMP014Bluetooth_ExpUNIT = new CTIMP014Bluetooth_ExpUNIT(timp014bluetooth_exp.TIMP014Bluetooth_ExpUNIT);
			this.TIMP014Bluetooth_ExpLOCATE = new CTIMP014Bluetooth_ExpLOCATE(timp014bluetooth_exp.TIMP014Bluetooth_ExpLOCATE);
			this.TIMP014Bluetooth_ExpVERSION = new CTIMP014Bluetooth_ExpVERSION(timp014bluetooth_exp.TIMP014Bluetooth_ExpVERSION);
			this.TIMP014Bluetooth_ExpEXP = new CTIMP014Bluetooth_ExpEXP(timp014bluetooth_exp.TIMP014Bluetooth_ExpEXP);
		}

		/// <summary>
		/// Two elements are equal when all three scalars match and every sub-object's Equals
		/// returns true. All checks run even after one fails, and the result starts true and can
		/// only be cleared. Any non-CTIMP014Bluetooth_Exp argument, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool retVal = false;
			
			//Equal til proven otherwise
			retVal = true;

			if (!(other is CTIMP014Bluetooth_Exp))
			{
				retVal = false;
			}
			else
			{
				if (_TIMP014Bluetooth_Exp.ID != ((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_Exp.ID)
				{
					retVal = false;
				}
				if (_TIMP014Bluetooth_Exp.RmrLabel != ((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_Exp.RmrLabel)
				{
					retVal = false;
				}
				if (_TIMP014Bluetooth_Exp.RmrType != ((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_Exp.RmrType)
				{
					retVal = false;
				}

				if (!_TIMP014Bluetooth_ExpLEVEL.Equals(((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_ExpLEVEL)) { retVal = false; }
				if (!_TIMP014Bluetooth_ExpUNIT.Equals(((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_ExpUNIT)) { retVal = false; }
				if (!_TIMP014Bluetooth_ExpLOCATE.Equals(((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_ExpLOCATE)) { retVal = false; }
				if (!_TIMP014Bluetooth_ExpVERSION.Equals(((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_ExpVERSION)) { retVal = false; }
				if (!_TIMP014Bluetooth_ExpEXP.Equals(((CTIMP014Bluetooth_Exp)other)._TIMP014Bluetooth_ExpEXP)) { retVal = false; }
			}

			return retVal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool retVal = false;

			// Returns true as soon as any one of the three fields passes its check. For example,
			// an empty label alone makes the element valid.
			retVal = IsValidID(_TIMP014Bluetooth_Exp.ID) || IsValidRmrLabel(_TIMP014Bluetooth_Exp.RmrLabel) || IsValidRmrType(_TIMP014Bluetooth_Exp.RmrType);

			return retVal;
		}

		/// <summary>
		/// Builds the prefix from code 44 and the ID. For example, ID 7 gives "44,7,". The same
		/// prefix and the same ref string are passed first to this object's overload and then to
		/// LEVEL, UNIT, LOCATE, VERSION and EXP in that order. Sub-block numbers in
		/// GetEPAMacroString rely on this order.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String subBlockString = String.Format("{0},{1},",
				44,
				ID);

			GetEPAConfigString(subBlockString, ref configString);
			_TIMP014Bluetooth_ExpLEVEL.GetEPAConfigString(subBlockString, ref configString);
			_TIMP014Bluetooth_ExpUNIT.GetEPAConfigString(subBlockString, ref configString);
			_TIMP014Bluetooth_ExpLOCATE.GetEPAConfigString(subBlockString, ref configString);
			_TIMP014Bluetooth_ExpVERSION.GetEPAConfigString(subBlockString, ref configString);
			_TIMP014Bluetooth_ExpEXP.GetEPAConfigString(subBlockString, ref configString);
		}

		/// <summary>
		/// Overridable hook that receives the prefix. Here it leaves configString unchanged.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref String configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Replaces configString outright and leaves no trailing comma. For example, ID 7 gives
			// "44,7".
			configString = String.Format("{0},{1}",
				44,
				ID);
		}

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so a sub-block number with no matching case returns an empty string.
            macrostring = String.Empty;

            // The caller's prefix plus the two numbers forms the header handed to the chosen
            // sub-object. For example, prefix "M", sub-block 3 and parameter 2 give "M,3,2,".
            string subblockheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // The sub-block numbers 1 to 5 follow the same order used in GetEPAConfigString.
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP014Bluetooth_ExpLEVEL.GetEPAMacroString(subblockheader, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP014Bluetooth_ExpUNIT.GetEPAMacroString(subblockheader, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP014Bluetooth_ExpLOCATE.GetEPAMacroString(subblockheader, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP014Bluetooth_ExpVERSION.GetEPAMacroString(subblockheader, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP014Bluetooth_ExpEXP.GetEPAMacroString(subblockheader, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

		/// <summary>
		/// The length comes from ID_MaxParameterSize, which is 0, so payloadLength is always set to
		/// "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 maxArrayBufferLength = ID_MaxParameterSize;

			payloadLength = String.Format("{0}",
				maxArrayBufferLength);
		}

		/// <summary>
		/// Overridable. At this level the payload is left as the caller passed it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
		}

		/// <summary>
		/// Overridable. At this level the incoming payload is not parsed or stored.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
		}

		/// <summary>
		/// Applies the flag to this object and all five sub-objects. Passing false silences change
		/// events across the whole tree, and passing true or calling with no argument restores
		/// them.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;

			_TIMP014Bluetooth_ExpLEVEL.SetSendNotification(send);
			_TIMP014Bluetooth_ExpUNIT.SetSendNotification(send);
			_TIMP014Bluetooth_ExpLOCATE.SetSendNotification(send);
			_TIMP014Bluetooth_ExpVERSION.SetSendNotification(send);
			_TIMP014Bluetooth_ExpEXP.SetSendNotification(send);
		}

		/// <summary>
		/// Accepts any ID from 0 up to 4294967040 and rejects larger values. The ID setter clamps
		/// first, so values it passes in never exceed that limit.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id - 0) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Length 0 through 255 is valid and null is not. The setter relies on this result to
		/// decide whether to store the value.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// These five helpers compare one sub-object against a given instance using that
		/// sub-object's own Equals.
		/// </summary>
		public bool TIMP014Bluetooth_ExpLEVELEquals(CTIMP014Bluetooth_ExpLEVEL other)
		{
			return _TIMP014Bluetooth_ExpLEVEL.Equals(other);
		}

		public bool TIMP014Bluetooth_ExpUNITEquals(CTIMP014Bluetooth_ExpUNIT other)
		{
			return _TIMP014Bluetooth_ExpUNIT.Equals(other);
		}

		public bool TIMP014Bluetooth_ExpLOCATEEquals(CTIMP014Bluetooth_ExpLOCATE other)
		{
			return _TIMP014Bluetooth_ExpLOCATE.Equals(other);
		}

		public bool TIMP014Bluetooth_ExpVERSIONEquals(CTIMP014Bluetooth_ExpVERSION other)
		{
			return _TIMP014Bluetooth_ExpVERSION.Equals(other);
		}

		public bool TIMP014Bluetooth_ExpEXPEquals(CTIMP014Bluetooth_ExpEXP other)
		{
			return _TIMP014Bluetooth_ExpEXP.Equals(other);
		}

		// INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The flag is checked here as well as in each setter. Any caller of OnPropertyChanged is
		/// therefore also silenced when notifications are off, and nothing is raised when there are
		/// no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Sequential layout with 1-byte packing fixes the field order as ID, RmrLabel, RmrType.
		/// The auto character set governs how the strings would be marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Bluetooth_Exp
		{
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
	}
}
