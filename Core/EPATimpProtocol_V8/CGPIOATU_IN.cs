/*
 * Holds one C1 message record of thirteen values in a private struct and exposes each through a
 * property whose setter clamps numbers to a range, runs a per-field validity check, stores the
 * value only if it passes, and then raises PropertyChanged. The same values feed several text
 * outputs: numbered config lines, a single-parameter macro string, a payload length and a command
 * payload. SetEPACommandPayload parses a payload back in the same field order, using each stored
 * length field to know how many characters its string occupies. Number encoding and decoding are
 * handed to C1Packet. SetSendNotification turns the change events off and on.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;

using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{
/// <summary>
/// Class for C1 Message object CGPIOATU_IN with settable properties and valid value checking.
/// </summary>
	public class CGPIOATU_IN : INotifyPropertyChanged
	{

		#region Declarations

		/// <summary>
		/// Private backing store for every property; the setters write into this one struct value,
		/// while Equals, IsValid and the validity helpers read it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGPIOATU_IN
		{
			public decimal GPIOATU_IN_EPT;
			public decimal GPIOATU_IN_EPN;
			public decimal GPIOATU_IN_TRN;
			public decimal GPIOATU_IN_CMDL;
			/// <summary>
			/// String fields are set to empty strings by the constructor, and the setters refuse
			/// null, so through this class they never become null.
			/// </summary>
			public string GPIOATU_IN_CMD;
			public decimal GPIOATU_IN_FNL;
			public string GPIOATU_IN_FN;
			public decimal GPIOATU_IN_MD;
			public decimal GPIOATU_IN_MSGL;
			public string GPIOATU_IN_MSG;

			/// <summary>
			/// ID is not written into the command payload or the numbered config lines; it appears
			/// only in the config prefixes, and its zero max size adds nothing to the payload
			/// length.
			/// </summary>
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// Sole instance of the backing struct; being a value type it lives inside each object, so
		/// copies between objects go through SetValues.
		/// </summary>
		private SGPIOATU_IN _GPIOATU_IN;

		/// <summary>
    /// List of XElement objects that were unknown at the time of XML deserialization of an object.
    /// If the client software intends to persist data, it must retain these unknown data elements and
    /// restore them back into the object before serializing it.
    /// </summary>
    protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		/// <summary>
		/// List of XAttribute objects that were unknown at the time of XML deserialization of an object.
		/// If the client software intends to persist data, it must retain these unknown data elements and
		/// restore them back into the object before serializing it.
		/// </summary>
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();  // List of non-message attributes and subnodes.

		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged event;
		/// OnPropertyChanged checks it a second time.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion



		#region Constructor and destructor


		/// <summary>
		/// Constructor
		/// </summary>
		public CGPIOATU_IN()
		{
			// Strings start empty here, before any setter runs, so the first comparison in each
			// string setter is against an empty string.
			_GPIOATU_IN.GPIOATU_IN_CMD = string.Empty;
			_GPIOATU_IN.GPIOATU_IN_FN = string.Empty;
			_GPIOATU_IN.GPIOATU_IN_MSG = string.Empty;
			_GPIOATU_IN.RmrLabel = string.Empty;
			_GPIOATU_IN.RmrType = string.Empty;

			// Every default goes through its setter, so defaults pass the same clamp and validity
			// path as later writes; no handler can be attached yet, so the events raised here
			// reach no one.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="gpioatu_in">CGPIOATU_IN object to copy.</param>
		public CGPIOATU_IN(CGPIOATU_IN gpioatu_in) : this()
		{
			// this() runs first, so defaults are set before copying; each value is then copied
			// through its setter and checked again. A null argument throws a
			// NullReferenceException at the first read.
			SetValues(gpioatu_in);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CGPIOATU_IN()
		{

		}

		#endregion

		#region Properties

		public decimal GPIOATU_IN_EPT
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_EPT;
			}
			set
			{
				// Clamp first, then validate. Setting 150 gives 99, which is stored through the 99
				// exemption in the check; 12.345 stays in range but fails the hundredths rule, so
				// it is dropped and the old value kept.
				if (value != _GPIOATU_IN.GPIOATU_IN_EPT)
				{
					decimal temp = value;
			if(temp > 99.000M)
			{
				temp = 99.000M;
			}
			if(temp < -9.000M)
			{
				temp = -9.000M;
			}
					if (IsValidGPIOATU_IN_EPT(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_EPT = temp;
					}
				}
				// Fires whenever notifications are on, even when the value was unchanged or
				// rejected.
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_EPT"); }
			}
		}
		public decimal GPIOATU_IN_EPN
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_EPN;
			}
			set
			{
				// Same pattern as EPT with range -999 to 9999; for example 12000 is clamped to
				// 9999 and stored.
				if (value != _GPIOATU_IN.GPIOATU_IN_EPN)
				{
					decimal temp = value;
			if(temp > 9999.000M)
			{
				temp = 9999.000M;
			}
			if(temp < -999.000M)
			{
				temp = -999.000M;
			}
					if (IsValidGPIOATU_IN_EPN(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_EPN = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_EPN"); }
			}
		}
		public decimal GPIOATU_IN_TRN
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_TRN;
			}
			set
			{
				// Same pattern and -9 to 99 range as EPT.
				if (value != _GPIOATU_IN.GPIOATU_IN_TRN)
				{
					decimal temp = value;
			if(temp > 99.000M)
			{
				temp = 99.000M;
			}
			if(temp < -9.000M)
			{
				temp = -9.000M;
			}
					if (IsValidGPIOATU_IN_TRN(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_TRN = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_TRN"); }
			}
		}
		public decimal GPIOATU_IN_CMDL
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_CMDL;
			}
			set
			{
				// Range -999 to 9999; SetEPACommandPayload uses this value as the character count
				// of the following CMD string.
				if (value != _GPIOATU_IN.GPIOATU_IN_CMDL)
				{
					decimal temp = value;
			if(temp > 9999.000M)
			{
				temp = 9999.000M;
			}
			if(temp < -999.000M)
			{
				temp = -999.000M;
			}
					if (IsValidGPIOATU_IN_CMDL(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_CMDL = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_CMDL"); }
			}
		}
		public string GPIOATU_IN_CMD
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_CMD;
			}
			set
			{
				// Strings are not clamped; null or a string longer than 65535 characters fails the
				// check and leaves the previous value.
				if (value != _GPIOATU_IN.GPIOATU_IN_CMD)
				{
					string temp = value;
					if (IsValidGPIOATU_IN_CMD(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_CMD = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_CMD"); }
			}
		}
		public decimal GPIOATU_IN_FNL
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_FNL;
			}
			set
			{
				// Range -999 to 9999; used by SetEPACommandPayload as the character count of FN.
				if (value != _GPIOATU_IN.GPIOATU_IN_FNL)
				{
					decimal temp = value;
			if(temp > 9999.000M)
			{
				temp = 9999.000M;
			}
			if(temp < -999.000M)
			{
				temp = -999.000M;
			}
					if (IsValidGPIOATU_IN_FNL(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_FNL = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_FNL"); }
			}
		}
		public string GPIOATU_IN_FN
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_FN;
			}
			set
			{
				if (value != _GPIOATU_IN.GPIOATU_IN_FN)
				{
					string temp = value;
					if (IsValidGPIOATU_IN_FN(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_FN = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_FN"); }
			}
		}
		public decimal GPIOATU_IN_MD
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MD;
			}
			set
			{
				// Same pattern and -9 to 99 range as EPT.
				if (value != _GPIOATU_IN.GPIOATU_IN_MD)
				{
					decimal temp = value;
			if(temp > 99.000M)
			{
				temp = 99.000M;
			}
			if(temp < -9.000M)
			{
				temp = -9.000M;
			}
					if (IsValidGPIOATU_IN_MD(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_MD = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_MD"); }
			}
		}
		public decimal GPIOATU_IN_MSGL
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MSGL;
			}
			set
			{
				// Range -999 to 9999; used by SetEPACommandPayload as the character count of MSG.
				if (value != _GPIOATU_IN.GPIOATU_IN_MSGL)
				{
					decimal temp = value;
			if(temp > 9999.000M)
			{
				temp = 9999.000M;
			}
			if(temp < -999.000M)
			{
				temp = -999.000M;
			}
					if (IsValidGPIOATU_IN_MSGL(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_MSGL = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_MSGL"); }
			}
		}
		public string GPIOATU_IN_MSG
		{
			get
			{
				return _GPIOATU_IN.GPIOATU_IN_MSG;
			}
			set
			{
				if (value != _GPIOATU_IN.GPIOATU_IN_MSG)
				{
					string temp = value;
					if (IsValidGPIOATU_IN_MSG(temp))
					{
						_GPIOATU_IN.GPIOATU_IN_MSG = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("GPIOATU_IN_MSG"); }
			}
		}
		public UInt32 ID
		{
			get
			{
				return _GPIOATU_IN.ID;
			}
			set
			{
				if (value != _GPIOATU_IN.ID)
				{
					UInt32 temp = value;
			// Values above 4294967040 are clamped down, so 4294967295 is stored as 4294967040.
			if(temp > 4294967040)
			{
				temp = 4294967040;
			}
			if(temp < 0)
			{
				temp = 0;
			}
					if (IsValidID(temp))
					{
						_GPIOATU_IN.ID = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}
		public string RmrLabel
		{
			get
			{
				return _GPIOATU_IN.RmrLabel;
			}
			set
			{
				if (value != _GPIOATU_IN.RmrLabel)
				{
					string temp = value;
					// Null or more than 255 characters is refused and the old label kept.
					if (IsValidRmrLabel(temp))
					{
						_GPIOATU_IN.RmrLabel = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}
		public string RmrType
		{
			get
			{
				return _GPIOATU_IN.RmrType;
			}
			set
			{
				if (value != _GPIOATU_IN.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_GPIOATU_IN.RmrType = temp;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}


		/// <summary>
		/// ParameterNumber is the index written in GetEPAConfigString's lines and matched by
		/// GetEPAMacroString's switch; MaxParameterSize feeds GetEPAPayloadLength and the fixed
		/// width given to C1Packet. String fields, ID and the Rmr values have size 0.
		/// </summary>
		public static uint GPIOATU_IN_EPT_ParameterNumber { get { return 0x00000000; } }
		public static uint GPIOATU_IN_EPT_MaxParameterSize { get { return 0x00000002; } }
		public static uint GPIOATU_IN_EPT_PropertyID { get { return 4937; } }
		public static uint GPIOATU_IN_EPN_ParameterNumber { get { return 0x00000001; } }
		public static uint GPIOATU_IN_EPN_MaxParameterSize { get { return 0x00000004; } }
		public static uint GPIOATU_IN_EPN_PropertyID { get { return 4938; } }
		public static uint GPIOATU_IN_TRN_ParameterNumber { get { return 0x00000002; } }
		public static uint GPIOATU_IN_TRN_MaxParameterSize { get { return 0x00000002; } }
		public static uint GPIOATU_IN_TRN_PropertyID { get { return 4939; } }
		public static uint GPIOATU_IN_CMDL_ParameterNumber { get { return 0x00000003; } }
		public static uint GPIOATU_IN_CMDL_MaxParameterSize { get { return 0x00000004; } }
		public static uint GPIOATU_IN_CMDL_PropertyID { get { return 4940; } }
		public static uint GPIOATU_IN_CMD_ParameterNumber { get { return 0x00000004; } }
		public static uint GPIOATU_IN_CMD_MaxParameterSize { get { return 0x00000000; } }
		public static uint GPIOATU_IN_CMD_PropertyID { get { return 4941; } }
		public static uint GPIOATU_IN_FNL_ParameterNumber { get { return 0x00000005; } }
		public static uint GPIOATU_IN_FNL_MaxParameterSize { get { return 0x00000004; } }
		public static uint GPIOATU_IN_FNL_PropertyID { get { return 4942; } }
		public static uint GPIOATU_IN_FN_ParameterNumber { get { return 0x00000006; } }
		public static uint GPIOATU_IN_FN_MaxParameterSize { get { return 0x00000000; } }
		public static uint GPIOATU_IN_FN_PropertyID { get { return 4943; } }
		public static uint GPIOATU_IN_MD_ParameterNumber { get { return 0x00000007; } }
		public static uint GPIOATU_IN_MD_MaxParameterSize { get { return 0x00000002; } }
		public static uint GPIOATU_IN_MD_PropertyID { get { return 4944; } }
		public static uint GPIOATU_IN_MSGL_ParameterNumber { get { return 0x00000008; } }
		public static uint GPIOATU_IN_MSGL_MaxParameterSize { get { return 0x00000004; } }
		public static uint GPIOATU_IN_MSGL_PropertyID { get { return 4945; } }
		public static uint GPIOATU_IN_MSG_ParameterNumber { get { return 0x00000009; } }
		public static uint GPIOATU_IN_MSG_MaxParameterSize { get { return 0x00000000; } }
		public static uint GPIOATU_IN_MSG_PropertyID { get { return 4946; } }
		public static uint ID_ParameterNumber { get { return 0x00000000; } }
		public static uint ID_MaxParameterSize { get { return 0x00000000; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0x00000000; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0x00000000; } }
		public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
		public static uint RmrType_ParameterNumber { get { return 0x00000000; } }
		public static uint RmrType_MaxParameterSize { get { return 0x00000000; } }
		public static uint RmrType_PropertyID { get { return 0x00010003; } }

		/// <summary>
		/// Virtual and called from the constructor, so an override runs before a derived class's
		/// constructor body; the assignments go through the setters and raise events when
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GPIOATU_IN_EPT = 0M;
			GPIOATU_IN_EPN = 0M;
			GPIOATU_IN_TRN = 0M;
			GPIOATU_IN_CMDL = 0M;
			GPIOATU_IN_CMD = "";
			GPIOATU_IN_FNL = 0M;
			GPIOATU_IN_FN = "";
			GPIOATU_IN_MD = 0M;
			GPIOATU_IN_MSGL = 0M;
			GPIOATU_IN_MSG = "";
			ID  = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies values from CGPIOATU_IN object.
		/// </summary>
		public void SetValues(CGPIOATU_IN gpioatu_in)
		{
			// Field order here matters only for the order of PropertyChanged events; each value is
			// clamped and validated again on the way in.
			GPIOATU_IN_EPT = gpioatu_in.GPIOATU_IN_EPT;
			GPIOATU_IN_EPN = gpioatu_in.GPIOATU_IN_EPN;
			GPIOATU_IN_TRN = gpioatu_in.GPIOATU_IN_TRN;
			GPIOATU_IN_CMDL = gpioatu_in.GPIOATU_IN_CMDL;
			GPIOATU_IN_CMD = gpioatu_in.GPIOATU_IN_CMD;
			GPIOATU_IN_FNL = gpioatu_in.GPIOATU_IN_FNL;
			GPIOATU_IN_FN = gpioatu_in.GPIOATU_IN_FN;
			GPIOATU_IN_MD = gpioatu_in.GPIOATU_IN_MD;
			GPIOATU_IN_MSGL = gpioatu_in.GPIOATU_IN_MSGL;
			GPIOATU_IN_MSG = gpioatu_in.GPIOATU_IN_MSG;
			ID  = gpioatu_in.ID;
			RmrLabel = gpioatu_in.RmrLabel;
			RmrType = gpioatu_in.RmrType;
		}

		/// <summary>
		/// Determines whether the specified CGPIOATU_IN object has the same values as the present one.
		/// </summary>
		/// <param name="other">Object to compare</param>
		public override bool Equals(Object other)
		{
			// Null or another type gives false; strings compare by value with ==, and the unknown
			// node and attribute lists are not compared.
			return (other is CGPIOATU_IN)
								
					&& _GPIOATU_IN.GPIOATU_IN_EPT == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_EPT
					 && _GPIOATU_IN.GPIOATU_IN_EPN == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_EPN
					 && _GPIOATU_IN.GPIOATU_IN_TRN == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_TRN
					 && _GPIOATU_IN.GPIOATU_IN_CMDL == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_CMDL
					 && _GPIOATU_IN.GPIOATU_IN_CMD == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_CMD
					 && _GPIOATU_IN.GPIOATU_IN_FNL == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_FNL
					 && _GPIOATU_IN.GPIOATU_IN_FN == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_FN
					 && _GPIOATU_IN.GPIOATU_IN_MD == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_MD
					 && _GPIOATU_IN.GPIOATU_IN_MSGL == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_MSGL
					 && _GPIOATU_IN.GPIOATU_IN_MSG == ((CGPIOATU_IN)other)._GPIOATU_IN.GPIOATU_IN_MSG
					 && _GPIOATU_IN.ID == ((CGPIOATU_IN)other)._GPIOATU_IN.ID
					 && _GPIOATU_IN.RmrLabel == ((CGPIOATU_IN)other)._GPIOATU_IN.RmrLabel
					 && _GPIOATU_IN.RmrType == ((CGPIOATU_IN)other)._GPIOATU_IN.RmrType;
		}

		/// <summary>
		/// Hash Code
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion Methods

		#region Validity checking

		public virtual bool IsValid()
		{
			// Short-circuit OR, evaluated left to right: the result is true as soon as any single
			// field passes its own check, and false only if every check fails.
			return    IsValidGPIOATU_IN_EPT(_GPIOATU_IN.GPIOATU_IN_EPT)
			 ||  IsValidGPIOATU_IN_EPN(_GPIOATU_IN.GPIOATU_IN_EPN)
			 ||  IsValidGPIOATU_IN_TRN(_GPIOATU_IN.GPIOATU_IN_TRN)
			 ||  IsValidGPIOATU_IN_CMDL(_GPIOATU_IN.GPIOATU_IN_CMDL)
			 ||  IsValidGPIOATU_IN_CMD(_GPIOATU_IN.GPIOATU_IN_CMD)
			 ||  IsValidGPIOATU_IN_FNL(_GPIOATU_IN.GPIOATU_IN_FNL)
			 ||  IsValidGPIOATU_IN_FN(_GPIOATU_IN.GPIOATU_IN_FN)
			 ||  IsValidGPIOATU_IN_MD(_GPIOATU_IN.GPIOATU_IN_MD)
			 ||  IsValidGPIOATU_IN_MSGL(_GPIOATU_IN.GPIOATU_IN_MSGL)
			 ||  IsValidGPIOATU_IN_MSG(_GPIOATU_IN.GPIOATU_IN_MSG)
			 ||  IsValidID(_GPIOATU_IN.ID)
			 ||  IsValidRmrLabel(_GPIOATU_IN.RmrLabel)
			 ||  IsValidRmrType(_GPIOATU_IN.RmrType);
		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 the prefix is "0,7,", which the overload below puts in front of each
			// parameter line.
			string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		// Appends rather than replaces, so the caller's existing text is kept; each line is
		// prefix, sub-block 0, parameter number, value. With prefix "0,7," and EPT 3 the first
		// line is "0,7,0,0,3" followed by CR LF.
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, GPIOATU_IN_EPT);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, GPIOATU_IN_EPN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, GPIOATU_IN_TRN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, GPIOATU_IN_CMDL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, GPIOATU_IN_CMD);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, GPIOATU_IN_FNL);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, GPIOATU_IN_FN);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, GPIOATU_IN_MD);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, GPIOATU_IN_MSGL);
		// String values are written as they are, so a comma or line break inside MSG ends up
		// inside the line.
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, GPIOATU_IN_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString; with ID 7 it becomes "0,7".
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 0, or a parameter number above 9, returns
			// an empty string.
			macrostring = string.Empty;
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0)
			{
				switch (parameterNumber) {
					case 0x00000000:
		// Only the prefix and one value are written; with prefix "P" and EPT 3 the result is
		// "P,3".
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_EPT);
				break;
					case 0x00000001:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_EPN);
				break;
					case 0x00000002:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_TRN);
				break;
					case 0x00000003:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_CMDL);
				break;
					case 0x00000004:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_CMD);
				break;
					case 0x00000005:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_FNL);
				break;
					case 0x00000006:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_FN);
				break;
					case 0x00000007:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_MD);
				break;
					case 0x00000008:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_MSGL);
				break;
					case 0x00000009:
		macrostring = string.Format("{0},{1}", prefix, GPIOATU_IN_MSG);
				break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		// Sums the fixed sizes: 2+4+2+4+0+4+0+2+4+0+0 = 22, so the result is always "22"; the
		// string fields add nothing because their size is 0.
		uint tempPayloadLength = 	GPIOATU_IN_EPT_MaxParameterSize + 
			GPIOATU_IN_EPN_MaxParameterSize + 
			GPIOATU_IN_TRN_MaxParameterSize + 
			GPIOATU_IN_CMDL_MaxParameterSize + 
			GPIOATU_IN_CMD_MaxParameterSize + 
			GPIOATU_IN_FNL_MaxParameterSize + 
			GPIOATU_IN_FN_MaxParameterSize + 
			GPIOATU_IN_MD_MaxParameterSize + 
			GPIOATU_IN_MSGL_MaxParameterSize + 
			GPIOATU_IN_MSG_MaxParameterSize + 
			ID_MaxParameterSize;
		payloadLength = string.Format("{0}", tempPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		// The field order must match SetEPACommandPayload. Numbers go through C1Packet with their
		// max size; the three strings are appended raw, and their lengths are known only from
		// CMDL, FNL and MSGL, which this method does not update from the strings.
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_EPT, GPIOATU_IN_EPT_MaxParameterSize, GPIOATU_IN_EPT.ToString().Length);
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_EPN, GPIOATU_IN_EPN_MaxParameterSize, GPIOATU_IN_EPN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_TRN, GPIOATU_IN_TRN_MaxParameterSize, GPIOATU_IN_TRN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_CMDL, GPIOATU_IN_CMDL_MaxParameterSize, GPIOATU_IN_CMDL.ToString().Length);
		// Appended without padding; a reader relies on CMDL matching this string's length.
		payload += GPIOATU_IN_CMD;
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_FNL, GPIOATU_IN_FNL_MaxParameterSize, GPIOATU_IN_FNL.ToString().Length);
		payload += GPIOATU_IN_FN;
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_MD, GPIOATU_IN_MD_MaxParameterSize, GPIOATU_IN_MD.ToString().Length);
		payload += C1Packet.ConvertNumberToString(GPIOATU_IN_MSGL, GPIOATU_IN_MSGL_MaxParameterSize, GPIOATU_IN_MSGL.ToString().Length);
		payload += GPIOATU_IN_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		// Shared read position: the number reads receive it by ref, and the string reads move it
		// forward by hand, so every field starts where the previous one ended.
		int idx = 0;
		GPIOATU_IN_EPT = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_EPT_MaxParameterSize);
		GPIOATU_IN_EPN = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_EPN_MaxParameterSize);
		GPIOATU_IN_TRN = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_TRN_MaxParameterSize);
		GPIOATU_IN_CMDL = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_CMDL_MaxParameterSize);
		int sizeofGPIOATU_IN_CMD = 0;
		// CMDL must already be stored, since its property value gives the length; Convert.ToInt32
		// rounds a decimal to the nearest whole number, with halves going to the even neighbour.
		sizeofGPIOATU_IN_CMD = Convert.ToInt32(GPIOATU_IN_CMDL);
		// Substring throws ArgumentOutOfRangeException if the length is negative or runs past the
		// end of the payload; Trim removes NUL characters at both ends only.
		GPIOATU_IN_CMD = payload.Substring(idx, sizeofGPIOATU_IN_CMD).Trim('\0');
		idx += sizeofGPIOATU_IN_CMD;
		GPIOATU_IN_FNL = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_FNL_MaxParameterSize);
		// The same variable is reused for the FN length read from FNL.
		sizeofGPIOATU_IN_CMD = Convert.ToInt32(GPIOATU_IN_FNL);
		GPIOATU_IN_FN = payload.Substring(idx, sizeofGPIOATU_IN_CMD).Trim('\0');
		idx += sizeofGPIOATU_IN_CMD;
		GPIOATU_IN_MD = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_MD_MaxParameterSize);
		GPIOATU_IN_MSGL = C1Packet.ConvertStringToNumber(payload, ref idx, GPIOATU_IN_MSGL_MaxParameterSize);
		// The same variable now holds the MSG length read from MSGL; the final idx update leaves
		// the cursor at the end of the parsed data.
		sizeofGPIOATU_IN_CMD = Convert.ToInt32(GPIOATU_IN_MSGL);
		GPIOATU_IN_MSG = payload.Substring(idx, sizeofGPIOATU_IN_CMD).Trim('\0');
		idx += sizeofGPIOATU_IN_CMD;
		}

		#endregion Validity checking

		/// <summary>
		/// This can be used to shut off notifications that properties have changed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// The default argument turns notifications back on when called with no value.
			_SendNotification = send;
		}

		#region Validation helpers

		protected bool IsValidGPIOATU_IN_EPT(decimal gpioatu_in_ept)
		{
			bool valid = true;

			// Works in thousandths: the range is -9000 to 99000, and the value must be a multiple
			// of 10 thousandths (whole hundredths) unless it is exactly 99. For example 12.34
			// gives 12340 and passes, while 12.345 gives 12345, fails, and the setter keeps the
			// old value. Convert.ToInt64 rounds any finer fraction first.
			if ((Convert.ToInt64(gpioatu_in_ept * 1000) < (Convert.ToInt64(-9.000M*1000))) || (Convert.ToInt64(gpioatu_in_ept * 1000) > (Convert.ToInt64(99.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_ept * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_ept != 99.000M)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_EPN(decimal gpioatu_in_epn)
		{
			bool valid = true;

			// Same hundredths rule as EPT, with range -999000 to 9999000 thousandths and 9999
			// exempt.
			if ((Convert.ToInt64(gpioatu_in_epn * 1000) < (Convert.ToInt64(-999.000M*1000))) || (Convert.ToInt64(gpioatu_in_epn * 1000) > (Convert.ToInt64(9999.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_epn * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_epn != 9999.000M) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_TRN(decimal gpioatu_in_trn)
		{
			bool valid = true;

			// Same limits and hundredths rule as EPT.
			if ((Convert.ToInt64(gpioatu_in_trn * 1000) < (Convert.ToInt64(-9.000M*1000))) || (Convert.ToInt64(gpioatu_in_trn * 1000) > (Convert.ToInt64(99.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_trn * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_trn != 99.000M)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_CMDL(decimal gpioatu_in_cmdl)
		{
			bool valid = true;

			// Same limits as EPN; 5 (5000 thousandths) passes, 5.005 does not.
			if ((Convert.ToInt64(gpioatu_in_cmdl * 1000) < (Convert.ToInt64(-999.000M*1000))) || (Convert.ToInt64(gpioatu_in_cmdl * 1000) > (Convert.ToInt64(9999.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_cmdl * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_cmdl != 9999.000M) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_CMD(string gpioatu_in_cmd)
		{
			bool valid = true;

			// Only null or a length over 65535 fails; an empty string passes.
			if ((gpioatu_in_cmd == null) || (gpioatu_in_cmd.Length < 0) || (gpioatu_in_cmd.Length > 65535))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_FNL(decimal gpioatu_in_fnl)
		{
			bool valid = true;

			// Same limits and hundredths rule as EPN.
			if ((Convert.ToInt64(gpioatu_in_fnl * 1000) < (Convert.ToInt64(-999.000M*1000))) || (Convert.ToInt64(gpioatu_in_fnl * 1000) > (Convert.ToInt64(9999.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_fnl * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_fnl != 9999.000M) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_FN(string gpioatu_in_fn)
		{
			bool valid = true;

			if ((gpioatu_in_fn == null) || (gpioatu_in_fn.Length < 0) || (gpioatu_in_fn.Length > 65535))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_MD(decimal gpioatu_in_md)
		{
			bool valid = true;

			// Same limits and hundredths rule as EPT.
			if ((Convert.ToInt64(gpioatu_in_md * 1000) < (Convert.ToInt64(-9.000M*1000))) || (Convert.ToInt64(gpioatu_in_md * 1000) > (Convert.ToInt64(99.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_md * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_md != 99.000M)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_MSGL(decimal gpioatu_in_msgl)
		{
			bool valid = true;

			// Same limits and hundredths rule as EPN.
			if ((Convert.ToInt64(gpioatu_in_msgl * 1000) < (Convert.ToInt64(-999.000M*1000))) || (Convert.ToInt64(gpioatu_in_msgl * 1000) > (Convert.ToInt64(9999.000M*1000))))
			{
					valid = false;
			}
			else if (Convert.ToInt64(gpioatu_in_msgl * 1000) % Convert.ToInt64(10.000M) != 0 && gpioatu_in_msgl != 9999.000M) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidGPIOATU_IN_MSG(string gpioatu_in_msg)
		{
			bool valid = true;

			if ((gpioatu_in_msg == null) || (gpioatu_in_msg.Length < 0) || (gpioatu_in_msg.Length > 65535))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// For a uint this accepts every value from 0 to 4294967040 and rejects only larger
			// ones.
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Only null or a length over 255 fails.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// Same 255-character limit as RmrLabel.
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			}

			return valid;
		}


		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Virtual, so a derived class can override how handlers are attached and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks for handlers and the notification flag, so a call with no subscribers or with
			// notifications off does nothing.
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
