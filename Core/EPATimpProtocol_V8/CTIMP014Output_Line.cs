/*
 * Holds one output line's settings: a numeric ID, two free-text strings capped at 255 characters,
 * and ten sub-block objects, each created with the instance. The scalar values live in a private
 * struct, and property setters validate or clamp them before storing. When the _SendNotification
 * flag allows it, the setters raise PropertyChanged, and SetSendNotification pushes that flag down
 * to every sub-block. SetValues makes a deep copy by running the scalars through their setters and
 * rebuilding each sub-block with its copy constructor. The config and macro builders put a
 * "7,<ID>," prefix in front and hand it to the sub-blocks in a fixed order, or pick one sub-block
 * by number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
#region class declarations
//Subclasses declarations
public class CTIMP014Output_Line : INotifyPropertyChanged
{
		#region variable declarations
		//Instance variable of the struct
		private STIMP014Output_Line _TIMP014Output_Line;
		// TIMP014Output_LineLEVEL
		private CTIMP014Output_LineLEVEL _TIMP014Output_LineLEVEL = new CTIMP014Output_LineLEVEL();
		// TIMP014Output_LineFILTER_1
		private CTIMP014Output_LineFILTER_1 _TIMP014Output_LineFILTER_1 = new CTIMP014Output_LineFILTER_1();
		// TIMP014Output_LineFILTER_2
		private CTIMP014Output_LineFILTER_2 _TIMP014Output_LineFILTER_2 = new CTIMP014Output_LineFILTER_2();
		// TIMP014Output_LineFILTER_3
		private CTIMP014Output_LineFILTER_3 _TIMP014Output_LineFILTER_3 = new CTIMP014Output_LineFILTER_3();
		// TIMP014Output_LineFILTER_4
		private CTIMP014Output_LineFILTER_4 _TIMP014Output_LineFILTER_4 = new CTIMP014Output_LineFILTER_4();
		// TIMP014Output_LineGRAPHICEQ
		private CTIMP014Output_LineGRAPHICEQ _TIMP014Output_LineGRAPHICEQ = new CTIMP014Output_LineGRAPHICEQ();
		// TIMP014Output_LineLIMITER
		private CTIMP014Output_LineLIMITER _TIMP014Output_LineLIMITER = new CTIMP014Output_LineLIMITER();
		// TIMP014Output_LineDELAY
		private CTIMP014Output_LineDELAY _TIMP014Output_LineDELAY = new CTIMP014Output_LineDELAY();
		// TIMP014Output_LineCOMPRESSOR
		private CTIMP014Output_LineCOMPRESSOR _TIMP014Output_LineCOMPRESSOR = new CTIMP014Output_LineCOMPRESSOR();
		// TIMP014Output_LineEBUSS
		private CTIMP014Output_LineEBUSS _TIMP014Output_LineEBUSS = new CTIMP014Output_LineEBUSS();

		//Variables to store unknown XMLElements and Attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		//Help field to avoid send notification
		protected bool _SendNotification = true;

		// ID - Input Channel ID of output When this field is present, it is shall indicates a change in the other fields
		// Minimum = 0.0
		// Maximum = 4294967040.0
		// Step = 1.0
		// Default = 0.0

		// RmrLabel - User defined string
		// MaximumStringLength = 255

		// RmrType - User defined string
		// MaximumStringLength = 255

		#endregion 

		public CTIMP014Output_Line() 
		{
			// The struct's string fields start as null, so they are set to empty here before any
			// setter or validation touches them.
			_TIMP014Output_Line.RmrLabel = string.Empty;
			_TIMP014Output_Line.RmrType = string.Empty;
			// The call is virtual and runs inside the constructor, so a derived override runs
			// before the derived constructor body. No handler can be subscribed yet, so the
			// notifications it raises reach no one.
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so defaults are in place before SetValues overwrites them with copies
		/// of the source. A null source throws NullReferenceException on its first member access.
		/// </summary>
		public CTIMP014Output_Line(CTIMP014Output_Line timp014output_line) : this()
		{
			SetValues(timp014output_line);
		}

		~CTIMP014Output_Line()
		{
		}

		#region Properties with raw data types

		/// <summary>
		/// The setter clamps values above 4294967040 down to that limit rather than rejecting them.
		/// For example, assigning 4294967295 stores 4294967040.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014Output_Line.ID;
			}
			set
			{
				if(value != _TIMP014Output_Line.ID)
				{
					uint newValue = value;
					if( newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if( newValue < 0)
					{
						newValue = 0;
					}
					// After clamping, the value lies inside IsValidID's range, so it is stored.
					if (IsValidID(newValue))
					{
						_TIMP014Output_Line.ID = newValue;
					}
				}
				// The notification is raised whether or not the stored value changed, gated only
				// by _SendNotification.
				if(_SendNotification)
				OnPropertyChanged("ID");
			}
		} // ID

		/// <summary>
		/// A null value or one over 255 characters is silently rejected and the old label stays,
		/// but PropertyChanged is still raised. For example, a 300-character string leaves the
		/// label unchanged.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014Output_Line.RmrLabel;
			}
			set
			{
				// The != operator on strings compares contents ordinally, not references.
				if(value != _TIMP014Output_Line.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP014Output_Line.RmrLabel = newValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("RmrLabel");
			}
		} // RmrLabel

		/// <summary>
		/// Same rules as RmrLabel: null or over 255 characters keeps the old value, and the event
		/// still fires.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014Output_Line.RmrType;
			}
			set
			{
				if(value != _TIMP014Output_Line.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP014Output_Line.RmrType = newValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("RmrType");
			}
		} // RmrType

		#endregion

		#region Properties of subclasses

		/// <summary>
		/// Sub-block setters store the reference as given and raise no PropertyChanged. The other
		/// methods dereference these fields without checks, so they expect a non-null object.
		/// </summary>
		public CTIMP014Output_LineLEVEL TIMP014Output_LineLEVEL
		{
			get
			{
				return _TIMP014Output_LineLEVEL;
			}
			set
			{
				_TIMP014Output_LineLEVEL = value;
			}

		}
		public CTIMP014Output_LineFILTER_1 TIMP014Output_LineFILTER_1
		{
			get
			{
				return _TIMP014Output_LineFILTER_1;
			}
			set
			{
				_TIMP014Output_LineFILTER_1 = value;
			}

		}
		public CTIMP014Output_LineFILTER_2 TIMP014Output_LineFILTER_2
		{
			get
			{
				return _TIMP014Output_LineFILTER_2;
			}
			set
			{
				_TIMP014Output_LineFILTER_2 = value;
			}

		}
		public CTIMP014Output_LineFILTER_3 TIMP014Output_LineFILTER_3
		{
			get
			{
				return _TIMP014Output_LineFILTER_3;
			}
			set
			{
				_TIMP014Output_LineFILTER_3 = value;
			}

		}
		public CTIMP014Output_LineFILTER_4 TIMP014Output_LineFILTER_4
		{
			get
			{
				return _TIMP014Output_LineFILTER_4;
			}
			set
			{
				_TIMP014Output_LineFILTER_4 = value;
			}

		}
		public CTIMP014Output_LineGRAPHICEQ TIMP014Output_LineGRAPHICEQ
		{
			get
			{
				return _TIMP014Output_LineGRAPHICEQ;
			}
			set
			{
				_TIMP014Output_LineGRAPHICEQ = value;
			}

		}
		public CTIMP014Output_LineLIMITER TIMP014Output_LineLIMITER
		{
			get
			{
				return _TIMP014Output_LineLIMITER;
			}
			set
			{
				_TIMP014Output_LineLIMITER = value;
			}

		}
		public CTIMP014Output_LineDELAY TIMP014Output_LineDELAY
		{
			get
			{
				return _TIMP014Output_LineDELAY;
			}
			set
			{
				_TIMP014Output_LineDELAY = value;
			}

		}
		public CTIMP014Output_LineCOMPRESSOR TIMP014Output_LineCOMPRESSOR
		{
			get
			{
				return _TIMP014Output_LineCOMPRESSOR;
			}
			set
			{
				_TIMP014Output_LineCOMPRESSOR = value;
			}

		}
		public CTIMP014Output_LineEBUSS TIMP014Output_LineEBUSS
		{
			get
			{
				return _TIMP014Output_LineEBUSS;
			}
			set
			{
				_TIMP014Output_LineEBUSS = value;
			}

		}
		#endregion

		#region Type converted properties


		#endregion

		#region Parameters' IDs

		/// <summary>
		/// These are static per-parameter metadata. Every parameter number and maximum size here is
		/// 0.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// GetEPAPayloadLength reads this value, so it always produces the string "0".
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		#endregion


		/// <summary>
		/// Resets go through the property setters, so validation and notifications apply to ID,
		/// RmrLabel and RmrType. Each sub-block is reset and then given ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
				ID = 0;
				RmrLabel = "";
				RmrType = "";
				TIMP014Output_LineLEVEL.SetDefaultValues();
				// The ID is assigned after the child's own reset, so 1 is the value left in place,
				// whatever the child's defaults set.
				TIMP014Output_LineLEVEL.ID = 1;
				TIMP014Output_LineFILTER_1.SetDefaultValues();
				TIMP014Output_LineFILTER_1.ID = 1;
				TIMP014Output_LineFILTER_2.SetDefaultValues();
				TIMP014Output_LineFILTER_2.ID = 1;
				TIMP014Output_LineFILTER_3.SetDefaultValues();
				TIMP014Output_LineFILTER_3.ID = 1;
				TIMP014Output_LineFILTER_4.SetDefaultValues();
				TIMP014Output_LineFILTER_4.ID = 1;
				TIMP014Output_LineGRAPHICEQ.SetDefaultValues();
				TIMP014Output_LineGRAPHICEQ.ID = 1;
				TIMP014Output_LineLIMITER.SetDefaultValues();
				TIMP014Output_LineLIMITER.ID = 1;
				TIMP014Output_LineDELAY.SetDefaultValues();
				TIMP014Output_LineDELAY.ID = 1;
				TIMP014Output_LineCOMPRESSOR.SetDefaultValues();
				TIMP014Output_LineCOMPRESSOR.ID = 1;
				TIMP014Output_LineEBUSS.SetDefaultValues();
				TIMP014Output_LineEBUSS.ID = 1;
		}

		/// <summary>
		/// Scalars go through the setters, so clamping, validation and notifications apply. Each
		/// sub-block is replaced with a fresh copy, so this instance shares no child objects with
		/// the source. Handlers attached to the old child objects no longer see changes made to the
		/// new ones.
		/// </summary>
		public void SetValues(CTIMP014Output_Line timp014output_line)
		{
				ID = timp014output_line.ID;
				RmrLabel = timp014output_line.RmrLabel;
				RmrType = timp014output_line.RmrType;
				TIMP014Output_LineLEVEL = new CTIMP014Output_LineLEVEL(timp014output_line.TIMP014Output_LineLEVEL);
				TIMP014Output_LineFILTER_1 = new CTIMP014Output_LineFILTER_1(timp014output_line.TIMP014Output_LineFILTER_1);
				TIMP014Output_LineFILTER_2 = new CTIMP014Output_LineFILTER_2(timp014output_line.TIMP014Output_LineFILTER_2);
				TIMP014Output_LineFILTER_3 = new CTIMP014Output_LineFILTER_3(timp014output_line.TIMP014Output_LineFILTER_3);
				TIMP014Output_LineFILTER_4 = new CTIMP014Output_LineFILTER_4(timp014output_line.TIMP014Output_LineFILTER_4);
				TIMP014Output_LineGRAPHICEQ = new CTIMP014Output_LineGRAPHICEQ(timp014output_line.TIMP014Output_LineGRAPHICEQ);
				TIMP014Output_LineLIMITER = new CTIMP014Output_LineLIMITER(timp014output_line.TIMP014Output_LineLIMITER);
				TIMP014Output_LineDELAY = new CTIMP014Output_LineDELAY(timp014output_line.TIMP014Output_LineDELAY);
				TIMP014Output_LineCOMPRESSOR = new CTIMP014Output_LineCOMPRESSOR(timp014output_line.TIMP014Output_LineCOMPRESSOR);
				TIMP014Output_LineEBUSS = new CTIMP014Output_LineEBUSS(timp014output_line.TIMP014Output_LineEBUSS);
		}

    /// <summary>
    /// The comparison is by value: the three struct fields plus each sub-block's own Equals.
    /// Because of the `is` check, a null or unrelated object gives false, while a derived instance
    /// can still match.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CTIMP014Output_Line &&
            _TIMP014Output_Line.ID == ((CTIMP014Output_Line)other)._TIMP014Output_Line.ID &&
            _TIMP014Output_Line.RmrLabel == ((CTIMP014Output_Line)other)._TIMP014Output_Line.RmrLabel &&
            _TIMP014Output_Line.RmrType == ((CTIMP014Output_Line)other)._TIMP014Output_Line.RmrType &&
            _TIMP014Output_LineLEVEL.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineLEVEL) &&
            _TIMP014Output_LineFILTER_1.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineFILTER_1) &&
            _TIMP014Output_LineFILTER_2.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineFILTER_2) &&
            _TIMP014Output_LineFILTER_3.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineFILTER_3) &&
            _TIMP014Output_LineFILTER_4.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineFILTER_4) &&
            _TIMP014Output_LineGRAPHICEQ.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineGRAPHICEQ) &&
            _TIMP014Output_LineLIMITER.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineLIMITER) &&
            _TIMP014Output_LineDELAY.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineDELAY) &&
            _TIMP014Output_LineCOMPRESSOR.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineCOMPRESSOR) &&
            _TIMP014Output_LineEBUSS.Equals(((CTIMP014Output_Line)other)._TIMP014Output_LineEBUSS);
    } // Equals

    public override int GetHashCode()
    {
        return base.GetHashCode();
    } // GetHashCode

    /// <summary>
    /// The three checks are joined with OR, so the result is true if any one field passes.
    /// Sub-blocks are not checked. With the constructor defaults, all three pass.
    /// </summary>
    public virtual bool IsValid()
    {
        return IsValidID(_TIMP014Output_Line.ID) ||
            IsValidRmrLabel(_TIMP014Output_Line.RmrLabel) ||
            IsValidRmrType(_TIMP014Output_Line.RmrType);
    }

		public virtual void GetEPAConfigString(ref string configString)
		{
            // For example, ID 3 gives the prefix "7,3,". Every child receives this same prefix and
            // the same ref string, in the order listed, and each child decides what it adds.
            string blockMacro = String.Format("{0},{1},", 7, ID);
            GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineLEVEL.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineFILTER_1.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineFILTER_2.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineFILTER_3.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineFILTER_4.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineGRAPHICEQ.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineLIMITER.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineDELAY.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineCOMPRESSOR.GetEPAConfigString(blockMacro, ref configString);
            _TIMP014Output_LineEBUSS.GetEPAConfigString(blockMacro, ref configString);
		}
		/// <summary>
		/// Adds nothing for this class. Because it is virtual, an override would run first in the
		/// sequence above, before the sub-blocks.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // This replaces configString instead of adding to it, and it has no trailing comma.
            // For example, ID 3 gives "7,3".
            configString = String.Format("{0},{1}", 7, ID);
        }
		/// <summary>
		/// The sub-block number selects a child in field order, from 1 for LEVEL to 10 for EBUSS.
		/// For example, prefix "7,3", sub-block 2 and parameter 5 send "7,3,2,5," to FILTER_1.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block number outside 1–10 matches no case and leaves the
			// result empty.
			macrostring = string.Empty;
			string macroBlock = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1: //_TIMP014Output_LineLEVEL
					_TIMP014Output_LineLEVEL.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2: //_TIMP014Output_LineFILTER_1
					_TIMP014Output_LineFILTER_1.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3: //_TIMP014Output_LineFILTER_2
					_TIMP014Output_LineFILTER_2.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4: //_TIMP014Output_LineFILTER_3
					_TIMP014Output_LineFILTER_3.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 5: //_TIMP014Output_LineFILTER_4
					_TIMP014Output_LineFILTER_4.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 6: //_TIMP014Output_LineGRAPHICEQ
					_TIMP014Output_LineGRAPHICEQ.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 7: //_TIMP014Output_LineLIMITER
					_TIMP014Output_LineLIMITER.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 8: //_TIMP014Output_LineDELAY
					_TIMP014Output_LineDELAY.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 9: //_TIMP014Output_LineCOMPRESSOR
					_TIMP014Output_LineCOMPRESSOR.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 10: //_TIMP014Output_LineEBUSS
					_TIMP014Output_LineEBUSS.GetEPAMacroString(macroBlock, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}

		/// <summary>
		/// The length comes from ID_MaxParameterSize, which is 0, so the output is "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint commandPayloadLength;
			commandPayloadLength = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", commandPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// No command payload for this command
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// No command payload for this command
		}

		/// <summary>
		/// Sets the flag here and on all ten current sub-blocks. A sub-block assigned later through
		/// a setter or SetValues does not receive this call, so it keeps its own flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			//Help field to avoid send notification
			_SendNotification = send;

			_TIMP014Output_LineLEVEL.SetSendNotification(send);
			_TIMP014Output_LineFILTER_1.SetSendNotification(send);
			_TIMP014Output_LineFILTER_2.SetSendNotification(send);
			_TIMP014Output_LineFILTER_3.SetSendNotification(send);
			_TIMP014Output_LineFILTER_4.SetSendNotification(send);
			_TIMP014Output_LineGRAPHICEQ.SetSendNotification(send);
			_TIMP014Output_LineLIMITER.SetSendNotification(send);
			_TIMP014Output_LineDELAY.SetSendNotification(send);
			_TIMP014Output_LineCOMPRESSOR.SetSendNotification(send);
			_TIMP014Output_LineEBUSS.SetSendNotification(send);
		}

		#region IsValid methods

		/// <summary>
		/// The only rejection the range check makes is for values above 4294967040. For example,
		/// 4294967041 gives false and 4294967040 gives true. For an integer, the step check's id %
		/// 1 is always 0.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			// Input Channel ID of output When this field is present, it is shall indicates a change in the other fields
            bool isValid = true;
			if( id < 0 || id > 4294967040)
			{
				isValid = false;
			}
            //Step constraint
			else if(id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Null, or a length over 255, is invalid. An empty string is valid, a 255-character string
		/// passes, and 256 characters fail.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// User defined string
            bool isValid = true;
			if( rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Same rule as IsValidRmrLabel: null or more than 255 characters is invalid, and empty is
		/// valid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			// User defined string
            bool isValid = true;
			if( rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// These helpers compare a single sub-block with the child's own Equals, without comparing
		/// the whole line.
		/// </summary>
		public bool TIMP014Output_LineLEVELEquals(CTIMP014Output_LineLEVEL other)
		{
			return _TIMP014Output_LineLEVEL.Equals(other);
		}
		public bool TIMP014Output_LineFILTER_1Equals(CTIMP014Output_LineFILTER_1 other)
		{
			return _TIMP014Output_LineFILTER_1.Equals(other);
		}
		public bool TIMP014Output_LineFILTER_2Equals(CTIMP014Output_LineFILTER_2 other)
		{
			return _TIMP014Output_LineFILTER_2.Equals(other);
		}
		public bool TIMP014Output_LineFILTER_3Equals(CTIMP014Output_LineFILTER_3 other)
		{
			return _TIMP014Output_LineFILTER_3.Equals(other);
		}
		public bool TIMP014Output_LineFILTER_4Equals(CTIMP014Output_LineFILTER_4 other)
		{
			return _TIMP014Output_LineFILTER_4.Equals(other);
		}
		public bool TIMP014Output_LineGRAPHICEQEquals(CTIMP014Output_LineGRAPHICEQ other)
		{
			return _TIMP014Output_LineGRAPHICEQ.Equals(other);
		}
		public bool TIMP014Output_LineLIMITEREquals(CTIMP014Output_LineLIMITER other)
		{
			return _TIMP014Output_LineLIMITER.Equals(other);
		}
		public bool TIMP014Output_LineDELAYEquals(CTIMP014Output_LineDELAY other)
		{
			return _TIMP014Output_LineDELAY.Equals(other);
		}
		public bool TIMP014Output_LineCOMPRESSOREquals(CTIMP014Output_LineCOMPRESSOR other)
		{
			return _TIMP014Output_LineCOMPRESSOR.Equals(other);
		}
		public bool TIMP014Output_LineEBUSSEquals(CTIMP014Output_LineEBUSS other)
		{
			return _TIMP014Output_LineEBUSS.Equals(other);
		}
    #endregion  //of IsValid methods

#region EventHandlers
/// <summary>
/// Raised from the scalar setters through OnPropertyChanged. Sub-block replacements do not raise
/// it.
/// </summary>
public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The flag is checked again here, so calls that reach this method directly are also
		/// suppressed when notifications are off. Handlers run synchronously on the caller's
		/// thread.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

#endregion

		#region struct declaration
		/// <summary>
		/// The scalar values live in this struct. The class changes its fields in place through the
		/// _TIMP014Output_Line field, and its strings default to null, which is why the constructor
		/// sets them to empty.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Output_Line
		{
			//variables for properties
			public UInt32 ID;	//Input Channel ID of output When this field is present, it is shall indicates a change in the other fields Minimum=0 Maximum=4294967040 Step=1 Default=0
			public string RmrLabel;	//User defined string
			public string RmrType;	//User defined string

		}
		#endregion
}
#endregion
}
