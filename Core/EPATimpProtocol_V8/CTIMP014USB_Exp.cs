/*
 * Holds a configuration record made of a numeric ID, two text fields and six owned sub-block
 * objects, and builds comma-separated protocol strings from them. The property setters clamp or
 * validate input, keep the old value without error when validation fails, and raise
 * PropertyChanged unless notifications are muted. Construction fills in defaults, and each
 * sub-block's ID is set to 1. The copy constructor then replaces every sub-block with a new copy
 * of the source's sub-block. Config and macro output start with block code 34 and this ID and are
 * then passed on to the sub-blocks, and SetSendNotification pushes its flag down to all six of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_Exp : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the scalar values, laid out sequentially with 1-byte packing. The
		/// properties read and write it directly, and Equals compares it field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014USB_Exp
		{
			public uint ID;
			public string RmrLabel; //0 to 255 characters.
			public string RmrType; //0 to 255 characters.
		}
		/// <summary>
		/// Held by value inside this object, so every scalar lives here rather than in separate
		/// fields.
		/// </summary>
		private STIMP014USB_Exp _TIMP014USB_Exp;
		/// <summary>
		/// Each sub-block is created when the object is built, so the SetDefaultValues call in the
		/// constructor can reach into all of them. SetValues later replaces them with new
		/// instances.
		/// </summary>
		private CTIMP014USB_ExpLEVEL _TIMP014USB_ExpLEVEL = new CTIMP014USB_ExpLEVEL();
		private CTIMP014USB_ExpSERIAL_PORT _TIMP014USB_ExpSERIAL_PORT = new CTIMP014USB_ExpSERIAL_PORT();
		private CTIMP014USB_ExpUNIT _TIMP014USB_ExpUNIT = new CTIMP014USB_ExpUNIT();
		private CTIMP014USB_ExpLOCATE _TIMP014USB_ExpLOCATE = new CTIMP014USB_ExpLOCATE();
		private CTIMP014USB_ExpVERSION _TIMP014USB_ExpVERSION = new CTIMP014USB_ExpVERSION();
		private CTIMP014USB_ExpEXP _TIMP014USB_ExpEXP = new CTIMP014USB_ExpEXP();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gates PropertyChanged. Each setter checks it, and OnPropertyChanged checks it again.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP014USB_Exp()
		{
			// A default struct leaves its strings null, so they start as empty text before the
			// setters compare against them.
			_TIMP014USB_Exp.RmrLabel = string.Empty;
			_TIMP014USB_Exp.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, so defaults are in place before the source's values
		/// are copied over.
		/// </summary>
		public CTIMP014USB_Exp(CTIMP014USB_Exp timp014usb_exp) : this()
		{
			SetValues(timp014usb_exp);
		}
		~CTIMP014USB_Exp()
		{
		}

		#region Properties
		public UInt32 ID
		{
			get
			{
				return (_TIMP014USB_Exp.ID);
			}

			set
			{
				// Values above 0xFFFFFFFF - 0xFF (4294967040) are clamped first. For example,
				// setting 0xFFFFFFFF stores 4294967040, so the later validity check passes for
				// every input.
				if (value != _TIMP014USB_Exp.ID)
				{
					UInt32 newValue = value;
					if (newValue > 0xFFFFFFFF - 0xFF)
					{
						newValue = 0xFFFFFFFF - 0xFF;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidID(newValue))
					{
						_TIMP014USB_Exp.ID = newValue;
					}
				}
				// Raised even when the value was equal to the old one or was rejected, so
				// listeners can get an event with no actual change.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return (_TIMP014USB_Exp.RmrLabel);
			}

			set
			{
				if (value != _TIMP014USB_Exp.RmrLabel)
				{
					String newValue = value;
					// Null or text longer than 255 characters is rejected, and the old text stays.
					if (IsValidRmrLabel(newValue))
					{
						_TIMP014USB_Exp.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public String RmrType
		{
			get
			{
				return (_TIMP014USB_Exp.RmrType);
			}

			set
			{
				if (value != _TIMP014USB_Exp.RmrType)
				{
					String newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP014USB_Exp.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// The setter swaps the reference without raising PropertyChanged. The object passed in is
		/// then used by every forwarding method (SetDefaultValues, Equals, config, macro and
		/// notification calls).
		/// </summary>
		public CTIMP014USB_ExpLEVEL TIMP014USB_ExpLEVEL
		{
			get
			{
				return (_TIMP014USB_ExpLEVEL);
			}

			set
			{
				_TIMP014USB_ExpLEVEL = value;
			}
		}
		public CTIMP014USB_ExpSERIAL_PORT TIMP014USB_ExpSERIAL_PORT
		{
			get
			{
				return (_TIMP014USB_ExpSERIAL_PORT);
			}

			set
			{
				_TIMP014USB_ExpSERIAL_PORT = value;
			}
		}
		public CTIMP014USB_ExpUNIT TIMP014USB_ExpUNIT
		{
			get
			{
				return (_TIMP014USB_ExpUNIT);
			}

			set
			{
				_TIMP014USB_ExpUNIT = value;
			}
		}
		public CTIMP014USB_ExpLOCATE TIMP014USB_ExpLOCATE
		{
			get
			{
				return (_TIMP014USB_ExpLOCATE);
			}

			set
			{
				_TIMP014USB_ExpLOCATE = value;
			}
		}
		public CTIMP014USB_ExpVERSION TIMP014USB_ExpVERSION
		{
			get
			{
				return (_TIMP014USB_ExpVERSION);
			}

			set
			{
				_TIMP014USB_ExpVERSION = value;
			}
		}
		public CTIMP014USB_ExpEXP TIMP014USB_ExpEXP
		{
			get
			{
				return (_TIMP014USB_ExpEXP);
			}

			set
			{
				_TIMP014USB_ExpEXP = value;
			}
		}
		#endregion

		#region ID Property
		/// <summary>
		/// Static metadata. ID has a max parameter size of 0, so it adds nothing to the payload
		/// length in GetEPAPayloadLength.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		#endregion
		#region RmrLabel Property
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		#endregion
		#region RmrType Property
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		#endregion

		#region Default Functions
		/// <summary>
		/// Goes through the property setters, so each reset raises PropertyChanged when
		/// notifications are on. Each sub-block is reset and then given ID 1, which overrides the
		/// ID 0 that the EXP sub-block's own defaults set. This is virtual and is called from the
		/// constructor.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";

			TIMP014USB_ExpLEVEL.SetDefaultValues();
			TIMP014USB_ExpLEVEL.ID = 1;
			TIMP014USB_ExpSERIAL_PORT.SetDefaultValues();
			TIMP014USB_ExpSERIAL_PORT.ID = 1;
			TIMP014USB_ExpUNIT.SetDefaultValues();
			TIMP014USB_ExpUNIT.ID = 1;
			TIMP014USB_ExpLOCATE.SetDefaultValues();
			TIMP014USB_ExpLOCATE.ID = 1;
			TIMP014USB_ExpVERSION.SetDefaultValues();
			TIMP014USB_ExpVERSION.ID = 1;
			TIMP014USB_ExpEXP.SetDefaultValues();
			TIMP014USB_ExpEXP.ID = 1;
		}
		/// <summary>
		/// Scalars pass through the setters, so clamping and validation apply. Sub-blocks are
		/// replaced by new instances from their copy constructors, so this object shares no
		/// sub-block references with the source.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp timp014usb_exp)
		{
			ID = timp014usb_exp.ID;
			RmrLabel = timp014usb_exp.RmrLabel;
			RmrType = timp014usb_exp.RmrType;

			TIMP014USB_ExpLEVEL = new CTIMP014USB_ExpLEVEL(timp014usb_exp.TIMP014USB_ExpLEVEL);
			TIMP014USB_ExpSERIAL_PORT = new CTIMP014USB_ExpSERIAL_PORT(timp014usb_exp.TIMP014USB_ExpSERIAL_PORT);
			TIMP014USB_ExpUNIT = new CTIMP014USB_ExpUNIT(timp014usb_exp.TIMP014USB_ExpUNIT);
			TIMP014USB_ExpLOCATE = new CTIMP014USB_ExpLOCATE(timp014usb_exp.TIMP014USB_ExpLOCATE);
			TIMP014USB_ExpVERSION = new CTIMP014USB_ExpVERSION(timp014usb_exp.TIMP014USB_ExpVERSION);
			TIMP014USB_ExpEXP = new CTIMP014USB_ExpEXP(timp014usb_exp.TIMP014USB_ExpEXP);
		}
		/// <summary>
		/// Value equality over the three scalars and all six sub-blocks, with each sub-block
		/// compared by its own Equals.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP014USB_Exp) &&
				(_TIMP014USB_Exp.ID == ((CTIMP014USB_Exp)other)._TIMP014USB_Exp.ID) && 
				(_TIMP014USB_Exp.RmrLabel == ((CTIMP014USB_Exp)other)._TIMP014USB_Exp.RmrLabel) && 
				(_TIMP014USB_Exp.RmrType == ((CTIMP014USB_Exp)other)._TIMP014USB_Exp.RmrType) && 
				(_TIMP014USB_ExpLEVEL.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpLEVEL)) && 
				(_TIMP014USB_ExpSERIAL_PORT.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpSERIAL_PORT)) && 
				(_TIMP014USB_ExpUNIT.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpUNIT)) && 
				(_TIMP014USB_ExpLOCATE.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpLOCATE)) && 
				(_TIMP014USB_ExpVERSION.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpVERSION)) && 
				(_TIMP014USB_ExpEXP.Equals(((CTIMP014USB_Exp)other)._TIMP014USB_ExpEXP)));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidID(_TIMP014USB_Exp.ID) | 
				IsValidRmrLabel(_TIMP014USB_Exp.RmrLabel) | 
				IsValidRmrType(_TIMP014USB_Exp.RmrType));
		}
		/// <summary>
		/// Builds the prefix "34,&lt;ID&gt;,", so ID 7 gives "34,7,". The prefix goes first to this
		/// object's own overload and then to each sub-block in the fixed order LEVEL, SERIAL_PORT,
		/// UNIT, LOCATE, VERSION, EXP. All of them receive the same ref string.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",34,ID);
			GetEPAConfigString(configBeginning, ref configString);

			//Sub-blocks
			_TIMP014USB_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
			_TIMP014USB_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Does nothing here. It is virtual, so a derived class can add this block's own part.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "34,<ID>", which has no trailing comma, unlike the
			// prefix in GetEPAConfigString.
			configString = string.Format("{0},{1}",34,ID);
		}
		/// <summary>
		/// Clears the output and builds "prefix,sub,param,". For example, prefix "P" with sub-block
		/// 3 and parameter 2 gives "P,3,2,". Sub-block numbers 1 to 6 pick LEVEL, SERIAL_PORT,
		/// UNIT, LOCATE, VERSION and EXP, and any other number leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string subPrefix = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);

			switch (subBlockNumber)
			{
				case 1:
					_TIMP014USB_ExpLEVEL.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_TIMP014USB_ExpSERIAL_PORT.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					_TIMP014USB_ExpUNIT.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_TIMP014USB_ExpLOCATE.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 5:
					_TIMP014USB_ExpVERSION.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 6:
					_TIMP014USB_ExpEXP.GetEPAMacroString(subPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only ID_MaxParameterSize is summed, and it is 0, so the result is "0".
			uint sumPayloadLength = (ID_MaxParameterSize);
			payloadLength = string.Format("{0}",sumPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// Sets this object's flag and then each of the six sub-blocks', so one call mutes or
		/// unmutes the whole tree.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_TIMP014USB_ExpLEVEL.SetSendNotification(send);
			_TIMP014USB_ExpSERIAL_PORT.SetSendNotification(send);
			_TIMP014USB_ExpUNIT.SetSendNotification(send);
			_TIMP014USB_ExpLOCATE.SetSendNotification(send);
			_TIMP014USB_ExpVERSION.SetSendNotification(send);
			_TIMP014USB_ExpEXP.SetSendNotification(send);
		}

		/// <summary>
		/// Accepts 0 through 0xFFFFFFFF - 0xFF.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			//Validate range
			if ((id < 0) || (id > 0xFFFFFFFF - 0xFF))
			{
				valid = false;
			}
			//Validate resolution increment
			else if (((id % 1) != 0) && (id != 0xFFFFFFFF - 0xFF))
			{
				valid = false;
			}

			return (valid);
		}
		/// <summary>
		/// Null is rejected, while empty text and text up to 255 characters pass.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}

			return (valid);
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			}

			return (valid);
		}
		#endregion

		#region Equals function
		/// <summary>
		/// Compares one owned sub-block with the given instance using that sub-block's Equals.
		/// </summary>
		public bool TIMP014USB_ExpLEVELEquals(CTIMP014USB_ExpLEVEL other)
		{
			return _TIMP014USB_ExpLEVEL.Equals(other);
		}
		public bool TIMP014USB_ExpSERIAL_PORTEquals(CTIMP014USB_ExpSERIAL_PORT other)
		{
			return _TIMP014USB_ExpSERIAL_PORT.Equals(other);
		}
		public bool TIMP014USB_ExpUNITEquals(CTIMP014USB_ExpUNIT other)
		{
			return _TIMP014USB_ExpUNIT.Equals(other);
		}
		public bool TIMP014USB_ExpLOCATEEquals(CTIMP014USB_ExpLOCATE other)
		{
			return _TIMP014USB_ExpLOCATE.Equals(other);
		}
		public bool TIMP014USB_ExpVERSIONEquals(CTIMP014USB_ExpVERSION other)
		{
			return _TIMP014USB_ExpVERSION.Equals(other);
		}
		public bool TIMP014USB_ExpEXPEquals(CTIMP014USB_ExpEXP other)
		{
			return _TIMP014USB_ExpEXP.Equals(other);
		}
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again, so direct calls also respect muting, and does nothing when nobody
		/// has subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
