/*
 * Holds one record made of an unsigned ID, two text fields and five sub-block objects. Setters
 * check each value before storing it and raise change notifications, which a flag can switch off
 * for this object and its sub-blocks together. SetValues makes a deep copy: scalars go through the
 * setters, and each sub-block is rebuilt with its own copy constructor. Config and macro strings
 * start with a prefix built here and are completed by the sub-blocks in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP013Bluetooth_Exp : System.ComponentModel.INotifyPropertyChanged
	{
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		//constructor
		public CTIMP013Bluetooth_Exp()
		{
            // Writes the backing struct directly, so both strings are empty rather than null
            // before any setter or validation runs.
            _TIMP013Bluetooth_Exp.RmrLabel = string.Empty;
            _TIMP013Bluetooth_Exp.RmrType = string.Empty;
            SetDefaultValues();

        }

		/// <summary>
		/// The chained default constructor runs first, so any field the source leaves unchanged
		/// still has its default value; SetValues then replaces every sub-block with a fresh copy.
		/// </summary>
		public CTIMP013Bluetooth_Exp(CTIMP013Bluetooth_Exp timp013bluetooth_exp) : this()
		{
			SetValues(timp013bluetooth_exp);
		}

		//destructor
		~CTIMP013Bluetooth_Exp()
		{
		}



		public uint ID 
		{ 
			get
			{
				return _TIMP013Bluetooth_Exp.ID;
			}
			set
			{
				// When the value equals the stored one, nothing is written, but the notification
				// further down is still raised.
				if (value != _TIMP013Bluetooth_Exp.ID)
				{
					var temp = value;
					// Values above the ceiling are lowered to it, e.g. 4294967295 becomes
					// 4294967040, which then passes IsValidID.
					if (temp > 4294967040) 
					{ 
						temp = 4294967040; 
					}
					if (temp < 0) 
					{ 
						temp = 0; 
					}
					// A rejected value is dropped silently, with no exception; the old ID stays in
					// place.
					if (IsValidID(temp))
					{ 
						_TIMP013Bluetooth_Exp.ID = temp; 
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
			get
			{
				return _TIMP013Bluetooth_Exp.RmrLabel;
			}
			set
			{
				if (value != _TIMP013Bluetooth_Exp.RmrLabel)
				{
					var temp = value;
					// Null, or text longer than 255 characters, is ignored and the previous label
					// is kept; an empty string is accepted.
					if (IsValidRmrLabel(temp))
					{ 
						_TIMP013Bluetooth_Exp.RmrLabel = temp; 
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
			get
			{
				return _TIMP013Bluetooth_Exp.RmrType;
			}
			set
			{
				if (value != _TIMP013Bluetooth_Exp.RmrType)
				{
					var temp = value;
					if (IsValidRmrType(temp))
					{ 
						_TIMP013Bluetooth_Exp.RmrType = temp; 
					}
				}
		if (_SendNotification)
		{
			OnPropertyChanged("RmrType"); 
		}
			}
		}

		/// <summary>
		/// These setters store the given reference as is, with no copy and no notification, so the
		/// caller and this object share the sub-block afterwards.
		/// </summary>
		public CTIMP013Bluetooth_ExpLEVEL TIMP013Bluetooth_ExpLEVEL { get => _TIMP013Bluetooth_ExpLEVEL; set => _TIMP013Bluetooth_ExpLEVEL = value; }
		public CTIMP013Bluetooth_ExpUNIT TIMP013Bluetooth_ExpUNIT { get => _TIMP013Bluetooth_ExpUNIT; set => _TIMP013Bluetooth_ExpUNIT = value; }
		public CTIMP013Bluetooth_ExpLOCATE TIMP013Bluetooth_ExpLOCATE { get => _TIMP013Bluetooth_ExpLOCATE; set => _TIMP013Bluetooth_ExpLOCATE = value; }
		public CTIMP013Bluetooth_ExpVERSION TIMP013Bluetooth_ExpVERSION { get => _TIMP013Bluetooth_ExpVERSION; set => _TIMP013Bluetooth_ExpVERSION = value; }
		public CTIMP013Bluetooth_ExpEXP TIMP013Bluetooth_ExpEXP { get => _TIMP013Bluetooth_ExpEXP; set => _TIMP013Bluetooth_ExpEXP = value; }






		/// <summary>
		/// Fixed per-property metadata; the same numbers are returned for every instance.
		/// </summary>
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





		/// <summary>
		/// Goes through the property setters, so validation applies and notifications fire if
		/// enabled. Each sub-block is reset before its ID is set to 1, so that ID overrides
		/// whatever default the sub-block sets.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";

			TIMP013Bluetooth_ExpLEVEL.SetDefaultValues();
			TIMP013Bluetooth_ExpLEVEL.ID = 1;
			TIMP013Bluetooth_ExpUNIT.SetDefaultValues();
			TIMP013Bluetooth_ExpUNIT.ID = 1;
			TIMP013Bluetooth_ExpLOCATE.SetDefaultValues();
			TIMP013Bluetooth_ExpLOCATE.ID = 1;
			TIMP013Bluetooth_ExpVERSION.SetDefaultValues();
			TIMP013Bluetooth_ExpVERSION.ID = 1;
			TIMP013Bluetooth_ExpEXP.SetDefaultValues();
			TIMP013Bluetooth_ExpEXP.ID = 1;
		}

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// A null argument throws NullReferenceException on the first property read. The sub-blocks
		/// are copied rather than shared, so later changes to the source do not reach this object.
		/// </summary>
		public void SetValues(CTIMP013Bluetooth_Exp timp013bluetooth_exp)
		{
			this.ID = timp013bluetooth_exp.ID;
			this.RmrLabel = timp013bluetooth_exp.RmrLabel;
			this.RmrType = timp013bluetooth_exp.RmrType;
			this.TIMP013Bluetooth_ExpLEVEL = new CTIMP013Bluetooth_ExpLEVEL(timp013bluetooth_exp.TIMP013Bluetooth_ExpLEVEL);
			this.TIMP013Bluetooth_ExpUNIT = new CTIMP013Bluetooth_ExpUNIT(timp013bluetooth_exp.TIMP013Bluetooth_ExpUNIT);
			this.TIMP013Bluetooth_ExpLOCATE = new CTIMP013Bluetooth_ExpLOCATE(timp013bluetooth_exp.TIMP013Bluetooth_ExpLOCATE);
			this.TIMP013Bluetooth_ExpVERSION = new CTIMP013Bluetooth_ExpVERSION(timp013bluetooth_exp.TIMP013Bluetooth_ExpVERSION);
			this.TIMP013Bluetooth_ExpEXP = new CTIMP013Bluetooth_ExpEXP(timp013bluetooth_exp.TIMP013Bluetooth_ExpEXP);
		}

		/// <summary>
		/// Reads the backing fields of both objects directly, so no validation is involved; null or
		/// another type gives false. Strings compare by value, and each sub-block decides its own
		/// equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP013Bluetooth_Exp) &&
				(_TIMP013Bluetooth_Exp.ID == ((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_Exp.ID) &&
				(_TIMP013Bluetooth_Exp.RmrLabel == ((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_Exp.RmrLabel) &&
				(_TIMP013Bluetooth_Exp.RmrType == ((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_Exp.RmrType) &&
				(_TIMP013Bluetooth_ExpLEVEL.Equals(((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_ExpLEVEL)) &&
				(_TIMP013Bluetooth_ExpUNIT.Equals(((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_ExpUNIT)) && 
				(_TIMP013Bluetooth_ExpLOCATE.Equals(((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_ExpLOCATE)) && 
				(_TIMP013Bluetooth_ExpVERSION.Equals(((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_ExpVERSION)) && 
				(_TIMP013Bluetooth_ExpEXP.Equals(((CTIMP013Bluetooth_Exp)other)._TIMP013Bluetooth_ExpEXP)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one of the three fields passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidID(_TIMP013Bluetooth_Exp.ID) || IsValidRmrLabel(_TIMP013Bluetooth_Exp.RmrLabel) || IsValidRmrType(_TIMP013Bluetooth_Exp.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 the prefix is "44,7,", and every sub-block receives this same prefix.
			string configBeginning = string.Format("{0},{1},", (ushort)44, ID);

			// Calls the overload below, which does nothing here; derived classes can override it
			// to add their own part before the sub-blocks add theirs.
			GetEPAConfigString(configBeginning, ref configString);

			// The order LEVEL, UNIT, LOCATE, VERSION, EXP sets the order of their output in
			// configString.
			TIMP013Bluetooth_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
			TIMP013Bluetooth_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
			TIMP013Bluetooth_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
			TIMP013Bluetooth_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
			TIMP013Bluetooth_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than adding to it, and has no trailing comma: ID 7
			// gives "44,7".
			configString = string.Format("{0},{1}", (ushort)44, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block number outside 1 to 5 leaves it empty.
			macrostring = string.Empty;
			// With prefix "P", sub-block 2 and parameter 3 this is "P,2,3,", which is passed on to
			// the UNIT sub-block.
			string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1:
					TIMP013Bluetooth_ExpLEVEL.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
					break;

				case 2:
					TIMP013Bluetooth_ExpUNIT.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
					break;

				case 3:
					TIMP013Bluetooth_ExpLOCATE.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
					break;

				case 4:
					TIMP013Bluetooth_ExpVERSION.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
					break;

				case 5:
					TIMP013Bluetooth_ExpEXP.GetEPAMacroString(macroString, subBlockNumber, parameterNumber, ref macrostring);
					break;

				default:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the result is "0".
			var length = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Empty hooks in this class; derived classes may override them.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// The flag is passed on to all five sub-blocks, so one call turns notifications on or
			// off for the whole tree.
			_SendNotification = send;
			TIMP013Bluetooth_ExpLEVEL.SetSendNotification(send);
			TIMP013Bluetooth_ExpUNIT.SetSendNotification(send);
			TIMP013Bluetooth_ExpLOCATE.SetSendNotification(send);
			TIMP013Bluetooth_ExpVERSION.SetSendNotification(send);
			TIMP013Bluetooth_ExpEXP.SetSendNotification(send);

		}


		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// Rejects any ID above 4294967040; the ID setter clamps values before calling this.
			if ((id < 0) || (id > 4294967040))
			{
				isValid = false;
			}
			else
			{
				if ((id % 1 != 0) && (id != 4294967040))
					isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// A length of 0 to 255 passes and only null or longer text fails; IsValidRmrType below
			// applies the same rule.
			if ((rmrlabel == null) || ((uint)rmrlabel.Length < 0) || ((uint)rmrlabel.Length > 255))
			{
				isValid = false;
			}
			else
			{
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if ((rmrtype == null) || ((uint)rmrtype.Length < 0) || ((uint)rmrtype.Length > 255))
			{
				isValid = false;
			}
			else
			{
			}
			return isValid;
		}

		/// <summary>
		/// Each helper compares the sub-block held here with the one given, using that sub-block's
		/// Equals.
		/// </summary>
		public bool TIMP013Bluetooth_ExpLEVELEquals(CTIMP013Bluetooth_ExpLEVEL other)
		{
			return _TIMP013Bluetooth_ExpLEVEL.Equals(other);
		}
		public bool TIMP013Bluetooth_ExpUNITEquals(CTIMP013Bluetooth_ExpUNIT other)
		{
			return _TIMP013Bluetooth_ExpUNIT.Equals(other);
		}
		public bool TIMP013Bluetooth_ExpLOCATEEquals(CTIMP013Bluetooth_ExpLOCATE other)
		{
			return _TIMP013Bluetooth_ExpLOCATE.Equals(other);
		}
		public bool TIMP013Bluetooth_ExpVERSIONEquals(CTIMP013Bluetooth_ExpVERSION other)
		{
			return _TIMP013Bluetooth_ExpVERSION.Equals(other);
		}
		public bool TIMP013Bluetooth_ExpEXPEquals(CTIMP013Bluetooth_ExpEXP other)
		{
			return _TIMP013Bluetooth_ExpEXP.Equals(other);
		}

		//Notify PropertyChanged
		protected virtual void OnPropertyChanged(string name)
		{
			// The setters already test the flag, but this test also covers derived classes that
			// call this method directly.
			if ((this.PropertyChanged != null) && (_SendNotification == true))
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}

		#region Attributes

        /// <summary>
        /// On by default, so notifications are live from construction onward.
        /// </summary>
        protected bool _SendNotification = true;


		/// <summary>
		/// Keeps the three scalar values together in one packed sequential struct; the properties
		/// above read and write it directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)] 
		private struct STIMP013Bluetooth_Exp	
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private STIMP013Bluetooth_Exp _TIMP013Bluetooth_Exp;

		/// <summary>
		/// Field initializers run before the constructor body, so these objects already exist when
		/// SetDefaultValues calls into them.
		/// </summary>
		private CTIMP013Bluetooth_ExpLEVEL  _TIMP013Bluetooth_ExpLEVEL = new CTIMP013Bluetooth_ExpLEVEL();
		private CTIMP013Bluetooth_ExpUNIT  _TIMP013Bluetooth_ExpUNIT = new CTIMP013Bluetooth_ExpUNIT();
		private CTIMP013Bluetooth_ExpLOCATE  _TIMP013Bluetooth_ExpLOCATE = new CTIMP013Bluetooth_ExpLOCATE();
		private CTIMP013Bluetooth_ExpVERSION  _TIMP013Bluetooth_ExpVERSION = new CTIMP013Bluetooth_ExpVERSION();
		private CTIMP013Bluetooth_ExpEXP  _TIMP013Bluetooth_ExpEXP = new CTIMP013Bluetooth_ExpEXP();



		#endregion
	}
}
