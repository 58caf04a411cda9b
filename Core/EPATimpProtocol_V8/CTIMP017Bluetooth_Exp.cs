/*
 * Holds one configuration element with a numeric ID, two bounded text fields and five sub-group
 * objects, and raises property-change events when values are set. The three scalar values live in
 * a private struct field; the five sub-groups are objects built by field initializers and reset or
 * replaced through this class. Config and macro strings are built by prefixing the element's
 * number 44 and its ID, then passing the string by reference to each sub-group in order 1 to 5. A
 * single notification flag gates events here and is pushed down to every sub-group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bluetooth_Exp : INotifyPropertyChanged
	{
		public CTIMP017Bluetooth_Exp()
		{

			// Field initializers have already created the sub-group objects before this body runs,
			// so SetDefaultValues can call into them; the struct's strings start out null, and
			// they are set to empty here before the setters compare against them.
			TIMP017Bluetooth_Exp.RmrLabel = String.Empty;
			TIMP017Bluetooth_Exp.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() runs first and applies defaults, then SetValues overwrites everything from the
		/// source.
		/// </summary>
		public CTIMP017Bluetooth_Exp(CTIMP017Bluetooth_Exp timp017bluetooth_exp) : this()
		{
			SetValues(timp017bluetooth_exp);
		}

		~CTIMP017Bluetooth_Exp()
		{
		}
		
		public uint ID
		{
			get { return TIMP017Bluetooth_Exp.ID; }
			// Values above 0xFFFFFF00 are clamped rather than rejected, so setting 0xFFFFFFFF
			// stores 0xFFFFFF00. The change event is raised even when the value is unchanged.
			set
			{
				if (value != TIMP017Bluetooth_Exp.ID)
				{
					uint id = value;
					if (id > 0xFFFFFF00)
						id = 0xFFFFFF00;
					if (id < 0)
						id = 0;

					if (IsValidID(id))
					{
						TIMP017Bluetooth_Exp.ID = id;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return TIMP017Bluetooth_Exp.RmrLabel; }
			// A null value or one longer than 255 characters is silently ignored and the old label
			// kept, yet the change event still fires. For example, a 256-character string leaves
			// the label as it was.
			set
			{
				if (value != TIMP017Bluetooth_Exp.RmrLabel)
				{
					string rmrlabel = value;

					if (IsValidRmrLabel(rmrlabel))
					{
						TIMP017Bluetooth_Exp.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
        }

		public string RmrType
		{
			get { return TIMP017Bluetooth_Exp.RmrType; }
			// Same rules as RmrLabel: null or over 255 characters keeps the old value, and
			// notification fires regardless.
			set
			{
				if (value != TIMP017Bluetooth_Exp.RmrType)
				{
					string rmrtype = value;

					if (IsValidRmrType(rmrtype))
					{
						TIMP017Bluetooth_Exp.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
        }

		public CTIMP017Bluetooth_ExpLEVEL TIMP017Bluetooth_ExpLEVEL
		{
			get { return _TIMP017Bluetooth_ExpLEVEL; }
			// Sub-group setters store the reference as given, with no validation and no change
			// event.
			set
			{
				_TIMP017Bluetooth_ExpLEVEL = value;
			}
        }

		public CTIMP017Bluetooth_ExpUNIT TIMP017Bluetooth_ExpUNIT
		{
			get { return _TIMP017Bluetooth_ExpUNIT; }
			set
			{
				_TIMP017Bluetooth_ExpUNIT = value;
			}
        }

		public CTIMP017Bluetooth_ExpLOCATE TIMP017Bluetooth_ExpLOCATE
		{
			get { return _TIMP017Bluetooth_ExpLOCATE; }
			set
			{
				_TIMP017Bluetooth_ExpLOCATE = value;
			}
        }

		public CTIMP017Bluetooth_ExpVERSION TIMP017Bluetooth_ExpVERSION
		{
			get { return _TIMP017Bluetooth_ExpVERSION; }
			set
			{
				_TIMP017Bluetooth_ExpVERSION = value;
			}
        }

		public CTIMP017Bluetooth_ExpEXP TIMP017Bluetooth_ExpEXP
		{
			get { return _TIMP017Bluetooth_ExpEXP; }
			set
			{
				_TIMP017Bluetooth_ExpEXP = value;
			}
        }

		/// <summary>
		/// Fixed per-field constants; ID_MaxParameterSize is the value GetEPAPayloadLength reports.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 0x001568; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 0x010002; } }

		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 0x010003; } }

		///<summary>Return the element defaults to their defaults</summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP017Bluetooth_ExpLEVEL.SetDefaultValues();
			TIMP017Bluetooth_ExpLEVEL.ID = 1;
			TIMP017Bluetooth_ExpUNIT.SetDefaultValues();
			TIMP017Bluetooth_ExpUNIT.ID = 1;
			TIMP017Bluetooth_ExpLOCATE.SetDefaultValues();
			TIMP017Bluetooth_ExpLOCATE.ID = 1;
			TIMP017Bluetooth_ExpVERSION.SetDefaultValues();
			TIMP017Bluetooth_ExpVERSION.ID = 1;
			TIMP017Bluetooth_ExpEXP.SetDefaultValues();
			TIMP017Bluetooth_ExpEXP.ID = 1;
		}

		///<summary>Sets the values of all of the properties</summary>
		///<param name="timp017bluetooth_exp">Properties holder</param>
		public void SetValues(CTIMP017Bluetooth_Exp timp017bluetooth_exp)
		{
			// The scalars go through the property setters, so their clamping and length checks
			// apply to the copied values. Each sub-group is replaced by a new instance constructed
			// from the source's sub-group rather than assigning the source's reference.
			ID = timp017bluetooth_exp.ID;
			RmrLabel = timp017bluetooth_exp.RmrLabel;
			RmrType = timp017bluetooth_exp.RmrType;
			TIMP017Bluetooth_ExpLEVEL = new CTIMP017Bluetooth_ExpLEVEL(timp017bluetooth_exp.TIMP017Bluetooth_ExpLEVEL);
			TIMP017Bluetooth_ExpUNIT = new CTIMP017Bluetooth_ExpUNIT(timp017bluetooth_exp.TIMP017Bluetooth_ExpUNIT);
			TIMP017Bluetooth_ExpLOCATE = new CTIMP017Bluetooth_ExpLOCATE(timp017bluetooth_exp.TIMP017Bluetooth_ExpLOCATE);
			TIMP017Bluetooth_ExpVERSION = new CTIMP017Bluetooth_ExpVERSION(timp017bluetooth_exp.TIMP017Bluetooth_ExpVERSION);
			TIMP017Bluetooth_ExpEXP = new CTIMP017Bluetooth_ExpEXP(timp017bluetooth_exp.TIMP017Bluetooth_ExpEXP);
		}

		///<summary>Equals operator</summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP017Bluetooth_Exp))
				return false;
			// Reads the struct fields directly rather than the properties; strings compare by
			// value with ==, and each sub-group uses its own Equals.
			return
				TIMP017Bluetooth_Exp.ID == ((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_Exp.ID && 
				TIMP017Bluetooth_Exp.RmrLabel == ((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_Exp.RmrLabel && 
				TIMP017Bluetooth_Exp.RmrType == ((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_Exp.RmrType && 
				TIMP017Bluetooth_ExpLEVEL.Equals(((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_ExpLEVEL) && 
				TIMP017Bluetooth_ExpUNIT.Equals(((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_ExpUNIT) && 
				TIMP017Bluetooth_ExpLOCATE.Equals(((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_ExpLOCATE) && 
				TIMP017Bluetooth_ExpVERSION.Equals(((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_ExpVERSION) && 
				TIMP017Bluetooth_ExpEXP.Equals(((CTIMP017Bluetooth_Exp)other).TIMP017Bluetooth_ExpEXP) && 
				true;
		}
		///<summary>GetHashCode</summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		///<summary>
		///Return true if any field is valid; false otherwise. This function assumes the element fields are typed correctly
		///</summary>
		public virtual bool IsValid()
		{
			// True when at least one of the three checks passes, not when all of them do.
			return
				IsValidID(TIMP017Bluetooth_Exp.ID) || 
				IsValidRmrLabel(TIMP017Bluetooth_Exp.RmrLabel) || 
				IsValidRmrType(TIMP017Bluetooth_Exp.RmrType);
		}

		/// <summary>
		/// GetEPAConfigString
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 3 the prefix is "44,3,". Each sub-group receives the same prefix and appends
			// to configString through the ref parameter, in group order 1 to 5.
			string prefix = string.Format("{0},{1},", (ushort)44, ID);

			// The overload with a prefix is empty here, so this class adds nothing of its own
			// unless a derived class overrides it.
			GetEPAConfigString(prefix, ref configString);

			// Parameter group 1
			TIMP017Bluetooth_ExpLEVEL.GetEPAConfigString(prefix, ref configString);
			// Parameter group 2
			TIMP017Bluetooth_ExpUNIT.GetEPAConfigString(prefix, ref configString);
			// Parameter group 3
			TIMP017Bluetooth_ExpLOCATE.GetEPAConfigString(prefix, ref configString);
			// Parameter group 4
			TIMP017Bluetooth_ExpVERSION.GetEPAConfigString(prefix, ref configString);
			// Parameter group 5
			TIMP017Bluetooth_ExpEXP.GetEPAConfigString(prefix, ref configString);
		}

		/// <summary>
		/// GetEPAConfigString
		/// </summary>
		/// <param name="configBeginning"></param>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// GetEPAGroupConfigString
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString outright and, unlike the config prefix, has no trailing comma:
			// ID 3 gives "44,3".
			configString = string.Format("{0},{1}", (ushort)44, ID);

		}

		/// <summary>
		/// GetEPAMacroString
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a subBlockNumber outside 1 to 5 returns an empty string.
			macrostring = string.Empty;
			// For prefix "44,3", sub-block 2 and parameter 7 this yields "44,3,2,7,", which is
			// handed to the sub-group chosen by the switch.
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				default:
					break;
				case 1:
					// Parameter group 1
					TIMP017Bluetooth_ExpLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					// Parameter group 2
					TIMP017Bluetooth_ExpUNIT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					// Parameter group 3
					TIMP017Bluetooth_ExpLOCATE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					// Parameter group 4
					TIMP017Bluetooth_ExpVERSION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 5:
					// Parameter group 5
					TIMP017Bluetooth_ExpEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}

		/// <summary>
		/// GetEPAPayloadLength
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the reported length is always "0".
			uint length = ID_MaxParameterSize;

			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// GetEPACommandPayload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		/// <summary>
		/// SetEPACommandPayload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// Sets the flag on this element and on all five sub-groups, so one call turns events on or
		/// off for the whole tree.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;

			TIMP017Bluetooth_ExpLEVEL.SetSendNotification(send);
			TIMP017Bluetooth_ExpUNIT.SetSendNotification(send);
			TIMP017Bluetooth_ExpLOCATE.SetSendNotification(send);
			TIMP017Bluetooth_ExpVERSION.SetSendNotification(send);
			TIMP017Bluetooth_ExpEXP.SetSendNotification(send);
		}

		/// <summary>
		/// Values above 0xFFFFFF00 are invalid; the ID setter clamps before calling this, so such
		/// values are capped rather than rejected.
		/// </summary>
		protected bool IsValidID(uint id)
        {
			bool valid = true;

			if ((id < 0) || (id > 0xFFFFFF00))
            {
				valid = false;
            }
			else if ((id % 1) != 0 && id != 0xFFFFFF00)
            {
				valid = false;
            }

			return valid;
        }

		/// <summary>
		/// Null or longer than 255 characters fails; the empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// TIMP017Bluetooth_ExpLEVELEquals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017Bluetooth_ExpLEVELEquals(CTIMP017Bluetooth_ExpLEVEL other)
		{
			return TIMP017Bluetooth_ExpLEVEL.Equals(other);
		}
		/// <summary>
		/// TIMP017Bluetooth_ExpUNITEquals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017Bluetooth_ExpUNITEquals(CTIMP017Bluetooth_ExpUNIT other)
		{
			return TIMP017Bluetooth_ExpUNIT.Equals(other);
		}
		/// <summary>
		/// TIMP017Bluetooth_ExpLOCATEEquals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017Bluetooth_ExpLOCATEEquals(CTIMP017Bluetooth_ExpLOCATE other)
		{
			return TIMP017Bluetooth_ExpLOCATE.Equals(other);
		}
		/// <summary>
		/// TIMP017Bluetooth_ExpVERSIONEquals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017Bluetooth_ExpVERSIONEquals(CTIMP017Bluetooth_ExpVERSION other)
		{
			return TIMP017Bluetooth_ExpVERSION.Equals(other);
		}
		/// <summary>
		/// TIMP017Bluetooth_ExpEXPEquals
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017Bluetooth_ExpEXPEquals(CTIMP017Bluetooth_ExpEXP other)
		{
			return TIMP017Bluetooth_ExpEXP.Equals(other);
		}

		/// <summary>
		/// Created at construction, so the sub-group properties are non-null unless a caller
		/// assigns null.
		/// </summary>
		private CTIMP017Bluetooth_ExpLEVEL _TIMP017Bluetooth_ExpLEVEL = new CTIMP017Bluetooth_ExpLEVEL();
		private CTIMP017Bluetooth_ExpUNIT _TIMP017Bluetooth_ExpUNIT = new CTIMP017Bluetooth_ExpUNIT();
		private CTIMP017Bluetooth_ExpLOCATE _TIMP017Bluetooth_ExpLOCATE = new CTIMP017Bluetooth_ExpLOCATE();
		private CTIMP017Bluetooth_ExpVERSION _TIMP017Bluetooth_ExpVERSION = new CTIMP017Bluetooth_ExpVERSION();
		private CTIMP017Bluetooth_ExpEXP _TIMP017Bluetooth_ExpEXP = new CTIMP017Bluetooth_ExpEXP();

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only while notifications are enabled and at least one handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Value-type storage for the three scalar properties; the properties read and write its
		/// members in place on this object's field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Bluetooth_Exp
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so events fire from construction onward, including the ones raised while
		/// the constructor applies defaults.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		/// <summary>
		/// Backing store for ID, RmrLabel and RmrType; Equals and IsValid read it directly.
		/// </summary>
		STIMP017Bluetooth_Exp TIMP017Bluetooth_Exp;
	}
}
